/*
 * Declares managed views of COM dual interfaces for a campaign form, a campaign's fund collection,
 * a giving level, a giving-level collection and a milestone, so .NET code can call the native
 * objects through runtime-generated stubs. Each interface is ComImport and has no body. The
 * runtime calls through the native vtable in declaration order, so member order fixes which native
 * function runs, not names or DispIds. Every interface opens with restricted void placeholders
 * starting at slot 7, after the three IUnknown and four IDispatch slots, which push the named
 * members to their native offsets. The two collection interfaces expose Item as default member and
 * an enumerator backed by IEnumVARIANT, so indexer-style access and foreach both work.
 */
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType 0x10d0 combines the Hidden, Dual, NonExtensible and Dispatchable flags. With no
    /// InterfaceType attribute the runtime treats the interface as dual, so its own methods start
    /// right after the seven IUnknown and IDispatch slots.
    /// </summary>
    [ComImport, TypeLibType((short) 0x10d0), Guid("EB6BB198-4D14-11D4-80B5-00B0D0119B1C")]
    public interface _CCampaignForm
    {
        /// <summary>
        /// Restricted placeholder at vtable slot 7, with PreserveSig so no HRESULT is turned into
        /// an exception. It and the five after it put get_CampaignObject at slot 13. Deleting or
        /// reordering any of them shifts every later call onto a different native function.
        /// </summary>
        [DispId(0x60020000), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001), TypeLibFunc((short) 1)]
        void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60020002)]
        void Missing9();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)]
        void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004), TypeLibFunc((short) 1)]
        void Missing11();
        [DispId(0x60020005), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1)]
        void Missing12();
        /// <summary>
        /// Property getter written as a plain method, marked SpecialName and sharing its DispId
        /// with the setter. Without PreserveSig, a failing HRESULT is raised as a managed
        /// exception, and the method's return value is the native out-retval pointer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68020002), SpecialName]
        IBBDataObject get_CampaignObject();
        /// <summary>
        /// The setter takes the interface by reference with In and Out, so a change the native side
        /// makes to the pointer is copied back into the caller's variable after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68020002), SpecialName]
        void set_CampaignObject([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_1954);
        [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseDown();
        /// <summary>
        /// Init receives the session context as an interface pointer. This declaration sets no
        /// order between Init, ShowForm and CloseDown; each is an independent vtable call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030004)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        /// <summary>
        /// bModal defaults to false through DefaultParameterValue. bDoNotCloseDataObject is
        /// Optional with no stated default, so a C# caller that omits it passes default(bool),
        /// which is false. The two ref parameters are marshalled in both directions: the form
        /// arrives as an IDispatch and the move server as its interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030005)]
        void ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [In, Out, MarshalAs(UnmanagedType.IDispatch), Optional] ref object oFormToCenterOn, [In, Optional] bool bDoNotCloseDataObject, [MarshalAs(UnmanagedType.Interface), In, Out, Optional] ref IBBMoveServer oMoveServer);
    }
    /// <summary>
    /// Inherits IEnumerable so foreach over the collection compiles. The GetEnumerator redeclared
    /// below with new is the member tied to the native enumerator.
    /// </summary>
    [DefaultMember("Item"), TypeLibType((short) 0x10d0), ComImport, Guid("D60E966E-4B9B-11D4-80B5-00B0D0119B1C")]
    public interface _CCampaignFunds : IEnumerable
    {
        /// <summary>
        /// Nine restricted placeholders fill slots 7 through 15, so Add lands at slot 16.
        /// </summary>
        [DispId(0x60020000), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60020001)]
        void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002), TypeLibFunc((short) 1)]
        void Missing9();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)]
        void Missing10();
        [DispId(0x60020004), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing11();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005)]
        void Missing12();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020006), TypeLibFunc((short) 1)]
        void Missing13();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60020007)]
        void Missing14();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020008)]
        void Missing15();
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, so the fund may be
        /// passed as any VARIANT-compatible value. When lSequence is omitted it becomes -1.
        /// </summary>
        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Add([In, MarshalAs(UnmanagedType.Struct)] object vFundorID, [In, Optional, DefaultParameterValue(-1)] int lSequence);
        /// <summary>
        /// Count is a method, not a property, and returns the native 32-bit long as an int.
        /// </summary>
        [DispId(0x60030008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Count();
        /// <summary>
        /// Takes the fund in the same VARIANT form as Add. The result comes back as a VARIANT_BOOL,
        /// the default COM interop marshalling for bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000a)]
        bool IsMember([In, MarshalAs(UnmanagedType.Struct)] object vFundorID);
        /// <summary>
        /// DispId 0 is DISPID_VALUE, which makes Item the default member and matches the
        /// DefaultMember attribute. The key or index travels as a VARIANT.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
        CFund Item([In, MarshalAs(UnmanagedType.Struct)] object vKeyOrIndex);
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM, and TypeLibFunc 0x40 hides the member. The custom marshaler
        /// wraps the native IEnumVARIANT as an IEnumerator, so each element arrives as object and
        /// needs a cast. The new modifier hides IEnumerable.GetEnumerator, so foreach on this
        /// interface type uses this slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4), TypeLibFunc((short) 0x40)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", MarshalCookie="")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// Same parameter shapes as Add: a VARIANT identifier and an lSequence that defaults to -1
        /// when omitted.
        /// </summary>
        [DispId(0x6003000c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object vFundorID, [In, Optional, DefaultParameterValue(-1)] int lSequence);
    }

    /// <summary>
    /// Declares only twelve restricted placeholders, covering slots 7 through 18, and no named
    /// members. Managed code therefore has nothing to call on this type by name; it only fixes the
    /// interface identity and slot layout.
    /// </summary>
    [ComImport, Guid("9479B617-0A5B-46DF-8520-B0F646E70C62"), TypeLibType((short) 0x10d0)]
    public interface _CCampaignGivingLevel
    {
        [TypeLibFunc((short) 1), DispId(0x60020000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001), TypeLibFunc((short) 1)]
        void Missing8();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)]
        void Missing9();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)]
        void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004), TypeLibFunc((short) 1)]
        void Missing11();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005)]
        void Missing12();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020006), TypeLibFunc((short) 1)]
        void Missing13();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020007), TypeLibFunc((short) 1)]
        void Missing14();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020008)]
        void Missing15();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020009), TypeLibFunc((short) 1)]
        void Missing16();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000a), TypeLibFunc((short) 1)]
        void Missing17();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000b)]
        void Missing18();
    }
    /// <summary>
    /// DefaultMember, IEnumerable and the hidden enumerator work here the same way as in the funds
    /// collection above.
    /// </summary>
    [ComImport, TypeLibType((short) 0x10d0), DefaultMember("Item"), Guid("97304D70-382A-4A8C-9EA1-15BF6C0BF1F2")]
    public interface _CCampaignGivingLevels : IEnumerable
    {
        /// <summary>
        /// Six placeholders fill slots 7 through 12, putting Add at slot 13.
        /// </summary>
        [DispId(0x60020000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1)]
        void Missing7();
        [DispId(0x60020001), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing8();
        [DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1)]
        void Missing9();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)]
        void Missing10();
        [TypeLibFunc((short) 1), DispId(0x60020004), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing11();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005)]
        void Missing12();
        /// <summary>
        /// Takes no arguments and returns the created item as an interface pointer, whereas the
        /// funds collection's Add takes an identifier and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CCampaignGivingLevel Add();
        /// <summary>
        /// The DispIds are not consecutive, for example 0x6003000a here and 0x6003000e next. Vtable
        /// calls ignore DispIds and follow declaration order, so these gaps do not move any slot.
        /// </summary>
        [DispId(0x6003000a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Count();
        /// <summary>
        /// Takes a plain int ID rather than a VARIANT, so unlike Item and Remove it cannot be given
        /// an index or an object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000e)]
        bool IsMember([In] int lCampaignGivingLevelID);
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CCampaignGivingLevel Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        [DispId(-4), TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", MarshalCookie="")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// Validate returns nothing, so a failure can surface only as an exception raised from a
        /// failing HRESULT.
        /// </summary>
        [DispId(0x60030011), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Validate();
        /// <summary>
        /// The object or key travels as a VARIANT, the same form Item uses for its index.
        /// </summary>
        [DispId(0x60030012), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object vObjectOrKey);
        /// <summary>
        /// Begin, Commit and Rollback are three independent vtable calls. Nothing in this
        /// declaration ties a Begin to a later Commit or Rollback, so any pairing is left to the
        /// caller.
        /// </summary>
        [DispId(0x60030014), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeginCollectionTransaction();
        [DispId(0x60030015), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CommitCollectionTransaction();
        [DispId(0x60030016), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RollbackCollectionTransaction();
        /// <summary>
        /// The row count is passed as a 32-bit int.
        /// </summary>
        [DispId(0x6003001b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LoadDefaultData([In] int lRows);
        /// <summary>
        /// The enum argument is marshalled as its underlying integer value.
        /// </summary>
        [DispId(0x6003001d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Calculate([In] ECampaignGivingLevelFields eBasedOnField);
    }
    /// <summary>
    /// Like the giving-level interface, it carries only restricted placeholders and no named
    /// members.
    /// </summary>
    [TypeLibType((short) 0x10d0), ComImport, Guid("108FAF78-2C5D-42C1-A643-CEB1A18E125B")]
    public interface _CCampaignMilestone
    {
        /// <summary>
        /// Twelve placeholders, Missing7 through Missing18, occupy slots 7 through 18. Their count
        /// fixes the vtable length this declaration assumes, even though no named member follows
        /// them.
        /// </summary>
        [DispId(0x60020000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1)]
        void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001), TypeLibFunc((short) 1)]
        void Missing8();
        [TypeLibFunc((short) 1), DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing9();
        [TypeLibFunc((short) 1), DispId(0x60020003), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing10();
        [DispId(0x60020004), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing11();
        [DispId(0x60020005), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1)]
        void Missing12();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60020006)]
        void Missing13();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020007), TypeLibFunc((short) 1)]
        void Missing14();
        [TypeLibFunc((short) 1), DispId(0x60020008), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing15();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020009)]
        void Missing16();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000a), TypeLibFunc((short) 1)]
        void Missing17();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000b), TypeLibFunc((short) 1)]
        void Missing18();
    }
}
