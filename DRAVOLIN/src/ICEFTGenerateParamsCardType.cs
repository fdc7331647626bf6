using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
#if REPEATED_DECLARATION
    /// <summary>
    /// Card type item interface made only of restricted placeholder slots, so no members are
    /// reachable through it from .NET.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [Guid("4444530F-4D14-11D4-80B5-00B0D0119B1C")]
    public interface _CEFTGenerateParamsCardType
    {
        [DispId(1610743808)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [PreserveSig]
        void Missing7();
        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743809)]
        void Missing8();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [PreserveSig]
        [DispId(1610743810)]
        void Missing9();
        [PreserveSig]
        [DispId(1610743811)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing10();
        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743812)]
        void Missing11();
        [DispId(1610743813)]
        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing12();
        [PreserveSig]
        [DispId(1610743814)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing13();
        [DispId(1610743815)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [PreserveSig]
        void Missing14();
        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743816)]
        void Missing15();
    }
#endif

    /// <summary>
    /// Card type collection; Add returns a new item, and Remove takes either the item or its key as
    /// a VARIANT.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [Guid("44445311-4D14-11D4-80B5-00B0D0119B1C")]
    [DefaultMember("Item")]
    public interface _CEFTGenerateParamsCardTypes : IEnumerable
    {
        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743808)]
        void Missing7();
        [DispId(1610743809)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [PreserveSig]
        void Missing8();
        [DispId(1610743810)]
        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing9();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610809350)]
        CEFTGenerateParamsCardType Add();
        [DispId(1610809351)]
        int Count();
        [DispId(1610809354)]
        bool IsMember([In] int lEFTGenerateParamsCardTypeId);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0)]
        CEFTGenerateParamsCardType Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [DispId(1610809357)]
        void Validate();
        [DispId(1610809358)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object vEFTGenenerateParamsCardTypeOrKey);
        [DispId(1610809360)]
        void BeginCollectionTransaction();
        [DispId(1610809361)]
        void CommitCollectionTransaction();
        [DispId(1610809362)]
        void RollbackCollectionTransaction();
    }
}
