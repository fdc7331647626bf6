/*
 * Binds a COM collection of IBBRecordSolicitor entries. Add returns a new entry, Item looks one up
 * by a VARIANT index, Remove takes an entry or an id, and Count and IsMember query the contents.
 * Begin, Commit and Rollback collection-transaction calls sit alongside a readable and settable
 * Dirty flag and read-only Parent and MetaField objects. Because the interface extends
 * IEnumerable, foreach works over it through the marshaled enumerator.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    /// <summary>
    /// RecordSolicitor collection method and property definitions
    /// </summary>    
    [ComImport,
    Guid("D1E27050-8E3B-11D3-907F-00C04F648884"),
    TypeLibType((short)4288)]
    public interface IBBRecordSolicitorsAPI : IEnumerable
    {
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBRecordSolicitor Add();
        
        [DispId(1610809348)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Count();

        [DispId(1610809350)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsMember(
		[In] int lRecordSolicitorId);

        /// <summary>
        /// vIndex is converted to a VARIANT, so its type is checked by the COM object rather than
        /// at compile time.
        /// </summary>
        [DispId(1610809351)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBRecordSolicitor Item(
		[MarshalAs(UnmanagedType.Struct), In] object vIndex);

        /// <summary>
        /// DispId -4 is the standard COM new-enum id, and the custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator. The new modifier hides IEnumerable.GetEnumerator so that
        /// foreach binds here.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// The argument travels as a VARIANT, so either an entry object or an id can be passed
        /// through the same parameter without a compile-time check.
        /// </summary>
        [DispId(1610809354)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove(
		[MarshalAs(UnmanagedType.Struct), In] object vRecordSolicitorOrId);

        [DispId(1610809357)]
        IBBMetaField MetaField
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1610809359)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BeginCollectionTransaction();

        [DispId(1610809360)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CommitCollectionTransaction();

        [DispId(1610809370)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RollbackCollectionTransaction();

        [DispId(1745027073)]
        bool Dirty
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(1745027075)]
        IBBDataObject Parent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
