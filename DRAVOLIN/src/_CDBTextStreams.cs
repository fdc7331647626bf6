/*
 * Declares the COM interface of a store of named text streams. Exists checks a name, OpenStream
 * returns a CDBTextStream for it, and DeleteStream removes it, while Init hands over the session
 * context.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using BBDomainObjects;

    [Guid("A1D51054-B038-400F-B618-DB309691CD72"), TypeLibType((short) 4304), ComImport]
    public interface _CDBTextStreams
    {
        [DispId(0x60030001), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030002)]
        void DeleteStream([In, MarshalAs(UnmanagedType.BStr)] string sStreamName);
        /// <summary>
        /// With COM interop the bool result is marshaled as a VARIANT_BOOL by default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030003)]
        bool Exists([MarshalAs(UnmanagedType.BStr), In] string sStreamName);
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030005)]
        CDBTextStream OpenStream([In, MarshalAs(UnmanagedType.BStr)] string sStreamName);
    }
}
