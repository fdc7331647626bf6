/*
 * Declares managed views of four COM interfaces so that .NET code can call into an existing COM
 * component. Two of them are enumerable collections whose elements are fetched by a VARIANT index,
 * one is an element type, and one is a form. No bodies exist here: the runtime builds a callable
 * wrapper and forwards each call through the COM object's vtable, in the order the members are
 * declared. Both Init methods take an IBBSessionContext, and the collections can be walked with
 * foreach through their DispId -4 enumerators.
 */
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    /// <summary>
    /// TypeLibType 0x10d0 combines the FHidden, FDual, FNonExtensible and FDispatchable flags. With
    /// no InterfaceType attribute, the runtime binds the interface as dual and calls through the
    /// vtable, whose slots follow IDispatch's members in the order declared below. Reordering,
    /// adding or removing a member shifts every later slot and makes calls land on the wrong native
    /// function. DefaultMember("Item") pairs with DispId(0) on Item, so late-bound callers can
    /// index the collection directly.
    /// </summary>
    [ComImport, DefaultMember("Item"), TypeLibType((short) 0x10d0), Guid("E543772B-4B9A-11D4-80B5-00B0D0119B1C")]
    public interface _CCountries : IEnumerable
    {
        /// <summary>
        /// The Missing members carry TypeLibFunc(1), the FRestricted flag. With PreserveSig and a
        /// void return, any HRESULT they produce is dropped rather than thrown. They hold their
        /// vtable positions and must stay in place and in this order.
        /// </summary>
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)]
        void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), DispId(0x60020001)]
        void Missing8();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)]
        void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), DispId(0x60020003)]
        void Missing10();
        [DispId(0x60020004), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), DispId(0x60020005)]
        void Missing12();
        /// <summary>
        /// Without PreserveSig, a failing HRESULT from this and each later member is turned into a
        /// managed exception, and the int return is the native out-value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030004)]
        int Count();
        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030006)]
        bool IsMember([In] int lCountryId);
        /// <summary>
        /// DispId 0 makes Item the default value member. The index is marshalled as a VARIANT, so
        /// an int, a string or another scalar all travel through the same parameter, and the native
        /// side decides which kinds it accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CCountry Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// DispId -4 with the FHidden flag (0x40) marks the hidden new-enum member. The custom
        /// marshaler wraps the native IEnumVARIANT in an IEnumerator, which is what lets foreach
        /// walk the collection through the inherited IEnumerable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4), TypeLibFunc(0x40)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030007)]
        void Refresh();
        [DispId(0x60030008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseDown();
    }

    /// <summary>
    /// Uses the same flags and default-member layout as _CCountries, but nine restricted slots come
    /// before the callable members. The vtable offsets of Count, Item and GetEnumerator therefore
    /// differ from the countries collection even where the names match.
    /// </summary>
    [ComImport, TypeLibType((short) 0x10d0), Guid("9D8694E5-4B9B-11D4-80B5-00B0D0119B1C"), DefaultMember("Item")]
    public interface _CConstituentSolicitCodes : IEnumerable
    {
        [DispId(0x60020000), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing7();
        [TypeLibFunc(1), DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing8();
        [TypeLibFunc(1), DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing9();
        [DispId(0x60020003), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1)]
        void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), DispId(0x60020004)]
        void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), DispId(0x60020005)]
        void Missing12();
        [DispId(0x60020006), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1)]
        void Missing13();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020007)]
        void Missing14();
        [TypeLibFunc(1), DispId(0x60020008), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing15();
        /// <summary>
        /// Takes no arguments and returns a CConstituentSolicitCode as an interface pointer. A
        /// failing HRESULT surfaces as an exception rather than a null return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000c)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CConstituentSolicitCode Add();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000d)]
        int Count();
        /// <summary>
        /// Takes a plain int identifier, unlike Item and Remove, which take a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030010)]
        bool IsMember([In] int lConstituentSolicitCodeID);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CConstituentSolicitCode Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// The VARIANT result is unmarshalled to object. Its runtime type depends on what the
        /// component places in it, so callers must inspect or cast it before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030011)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Keys();
        /// <summary>
        /// Works as the enumerator in _CCountries: the custom marshaler turns the native
        /// IEnumVARIANT into an IEnumerator for foreach.
        /// </summary>
        [DispId(-4), TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// The argument is marshalled as a VARIANT, so either a COM object or a scalar key can be
        /// passed through this one parameter.
        /// </summary>
        [DispId(0x60030015), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([MarshalAs(UnmanagedType.Struct), In] object vConstituentSolicitCodeOrKey);
        /// <summary>
        /// The three transaction calls take no arguments and return nothing, so any state that
        /// spans them is held by the component and not by this wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030020)]
        void BeginCollectionTransaction();
        [DispId(0x60030021), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CommitCollectionTransaction();
        [DispId(0x60030022), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RollbackCollectionTransaction();
    }

    /// <summary>
    /// Declares fifteen restricted PreserveSig slots and no callable members. It does not inherit
    /// IEnumerable and has no default member. The slots still have to stay so that the declared
    /// vtable matches the native layout.
    /// </summary>
    [ComImport, TypeLibType((short) 0x10d0), Guid("9D8694E3-4B9B-11D4-80B5-00B0D0119B1C")]
    public interface _CConstituentSolicitCode
    {
        /// <summary>
        /// Like the other restricted slots, these return void under PreserveSig, so any failure
        /// they report is discarded.
        /// </summary>
        [DispId(0x60020000), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing7();
        [TypeLibFunc(1), DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing8();
        [DispId(0x60020002), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003), TypeLibFunc(1)]
        void Missing10();
        [TypeLibFunc(1), DispId(0x60020004), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing11();
        [TypeLibFunc(1), DispId(0x60020005), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing12();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), DispId(0x60020006)]
        void Missing13();
        [TypeLibFunc(1), DispId(0x60020007), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing14();
        [DispId(0x60020008), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing15();
        [DispId(0x60020009), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing16();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), DispId(0x6002000a)]
        void Missing17();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), DispId(0x6002000b)]
        void Missing18();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000c)]
        void Missing19();
        [DispId(0x6002000d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1)]
        void Missing20();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000e)]
        void Missing21();
    }

    /// <summary>
    /// Three restricted slots come before CloseDown, Init and ShowForm, so those members start
    /// three vtable positions after IDispatch's members.
    /// </summary>
    [ComImport, TypeLibType((short) 0x10d0), Guid("CB2407C6-904E-45CD-89FA-74701632E2CC")]
    public interface _CCoordinatorsForm
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), DispId(0x60020000)]
        void Missing7();
        [TypeLibFunc(1), DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing8();
        [DispId(0x60020002), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing9();
        /// <summary>
        /// Takes no arguments. A failing HRESULT is raised as a managed exception.
        /// </summary>
        [DispId(0x60030001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseDown();
        /// <summary>
        /// Unlike the collection's Init, this context is passed in only, so the component cannot
        /// replace the caller's reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030002)]
        void Init([MarshalAs(UnmanagedType.Interface), In] IBBSessionContext oSC);
        /// <summary>
        /// The argument is marshalled as IDispatch and passed by reference in both directions.
        /// Optional lets late-bound callers omit it, but a C# caller must still supply a ref
        /// variable.
        /// </summary>
        [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowForm([MarshalAs(UnmanagedType.IDispatch), In, Out, Optional] ref object oFormToCenterOn);
    }
}
