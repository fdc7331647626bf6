/*
 * Declares a managed proxy for a native COM collection of CTributeAcknowledgee objects, and all of
 * its bodies run natively. Callers add, look up, test and remove members, and group changes with
 * begin/commit/rollback calls that InTransaction reports on. Enumeration goes through a marshaler
 * that wraps the native enumerator so that foreach works in managed code.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    /// <summary>
    /// The Guid is the class ID used when this ComImport class is created with new, and with
    /// ClassInterfaceType.None the members are reached through the listed interfaces, including
    /// IEnumerable.
    /// </summary>
    [Guid("9d8694f0-4b9b-11d4-80b5-00b0d0119b1c")]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    public class CTributeAcknowledgeesClass : _CTributeAcknowledgees, CTributeAcknowledgees,
        IBBUICollection, IBBUIConfirmed, IEnumerable
    {
        /// <summary>
        /// Missing7 to Missing12 are six restricted slots with consecutive DispIds that preserve
        /// their signatures and take and return nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743808)]
        [TypeLibFunc(1)]
        public virtual extern void Missing7();

        [TypeLibFunc(1)]
        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing8();

        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743810)]
        public virtual extern void Missing9();

        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743811)]
        public virtual extern void Missing10();

        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(1)]
        public virtual extern void Missing11();

        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(1)]
        public virtual extern void Missing12();

        /// <summary>
        /// The new item comes back as a COM interface pointer.
        /// </summary>
        [DispId(1610809351)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CTributeAcknowledgee Add();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809352)]
        public virtual extern int Count();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809354)]
        public virtual extern bool IsMember([In] int TributeAcknowledgeeID);

        /// <summary>
        /// DispId(0) makes Item the default member for late-bound callers, and vIndex is sent as a
        /// VARIANT, so the caller decides what kind of value it holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CTributeAcknowledgee Item([In] [MarshalAs(UnmanagedType.Struct)] object vIndex);

        /// <summary>
        /// DispId(-4) is the standard enumerator ID and TypeLibFunc(64) hides the method; the
        /// custom marshaler turns the native IEnumVARIANT into a managed IEnumerator, which lets
        /// foreach walk the collection.
        /// </summary>
        [TypeLibFunc(64)]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// The argument is sent as a VARIANT.
        /// </summary>
        [DispId(1610809358)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Remove([In] [MarshalAs(UnmanagedType.Struct)] object vTributeAcknowledgeeOrKey);

        /// <summary>
        /// The collection transaction calls are separate native calls; nothing here ties them
        /// together, so their order rests with the caller and the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809361)]
        public virtual extern void BeginCollectionTransaction();

        [DispId(1610809362)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void CommitCollectionTransaction();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809363)]
        public virtual extern void RollbackCollectionTransaction();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809364)]
        public virtual extern bool InTransaction();

        /// <summary>
        /// The explicit implementation gives IBBUICollection its own GetEnumerator, using the same
        /// marshaler as the public one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(64)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        extern IEnumerator IBBUICollection.GetEnumerator();
    }
}
