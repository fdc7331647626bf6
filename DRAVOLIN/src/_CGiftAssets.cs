/*
 * Declares a COM collection of CGiftAsset items that managed code calls through the runtime's
 * interop layer, so no C# body runs and every call goes to the COM object by slot position.
 * Callers can add items, count them, test membership by an int id, fetch one by a VARIANT index,
 * enumerate with foreach, validate, remove, and group changes with the begin, commit and rollback
 * calls.
 */
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// No InterfaceType attribute is given, so the interface is treated as dual and early-bound
    /// calls use vtable position. Inserting, removing or reordering any member, including the
    /// Missing slots, shifts every later slot and sends calls to the wrong native method.
    /// </summary>
    [TypeLibType(4304), Guid("BC3D2E84-9480-4FFD-A3A8-4CBF0DE14C81"), ComImport, DefaultMember("Item")]
    public interface _CGiftAssets : IEnumerable
    {
        /// <summary>
        /// These six slots pair PreserveSig with a void signature, so any HRESULT they return is
        /// dropped instead of being raised as an exception; they fill the vtable positions that
        /// come before Add.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, TypeLibFunc(1), DispId(0x60510000)]
        void Missing7();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), DispId(0x60510001)]
        void Missing8();
        [PreserveSig, TypeLibFunc(1), DispId(0x60510002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing9();
        [PreserveSig, TypeLibFunc(1), DispId(0x60510003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing10();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), DispId(0x60510004)]
        void Missing11();
        [TypeLibFunc(1), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60510005)]
        void Missing12();
        /// <summary>
        /// Without PreserveSig, a failing HRESULT from Add or any later member is raised as a
        /// COMException in the caller.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x605d0007)]
        CGiftAsset Add();
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x605d0008)]
        int Count();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x605d000b)]
        bool IsMember([In, MarshalAs(UnmanagedType.I4)] int lGiftAssetId);
        /// <summary>
        /// DispId 0 together with DefaultMember makes Item the default member for late-bound
        /// indexing. vIndex is marshaled as a VARIANT, so a boxed int or a string can both be
        /// passed, and the COM object decides how the value is matched.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CGiftAsset Item([MarshalAs(UnmanagedType.Struct), In] object vIndex);
        /// <summary>
        /// DispId -4 is the standard new-enumerator id, and the custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator so that foreach works over the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4), TypeLibFunc(0x40)]
        new IEnumerator GetEnumerator();
        [DispId(0x605d000e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Validate();
        [DispId(0x605d000f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([MarshalAs(UnmanagedType.Struct), In] object vGiftAssetOrKey);
        [DispId(0x605d0011), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeginCollectionTransaction();
        [DispId(0x605d0012), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CommitCollectionTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x605d0013)]
        void RollbackCollectionTransaction();
    }
}
