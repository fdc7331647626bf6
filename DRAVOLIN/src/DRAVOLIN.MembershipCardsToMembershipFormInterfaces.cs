/*
 * Declares managed views of COM dual interfaces so .NET code can drive the underlying COM objects
 * through the runtime callable wrapper: collections of membership cards and renewals, a single
 * renewal, and two membership forms. No member has a managed body. The runtime forwards each call
 * either through the vtable slot set by the member's position or through its dispatch ID. The two
 * collection interfaces pair an indexed default member with a COM enumerator, so they work with
 * foreach. The form interfaces take a session context in Init and are shut with CloseDown.
 */
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// This is a dual interface built on IDispatch, so its first seven vtable slots belong to
    /// IUnknown and IDispatch, and the declaration order below must match the COM type exactly.
    /// Inserting, removing or reordering any member shifts every later slot, and calls then land on
    /// the wrong native method.
    /// </summary>
    [ComImport()]
    [Guid("2E6496EF-4B9C-11D4-80B5-00B0D0119B1C")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    [DefaultMember("Item")]
    public interface _CMembershipCards : IEnumerable
    {
        /// <summary>
        /// The Missing placeholders fill vtable slots 7 through 12 (dispatch IDs 0x60020000 to
        /// 0x60020005), which puts Add on slot 13. TypeLibFunc(1) flags them restricted. They take
        /// no parameters and return nothing, so only their position matters. PreserveSig stops any
        /// failing HRESULT from becoming an exception.
        /// </summary>
        [DispId(0x60020000)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Missing7();
        [PreserveSig()]
        [DispId(0x60020001)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing8();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(1)]
        [DispId(0x60020002)]
        [PreserveSig()]
        void Missing9();
        [TypeLibFunc(1)]
        [PreserveSig()]
        [DispId(0x60020003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing10();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        [DispId(0x60020004)]
        [TypeLibFunc(1)]
        void Missing11();
        [DispId(0x60020005)]
        [TypeLibFunc(1)]
        [PreserveSig()]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing12();
        /// <summary>
        /// Add takes no arguments and returns the CMembershipCard interface pointer the COM object
        /// hands back. As with every member here that lacks PreserveSig, a failing HRESULT is
        /// thrown as a COMException rather than returned.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030009)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CMembershipCard Add();
        /// <summary>
        /// Count is declared as a method, not a property, so callers must write Count().
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6003000a)]
        int Count();
        /// <summary>
        /// IsMember takes an integer card ID, and its bool result is marshaled as a VARIANT_BOOL,
        /// which is the default for COM interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6003000d)]
        bool IsMember([In()] int lCardID);
        /// <summary>
        /// DispId 0 makes Item the default value member, matching DefaultMember("Item"), so
        /// late-bound callers can index the collection directly. vIndex is marshaled as a VARIANT
        /// (UnmanagedType.Struct on object), so an int or a string can be passed, and the COM
        /// object decides how to interpret it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x00000000)]
        CMembershipCard Item([In()] [MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// Keys returns a VARIANT unpacked into object, so callers must check its runtime type
        /// before using it.
        /// </summary>
        [DispId(0x6003000e)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object Keys();
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM, and TypeLibFunc(0x40) hides the member. The custom
        /// marshaler wraps the returned IEnumVARIANT as an IEnumerator. The new modifier replaces
        /// IEnumerable.GetEnumerator, so foreach over this interface walks the COM enumerator.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        [TypeLibFunc(0x40)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// Remove takes a single VARIANT, so a caller can pass an object reference or a scalar in
        /// the same parameter, and the COM object decides which it received.
        /// </summary>
        [DispId(0x60030012)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([In()] [MarshalAs(UnmanagedType.Struct)] object vCardOrKey);
        /// <summary>
        /// The three transaction members take no arguments and return nothing, so any transaction
        /// state lives inside the COM object. They have no PreserveSig, so a failure in any of them
        /// surfaces as a COMException at the call site.
        /// </summary>
        [DispId(0x60030016)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeginCollectionTransaction();
        [DispId(0x60030017)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CommitCollectionTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030018)]
        void RollbackCollectionTransaction();
    }

    /// <summary>
    /// Exposes only Validate to managed code, and the fifteen placeholders before it exist to keep
    /// Validate at its vtable position.
    /// </summary>
    [ComImport()]
    [Guid("2E6496E5-4B9C-11D4-80B5-00B0D0119B1C")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface _CMembershipRenewal
    {
        /// <summary>
        /// The placeholders run from dispatch ID 0x60020000 to 0x6002000e. Their count matters, not
        /// their names: deleting one moves Validate onto another method's slot.
        /// </summary>
        [TypeLibFunc(1)]
        [PreserveSig()]
        [DispId(0x60020000)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing7();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(1)]
        [PreserveSig()]
        [DispId(0x60020001)]
        void Missing8();
        [PreserveSig()]
        [DispId(0x60020002)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(1)]
        void Missing9();
        [DispId(0x60020003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        [TypeLibFunc(1)]
        void Missing10();
        [DispId(0x60020004)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(1)]
        [PreserveSig()]
        void Missing11();
        [TypeLibFunc(1)]
        [PreserveSig()]
        [DispId(0x60020005)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing12();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(1)]
        [PreserveSig()]
        [DispId(0x60020006)]
        void Missing13();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(1)]
        [DispId(0x60020007)]
        [PreserveSig()]
        void Missing14();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020008)]
        [TypeLibFunc(1)]
        [PreserveSig()]
        void Missing15();
        [DispId(0x60020009)]
        [PreserveSig()]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(1)]
        void Missing16();
        [TypeLibFunc(1)]
        [DispId(0x6002000a)]
        [PreserveSig()]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing17();
        [TypeLibFunc(1)]
        [PreserveSig()]
        [DispId(0x6002000b)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing18();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(1)]
        [DispId(0x6002000c)]
        [PreserveSig()]
        void Missing19();
        [DispId(0x6002000d)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        [TypeLibFunc(1)]
        void Missing20();
        [TypeLibFunc(1)]
        [DispId(0x6002000e)]
        [PreserveSig()]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing21();
        /// <summary>
        /// Validate returns nothing, so any failure reaches the caller as a COMException raised
        /// from its HRESULT. Its dispatch ID is used only for late-bound calls.
        /// </summary>
        [DispId(0x60030036)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Validate();
    }

    /// <summary>
    /// Has the same collection shape as _CMembershipCards but no transaction members, so renewals
    /// cannot be batched through this interface.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    [DefaultMember("Item")]
    [Guid("2E6496E8-4B9C-11D4-80B5-00B0D0119B1C")]
    public interface _CMembershipRenewals : IEnumerable
    {
        /// <summary>
        /// Six placeholders fill vtable slots 7 through 12, putting Add at slot 13 just as in the
        /// card collection.
        /// </summary>
        [DispId(0x60020000)]
        [TypeLibFunc(1)]
        [PreserveSig()]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing7();
        [DispId(0x60020001)]
        [PreserveSig()]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(1)]
        void Missing8();
        [DispId(0x60020002)]
        [PreserveSig()]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(1)]
        void Missing9();
        [DispId(0x60020003)]
        [PreserveSig()]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing10();
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        [DispId(0x60020004)]
        void Missing11();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        [TypeLibFunc(1)]
        [DispId(0x60020005)]
        void Missing12();
        /// <summary>
        /// Add takes no arguments and returns a CMembershipRenewal interface pointer, and a failing
        /// HRESULT becomes a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030006)]
        CMembershipRenewal Add();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030007)]
        int Count();
        [DispId(0x6003000a)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsMember([In()] int lRenewalID);
        /// <summary>
        /// Item at DispId 0 is the default member, and its index is a VARIANT, so either a number
        /// or a string can be supplied.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x00000000)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CMembershipRenewal Item([In()] [MarshalAs(UnmanagedType.Struct)] object vIndex);
        [DispId(0x6003000b)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object Keys();
        /// <summary>
        /// Uses the same enumerator bridge as the card collection: DISPID_NEWENUM plus the
        /// IEnumVARIANT-to-IEnumerator marshaler lets foreach walk the renewals.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(0x40)]
        [DispId(-4)]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// vRenewalOrKey is a VARIANT, so an object reference or a scalar can be passed in one
        /// parameter.
        /// </summary>
        [DispId(0x6003000f)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([In()] [MarshalAs(UnmanagedType.Struct)] object vRenewalOrKey);
    }

    /// <summary>
    /// Has no placeholders, so Init sits on the first slot after IDispatch's seven.
    /// </summary>
    [ComImport()]
    [Guid("24D4506E-4D16-11D4-80B5-00B0D0119B1C")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface _CMembershipOtherForm
    {
        /// <summary>
        /// oSession and oMembership are both passed by reference in and out, so the COM side may
        /// replace the caller's references, and oMembership travels as an IDispatch pointer. When
        /// the last two arguments are omitted, bEditable defaults to true and bNewTransaction to
        /// false.
        /// </summary>
        [DispId(0x60030001)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Init([MarshalAs(UnmanagedType.Interface)] [In()] [Out()] ref IBBSessionContext oSession, [MarshalAs(UnmanagedType.IDispatch)] [In()] [Out()] ref object oMembership, [In()] bool bEditable = true, [In()] bool bNewTransaction = false);
        /// <summary>
        /// bModal defaults to false. oFormToCenterOn is an optional by-ref IDispatch, which C# lets
        /// a caller omit on a COM interface.
        /// </summary>
        [DispId(0x60030002)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowForm([In()] [DefaultParameterValue(false)] [Optional()] bool bModal, [In()] [MarshalAs(UnmanagedType.IDispatch)] [Optional()] [Out()] ref object oFormToCenterOn);
        [DispId(0x60030003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseDown();
    }

    /// <summary>
    /// ComConversionLoss marks that some information from the COM type could not be expressed here,
    /// so these signatures may not cover everything the native form offers.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    [ComConversionLoss()]
    [Guid("24D4504A-4D16-11D4-80B5-00B0D0119B1C")]
    public interface _CMembershipForm
    {
        /// <summary>
        /// Six restricted placeholders fill slots 7 through 12 so that Init lands on slot 13.
        /// </summary>
        [PreserveSig()]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(1)]
        [DispId(0x60020000)]
        void Missing7();
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020001)]
        [PreserveSig()]
        void Missing8();
        [TypeLibFunc(1)]
        [DispId(0x60020002)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Missing9();
        [TypeLibFunc(1)]
        [PreserveSig()]
        [DispId(0x60020003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing10();
        [PreserveSig()]
        [DispId(0x60020004)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing11();
        [DispId(0x60020005)]
        [TypeLibFunc(1)]
        [PreserveSig()]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing12();
        /// <summary>
        /// Unlike the other form's Init, oSession here is passed by value, while oTransaction goes
        /// in and out as IDispatch. lTransactionType defaults to -1 when omitted.
        /// </summary>
        [DispId(0x60030007)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Init([MarshalAs(UnmanagedType.Interface)] [In()] IBBSessionContext oSession, [MarshalAs(UnmanagedType.IDispatch)] [In()] [Out()] ref object oTransaction, [DefaultParameterValue(-1)] [In()] [Optional()] [Out()] ref int lTransactionType);
        /// <summary>
        /// Vtable order, not dispatch ID, fixes where CloseDown is called. It sits between Init and
        /// ShowForm even though the dispatch IDs skip 0x60030008.
        /// </summary>
        [DispId(0x60030009)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseDown();
        /// <summary>
        /// Every parameter is optional. bModal, bDoNotCloseDataObject, bOKCancelOnly and bGlobalAdd
        /// default to false. The four ref parameters are marshaled in and out, so the COM form can
        /// write back into bOKCancelOnly and bGlobalAdd and can replace oMoveServer or
        /// oFormToCenterOn.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6003000a)]
        void ShowForm([In()] [Optional()] [DefaultParameterValue(false)] bool bModal, [MarshalAs(UnmanagedType.IDispatch)] [Optional()] [Out()] [In()] ref object oFormToCenterOn, [DefaultParameterValue(false)] [In()] [Optional()] bool bDoNotCloseDataObject, [MarshalAs(UnmanagedType.Interface)] [Optional()] [Out()] [In()] ref IBBMoveServer oMoveServer, [DefaultParameterValue(false)] [Optional()] [In()] [Out()] ref bool bOKCancelOnly, [Optional()] [DefaultParameterValue(false)] [Out()] [In()] ref bool bGlobalAdd);
    }
}
