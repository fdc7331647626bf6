/*
 * Declares managed views of five COM dual interfaces so .NET code can call into a COM component.
 * Two are forms, _CFinancialInfoForm and _CFinancialSumForm, that take a session context and can
 * be shown. Three are collections, _CFinancialInfos, _CFinancials and _CFinancials2, that can be
 * indexed, counted and enumerated. The runtime implements every method by calling through the COM
 * object, so no managed bodies exist. Within each interface the declaration order fixes each
 * method's vtable slot, so members must keep their order for later methods to reach the right
 * entries.
 */
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the IID requested when a COM object is cast to this interface, so changing it
    /// makes the cast fail. With FDual and no InterfaceType attribute, the runtime treats the
    /// interface as dual, deriving from IDispatch. Its first declared method therefore takes the
    /// vtable slot right after IUnknown's three and IDispatch's four methods.
    /// </summary>
    [ComImport, Guid("58B69C95-4D16-11D4-80B5-00B0D0119B1C"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _CFinancialInfoForm
    {
        /// <summary>
        /// These six restricted entries, dispids 0x60020000 to 0x60020005, fill the first slots in
        /// order. Deleting or reordering any of them moves get_FinancialInfo and every later method
        /// onto the wrong slot. PreserveSig with a void return means any HRESULT they return is
        /// dropped rather than raised as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020001)]
        void Missing8();
        [DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing9();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)]
        void Missing10();
        [DispId(0x60020004), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020005)]
        void Missing12();
        /// <summary>
        /// get_FinancialInfo and set_FinancialInfo share dispid 0x68030001 because they are the get
        /// and put halves of one COM property. They are exposed here as two plain methods, getter
        /// first, matching their vtable order. Without PreserveSig, a failing HRESULT from either
        /// becomes a managed exception.
        /// </summary>
        [DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBDataObject get_FinancialInfo();
        /// <summary>
        /// The data object is passed by ref and marshaled in and out, so the caller's variable
        /// holds whatever interface pointer the component leaves there after the call.
        /// </summary>
        [DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_FinancialInfo([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject oFinancialInfo);
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseDown();
        /// <summary>
        /// Init takes the session context as an input-only interface pointer, unlike the Init of
        /// _CFinancials2, which takes it by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030005)]
        void Init([MarshalAs(UnmanagedType.Interface), In] IBBSessionContext oSC);
        /// <summary>
        /// Every parameter is optional, and bModal defaults to false. oFormToCenterOn travels as an
        /// IDispatch pointer and oMoveServer as an interface pointer, both by ref, so both are
        /// copied back after the call. bDoNotCloseDataObject declares no default here, unlike the
        /// same parameter on _CFinancialSumForm.
        /// </summary>
        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowForm([Optional, In, DefaultParameterValue(false)] bool bModal, [In, Out, MarshalAs(UnmanagedType.IDispatch), Optional] ref object oFormToCenterOn, [In, Optional] bool bDoNotCloseDataObject, [MarshalAs(UnmanagedType.Interface), In, Out, Optional] ref IBBMoveServer oMoveServer);
    }

    /// <summary>
    /// DefaultMember("Item"), together with Item's dispid 0, makes Item the default member of the
    /// collection. Deriving from IEnumerable lets callers use foreach through the GetEnumerator
    /// declared below.
    /// </summary>
    [ComImport, DefaultMember("Item"), Guid("4E45A852-4B9C-11D4-80B5-00B0D0119B1C"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _CFinancialInfos : IEnumerable
    {
        /// <summary>
        /// Six restricted slots come before Add and must stay first and in order, so that Add lands
        /// on the slot right after them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020000)]
        void Missing7();
        [DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing8();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing9();
        [DispId(0x60020003), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing10();
        [DispId(0x60020004), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing11();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005)]
        void Missing12();
        /// <summary>
        /// Add takes no arguments and returns the new element as a CFinancialInfo interface
        /// pointer.
        /// </summary>
        [DispId(0x60030009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CFinancialInfo Add();
        /// <summary>
        /// Count is declared as a method, not a property, so C# callers need parentheses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000a)]
        int Count();
        /// <summary>
        /// The identifier is a 32-bit int, and the bool result is converted from the COM
        /// VARIANT_BOOL the component returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000d)]
        bool IsMember([In] int lFinancialInfoID);
        /// <summary>
        /// vIndex is marshaled as a VARIANT (UnmanagedType.Struct), so any automation-compatible
        /// value can be passed. The COM side decides which kinds of index it accepts and what
        /// happens on a miss.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CFinancialInfo Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// Keys returns a VARIANT unwrapped into a managed object. Its runtime type depends on what
        /// the component stores, so check it before casting.
        /// </summary>
        [DispId(0x6003000e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Keys();
        /// <summary>
        /// Dispid -4 is DISPID_NEWENUM. The custom marshaler wraps the IEnumVARIANT that the
        /// component returns in a managed IEnumerator, and `new` hides the inherited IEnumerable
        /// member.
        /// </summary>
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// The single VARIANT parameter can carry either an element reference or a plain key value,
        /// and the component decides how to interpret it.
        /// </summary>
        [DispId(0x60030012), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object vFinancialInfoOrKey);
        /// <summary>
        /// The three transaction methods use consecutive dispids 0x60030017 to 0x60030019 and take
        /// no arguments. Failures surface as exceptions, so straight-line code that calls Begin and
        /// then Commit never reaches RollbackCollectionTransaction unless that call sits in a catch
        /// or finally block.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030017)]
        void BeginCollectionTransaction();
        [DispId(0x60030018), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CommitCollectionTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030019)]
        void RollbackCollectionTransaction();
    }

    /// <summary>
    /// This form interface has its own IID and fewer members than _CFinancialInfoForm. It has no
    /// data-object property and no move-server parameter, so CloseDown directly follows the six
    /// restricted slots.
    /// </summary>
    [ComImport, Guid("BB6F0DAE-4F89-11D5-803E-00E0290ECC04"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _CFinancialSumForm
    {
        /// <summary>
        /// As in the other form interface, these six restricted slots must precede CloseDown, Init
        /// and ShowForm in exactly this order.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing7();
        [DispId(0x60020001), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020004)]
        void Missing11();
        [DispId(0x60020005), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing12();
        [DispId(0x60030001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseDown();
        /// <summary>
        /// Init takes the session context as an input-only interface pointer, the same shape as the
        /// Init of _CFinancialInfoForm.
        /// </summary>
        [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        /// <summary>
        /// bModal is passed by ref here, so the component's value is copied back into the caller's
        /// variable, and bDoNotCloseDataObject defaults to true. oFormToCenterOn is again marshaled
        /// as an IDispatch pointer by ref.
        /// </summary>
        [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowForm([Optional, In, Out, DefaultParameterValue(false)] ref bool bModal, [In, Optional, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In, Optional, DefaultParameterValue(true)] bool bDoNotCloseDataObject);
    }

    /// <summary>
    /// _CFinancials has nine restricted slots rather than six, so its vtable offsets differ from
    /// those of _CFinancialInfos even where the member names match. Neither interface can stand in
    /// for the other.
    /// </summary>
    [ComImport, Guid("9D8694C1-4B9B-11D4-80B5-00B0D0119B1C"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), DefaultMember("Item")]
    public interface _CFinancials : IEnumerable
    {
        /// <summary>
        /// Nine restricted entries, dispids 0x60020000 to 0x60020008, occupy the leading slots
        /// before BeginCollectionTransaction.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing7();
        [DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing8();
        [DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020003)]
        void Missing10();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020004), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020005)]
        void Missing12();
        [DispId(0x60020006), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing13();
        [DispId(0x60020007), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing14();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020008)]
        void Missing15();
        /// <summary>
        /// Here the transaction methods come first, before GetEnumerator, Count and Item. The
        /// declaration order must follow this interface's own vtable layout, not the grouping used
        /// in _CFinancialInfos.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000b)]
        void BeginCollectionTransaction();
        [DispId(0x6003000c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CommitCollectionTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000d)]
        void RollbackCollectionTransaction();
        /// <summary>
        /// This is the same DISPID_NEWENUM enumerator as in _CFinancialInfos, wrapped into a
        /// managed IEnumerator by the custom marshaler.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000e)]
        int Count();
        /// <summary>
        /// Item is the default member through dispid 0. Its VARIANT index is interpreted by the
        /// component, and it returns a CFinancial interface pointer.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CFinancial Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// Add takes no arguments and returns the new element as a CFinancial interface pointer.
        /// </summary>
        [DispId(0x6003000f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CFinancial Add();
        /// <summary>
        /// The argument is a 32-bit int, and the result is converted from VARIANT_BOOL.
        /// </summary>
        [DispId(0x60030010), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsMember([In] int lRelationID);
        [DispId(0x60030011), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Keys();
        /// <summary>
        /// Like Remove on _CFinancialInfos, this takes one VARIANT that can hold either an element
        /// reference or a key.
        /// </summary>
        [DispId(0x60030012), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([MarshalAs(UnmanagedType.Struct), In] object vObjectOrKey);
        /// <summary>
        /// PrimaryFinancial takes no arguments and returns one CFinancial interface pointer. A null
        /// pointer from the component arrives as null, so check the result before use.
        /// </summary>
        [DispId(0x6003001d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CFinancial PrimaryFinancial();
    }

    /// <summary>
    /// _CFinancials2 has its own IID and eighteen restricted slots, dispids 0x60020000 to
    /// 0x60020011, so Item sits on the slot right after them. Unlike the other two collections, it
    /// declares its own Init and CloseDown and has no Add, Remove, Keys or IsMember.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), DefaultMember("Item"), ComImport, Guid("63323CD2-11F6-4A31-BEED-0465F07794C3")]
    public interface _CFinancials2 : IEnumerable
    {
        /// <summary>
        /// All eighteen restricted entries must stay in this order, because Item, Init, CloseDown,
        /// GetEnumerator and Count take the slots after them in sequence.
        /// </summary>
        [DispId(0x60020000), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing7();
        [DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing8();
        [DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing10();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020004), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing12();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020006), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing13();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020007)]
        void Missing14();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020008), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing15();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020009)]
        void Missing16();
        [DispId(0x6002000a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing17();
        [DispId(0x6002000b), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing18();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002000c)]
        void Missing19();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000d), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing20();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002000e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing21();
        [DispId(0x6002000f), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing22();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020010), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing23();
        [DispId(0x60020011), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing24();
        /// <summary>
        /// Item is declared first among the callable members, with dispid 0 to match
        /// DefaultMember("Item"), and it returns a CFinancial2 interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CFinancial2 Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// The session context is passed by ref and copied back after the call. lConstituentID,
        /// lFilter, sCustomWhereClause and bReadOnly are all optional, with lFilter defaulting to
        /// TopViewFilter_Financial2.tvf_Fin2_All and sCustomWhereClause marshaled as a BSTR.
        /// </summary>
        [DispId(0x6003000f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Init([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBSessionContext oSessionContext, [In, Optional] int lConstituentID, [In, Optional, DefaultParameterValue(TopViewFilter_Financial2.tvf_Fin2_All)] TopViewFilter_Financial2 lFilter, [MarshalAs(UnmanagedType.BStr), Optional, In] string sCustomWhereClause, [Optional, In] bool bReadOnly);
        /// <summary>
        /// CloseDown takes no arguments, and a failing HRESULT from the component becomes a managed
        /// exception.
        /// </summary>
        [DispId(0x60030010), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseDown();
        /// <summary>
        /// This is the DISPID_NEWENUM enumerator again, marshaled from IEnumVARIANT into a managed
        /// IEnumerator so foreach works over the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// Count is the last slot in this interface and, as in the other collections, a method
        /// rather than a property.
        /// </summary>
        [DispId(0x60030015), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Count();
    }
}
