/*
 * Binds a COM interface for one record-solicitor entry. An indexer keyed by ERecordSolicitorFields
 * reads and writes field values as VARIANTs, and a read-only Solicitor property returns a data
 * object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    /// <summary>
    /// Interface definition for the IBBRecordSolicitor
    /// </summary>    
    [ComImport,
    Guid("A84622A0-8E23-11D3-907F-00C04F648884"),
    TypeLibType((short)4288)]
    public interface IBBRecordSolicitor 
    {
//
// Properties
//

        [DispId(109064193)]
        [IndexerName("Fields")]
        object this[[In] ERecordSolicitorFields lFieldConstant]
        {
            // IndexerName names the indexer Fields for other languages, while C# still uses
            // brackets. Values cross as VARIANTs, so callers must cast the returned object.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [DispId(109064194)]
        IBBDataObject Solicitor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
