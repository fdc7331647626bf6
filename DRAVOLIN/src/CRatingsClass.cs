/*
 * Binds a native COM collection of CRating objects that callers can add to, count, test, index,
 * list by key, remove from, and enumerate. Changes can be grouped with the begin, commit and
 * rollback calls. Every member runs in native code through InternalCall. Members without
 * PreserveSig raise a failing HRESULT as a COMException, so errors from Add, Item or Remove arrive
 * as exceptions rather than return codes.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using mshtml;
using System.Collections;
using System.Security;

namespace DRAVOLIN
{
    /// <summary>
    /// ClassInterface None exposes only the listed interfaces, so any call must go through one of
    /// them.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("C57DCA6A-76C6-11D3-BE3C-00E0290E133D")]
    [ComImport()]
    public class CRatingsClass : _CRatings, CRatings, IBBUIConfirmed, IBBUICollection, IEnumerable
    {
        /// <summary>
        /// Missing7 to Missing12 carry FRestricted and DispIds 1610743808 to 1610743813 in order.
        /// They are kept so the native table layout lines up with later members.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        public virtual extern void Missing7();
        [DispId(1610743809)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing8();
        [DispId(1610743810)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743811)]
        public virtual extern void Missing10();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing11();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing12();
        /// <summary>
        /// Takes no arguments and returns the new CRating marshaled as an interface pointer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809353)]
        public virtual extern CRating Add();
        /// <summary>
        /// The count is a method here, not a property, so callers must write Count().
        /// </summary>
        [DispId(1610809354)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Count();
        /// <summary>
        /// Checks membership by an int rating ID rather than by key or object.
        /// </summary>
        [DispId(1610809357)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsMember([In] int lRatingID);
        /// <summary>
        /// DispId 0 makes this the default member, so late-bound callers can index the collection
        /// directly. vIndex is passed as a VARIANT, so any value the native side accepts as an
        /// index can be given.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        public virtual extern CRating Item([In] [MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// Returns the keys as a single VARIANT in an object. The caller must inspect its runtime
        /// type before use.
        /// </summary>
        [DispId(1610809358)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Keys();
        /// <summary>
        /// DispId -4 is the standard new-enumerator id. The custom marshaler wraps the native
        /// IEnumVARIANT as an IEnumerator, which lets foreach work.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// Takes either a rating or a key as a VARIANT, so one call covers both ways of naming the
        /// item.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809362)]
        public virtual extern void Remove([In] [MarshalAs(UnmanagedType.Struct)] object vRatingOrKey);
        /// <summary>
        /// This call and the commit and rollback calls take no arguments and return nothing, so a
        /// failure shows up only as a COMException.
        /// </summary>
        [DispId(1610809367)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginCollectionTransaction();
        /// <summary>
        /// Commits the changes grouped since BeginCollectionTransaction.
        /// </summary>
        [DispId(1610809368)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CommitCollectionTransaction();
        /// <summary>
        /// Discards the changes grouped since BeginCollectionTransaction.
        /// </summary>
        [DispId(1610809369)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RollbackCollectionTransaction();
        /// <summary>
        /// Explicit IBBUICollection implementation using the same marshaler, so enumeration through
        /// that interface also yields an IEnumerator.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern IEnumerator IBBUICollection.GetEnumerator();
    }
}
