/*
 * Declares a COM collection of CGiftBeneficiary items with the same shape as the gift asset
 * collection: add, count, membership by int id, VARIANT-indexed lookup, enumeration, validation,
 * removal and transaction calls. Each call crosses interop to the COM object by vtable position.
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
    /// The Guid must match the registered interface, or casting a COM object to this type fails.
    /// Because the interface defaults to dual, member order defines the vtable layout and must not
    /// change.
    /// </summary>
    [TypeLibType(4304), DefaultMember("Item"), ComImport, Guid("2477936A-93D2-4AEB-9421-296D4E602CF0")]
    public interface _CGiftBeneficiaries : IEnumerable
    {
        /// <summary>
        /// The six PreserveSig void slots discard whatever HRESULT the native side returns, so
        /// nothing that happens in them surfaces in managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), DispId(0x60510000), PreserveSig]
        void Missing7();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x60510001), TypeLibFunc(1)]
        void Missing8();
        [DispId(0x60510002), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void Missing9();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), PreserveSig, DispId(0x60510003)]
        void Missing10();
        [DispId(0x60510004), PreserveSig, TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing11();
        [PreserveSig, DispId(0x60510005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1)]
        void Missing12();
        /// <summary>
        /// Add returns an interface pointer wrapped as CGiftBeneficiary. A failing HRESULT here, as
        /// in the members after it, is raised as a COMException.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x605d0007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CGiftBeneficiary Add();
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(0x605d0008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Count();
        /// <summary>
        /// The bool return has no MarshalAs attribute, so it crosses as a COM VARIANT_BOOL. The id
        /// is marshaled as a 4-byte int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x605d000b)]
        bool IsMember([In, MarshalAs(UnmanagedType.I4)] int lGiftBeneficiaryId);
        /// <summary>
        /// Item is the default member, having DispId 0 and the DefaultMember attribute. Its VARIANT
        /// argument accepts any boxed value, and the COM object decides how that value is matched.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CGiftBeneficiary Item([MarshalAs(UnmanagedType.Struct), In] object vIndex);
        /// <summary>
        /// The custom marshaler turns the IEnumVARIANT behind DispId -4 into an IEnumerator, which
        /// is what lets C# foreach enumerate the collection.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc(0x40), DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x605d000e)]
        void Validate();
        /// <summary>
        /// Like the index in Item, the argument is passed as a VARIANT, so either an item object or
        /// some other boxed value can be passed.
        /// </summary>
        [DispId(0x605d000f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([MarshalAs(UnmanagedType.Struct), In] object vGiftBeneficiaryOrKey);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x605d0011)]
        void BeginCollectionTransaction();
        [DispId(0x605d0012), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CommitCollectionTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x605d0013)]
        void RollbackCollectionTransaction();
    }
}
