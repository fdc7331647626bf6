/*
 * Declares the COM interop contracts through which managed code reaches a gift summary form, a
 * gift tribute form, single tributes and acknowledgees, and the two collections that hold them.
 * None of the methods has a managed body: the runtime forwards each call to the wrapped COM
 * object, so these declarations only fix slot order, dispatch IDs and how arguments are marshaled.
 * The forms take a session context in Init and a data object through a property, and offer
 * ShowForm and CloseDown. The collections hand out items through Add and Item, enumerate through a
 * marshaled IEnumVARIANT and group edits with Begin, Commit and Rollback calls.
 */
namespace DRAVOLIN {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Collections;
    using System.Reflection;
    
    
    /// <summary>
    /// Because the interface is dual, the runtime binds methods by their position in the vtable
    /// after the IDispatch slots, in declaration order. Adding, removing or reordering any member,
    /// including the restricted ones, shifts every later call onto the wrong native slot. The GUID
    /// must match the interface ID of the native type, or the cast from the runtime wrapper fails.
    /// </summary>
    [ComImport()]
    [Guid("07CC5032-4D15-11D4-80B5-00B0D0119B1C")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _CGiftSummaryForm {
        
        /// <summary>
        /// This slot and the five after it are marked restricted, which hides them from late-bound
        /// callers. PreserveSig keeps their native signature, so a failing result is not turned
        /// into an exception. Their declarations must stay in place so that CloseDown and the
        /// members after it keep their vtable positions.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743808)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing7();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743809)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing8();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743810)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing9();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743811)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing10();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743812)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing11();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743813)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing12();
        
        /// <summary>
        /// Without PreserveSig, a failing HRESULT from this call and the other plain methods
        /// surfaces in managed code as a COMException rather than a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809353)]
        void CloseDown();
        
        /// <summary>
        /// The session context is passed in only and marshaled as a plain interface pointer, so the
        /// form receives the caller's object and hands nothing back through this parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809354)]
        void Init([MarshalAs(UnmanagedType.Interface), In()] IBBSessionContext oSC);
        
        /// <summary>
        /// It takes no arguments, so whatever it prints comes from state the form already holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809355)]
        void PrintMe();
        
        /// <summary>
        /// Unlike the tribute form's ShowForm, bModal here is passed by reference, so the form can
        /// write a value back into the caller's variable. oFormToCenterOn is marshaled as IDispatch
        /// and may also come back changed. bDoNotCloseDataObject defaults to true when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809356)]
        void ShowForm([In()] [Out()] [Optional()] [DefaultParameterValue(false)] ref bool bModal, [Optional()] [In()] [Out()] [MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In()] bool bDoNotCloseDataObject = true);
        
        /// <summary>
        /// The getter and the setter below share one dispatch ID and are marked as special names,
        /// so together they form the single ParentDataObject property that COM clients see.
        /// </summary>
        [DispId(1745027079)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        IBBDataObject get_ParentDataObject();
        
        /// <summary>
        /// The new data object is passed by reference with In and Out, so after the call the
        /// caller's variable holds whatever the form left in it.
        /// </summary>
        [DispId(1745027079)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        void set_ParentDataObject([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_2571);
    }
    
    /// <summary>
    /// This declares only restricted slots, so it offers managed code no callable members of its
    /// own. Its GUID still identifies the interface when a runtime wrapper is cast to it.
    /// </summary>
    [ComImport()]
    [Guid("EFE452B7-4B9B-11D4-80B5-00B0D0119B1C")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _CGiftTribute {
        
        /// <summary>
        /// This slot and the fourteen after it are all restricted, and their order mirrors the
        /// native vtable. Treat the whole block as fixed.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743808)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing7();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743809)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing8();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743810)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing9();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743811)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing10();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743812)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing11();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743813)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing12();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743814)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing13();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743815)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing14();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743816)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing15();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743817)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing16();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743818)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing17();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743819)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing18();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743820)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing19();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743821)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing20();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743822)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing21();
    }
    
    /// <summary>
    /// Like _CGiftTribute, this declares only restricted slots, so managed code gets the interface
    /// identity from its GUID and nothing to call.
    /// </summary>
    [ComImport()]
    [Guid("EFE452B4-4B9B-11D4-80B5-00B0D0119B1C")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _CGiftTributeAcknowledgee {
        
        /// <summary>
        /// There are twelve restricted slots here, which reach Missing18. Their count and order
        /// must match the native vtable.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743808)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing7();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743809)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing8();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743810)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing9();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743811)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing10();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743812)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing11();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743813)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing12();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743814)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing13();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743815)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing14();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743816)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing15();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743817)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing16();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743818)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing17();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743819)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing18();
    }
    
    /// <summary>
    /// DefaultMember names Item for late-bound and reflection callers. C# gets no indexer from it,
    /// so C# code calls Item(...) explicitly. Inheriting IEnumerable lets foreach run over the
    /// collection through GetEnumerator.
    /// </summary>
    [ComImport()]
    [Guid("EFE452B6-4B9B-11D4-80B5-00B0D0119B1C")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Item")]
    public interface _CGiftTributeAcknowledgees : IEnumerable {
        
        /// <summary>
        /// These six restricted slots come before Add. Keeping them in place keeps Add and the
        /// later members on their native positions.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743808)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing7();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743809)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing8();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743810)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing9();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743811)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing10();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743812)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing11();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743813)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing12();
        
        /// <summary>
        /// It returns a new element typed as the CGiftTributeAcknowledgee class, marshaled as an
        /// interface pointer. It takes no arguments, so the collection itself decides the element's
        /// initial state.
        /// </summary>
        [DispId(1610809351)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CGiftTributeAcknowledgee Add();
        
        /// <summary>
        /// Count is declared as a method rather than a property, so callers write Count() with
        /// parentheses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809352)]
        int Count();
        
        /// <summary>
        /// It checks membership by numeric ID rather than by object reference. The ID is passed in
        /// only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809355)]
        bool IsMember([In()] int lGiftTributeAcknowledgeeID);
        
        /// <summary>
        /// Dispatch ID 0 makes this the default value member for late-bound clients. vIndex is
        /// marshaled as a VARIANT, so an int, a string or another value reaches the native side
        /// unchanged, and the collection decides how to read it.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CGiftTributeAcknowledgee Item([In()] [MarshalAs(UnmanagedType.Struct)] object vIndex);
        
        /// <summary>
        /// Dispatch ID -4 is the standard new-enumerator member. The custom marshaler wraps the
        /// native IEnumVARIANT returned here as a managed IEnumerator, which is what lets foreach
        /// over IEnumerable work on this interface.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarsha" +
            "ler, CustomMarshalers, Version=4.0.0.0, Culture=" +
            "neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IEnumerator GetEnumerator();
        
        /// <summary>
        /// The argument is marshaled as a VARIANT, so both an element object and a key value pass
        /// through the same parameter. Which kinds are accepted depends on the native collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809359)]
        void Remove([In()] [MarshalAs(UnmanagedType.Struct)] object vGiftTributeAcknowledgeeOrKey);
        
        /// <summary>
        /// The interface exposes no way to ask whether a transaction is open. A caller that begins
        /// one has to track it and end it with CommitCollectionTransaction or
        /// RollbackCollectionTransaction itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809361)]
        void BeginCollectionTransaction();
        
        /// <summary>
        /// This carries the same dispatch ID in _CGiftTributes, so late-bound code that calls it by
        /// ID reaches the matching member on either collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809362)]
        void CommitCollectionTransaction();
        
        /// <summary>
        /// Rollback is the only exit path this interface offers besides commit. Error handling that
        /// started a transaction therefore has to end it with one of the two.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809363)]
        void RollbackCollectionTransaction();
    }

    
    /// <summary>
    /// This interface has no restricted leading slots, so its first vtable entry after IDispatch is
    /// the GiftObject getter. The order of the five members below must match the native type
    /// exactly.
    /// </summary>
    [ComImport()]
    [Guid("8396E903-4D15-11D4-80B5-00B0D0119B1C")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _CGiftTributeForm {
        
        /// <summary>
        /// The getter and the setter share one dispatch ID and are marked as special names, which
        /// forms the single GiftObject property.
        /// </summary>
        [DispId(1745027072)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        IBBDataObject get_GiftObject();
        
        /// <summary>
        /// The data object goes by reference with In and Out, so the caller's variable may be
        /// replaced by what the form stores.
        /// </summary>
        [DispId(1745027072)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        void set_GiftObject([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_3962);
        
        /// <summary>
        /// It has the same shape as the summary form's Init but a different dispatch ID and vtable
        /// position, so the two interfaces cannot stand in for each other.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809347)]
        void Init([MarshalAs(UnmanagedType.Interface), In()] IBBSessionContext oSC);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809348)]
        void CloseDown();
        
        /// <summary>
        /// bModal is passed by value here, unlike in the summary form. oFormToCenterOn and
        /// oMoveServer are optional by-reference interface arguments. bViewOnly defaults to false
        /// when omitted, so a call without it opens the form in its default mode.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809349)]
        void ShowForm([In()] [Optional()] [DefaultParameterValue(false)] bool bModal, [Optional()] [In()] [Out()] [MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [Optional()] [In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveServer, [In()] bool bViewOnly = false);
    }
    
    /// <summary>
    /// This has the same layout as _CGiftTributeAcknowledgees, with the same dispatch IDs, but Add
    /// and Item return CGiftTribute. Item is the default member, and IEnumerable supports foreach.
    /// </summary>
    [ComImport()]
    [Guid("EFE452B9-4B9B-11D4-80B5-00B0D0119B1C")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Item")]
    public interface _CGiftTributes : IEnumerable {
        
        /// <summary>
        /// Six restricted slots sit ahead of Add. Removing them would move Add onto the native slot
        /// that belongs to the first of them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743808)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing7();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743809)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing8();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743810)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing9();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743811)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing10();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743812)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing11();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743813)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing12();
        
        /// <summary>
        /// Each call returns a new tribute typed as the CGiftTribute class and marshaled as an
        /// interface pointer.
        /// </summary>
        [DispId(1610809351)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CGiftTribute Add();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809352)]
        int Count();
        
        /// <summary>
        /// It tests membership by the numeric tribute ID only. An element is not matched by
        /// reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809355)]
        bool IsMember([In()] int lGiftTributeID);
        
        /// <summary>
        /// vIndex travels as a VARIANT under the default dispatch ID 0, so the native collection
        /// interprets whether the value is a position or a key.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CGiftTribute Item([In()] [MarshalAs(UnmanagedType.Struct)] object vIndex);
        
        /// <summary>
        /// The enumerator marshaler turns the native IEnumVARIANT into a managed IEnumerator.
        /// Without it, foreach over this interface would not work.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarsha" +
            "ler, CustomMarshalers, Version=4.0.0.0, Culture=" +
            "neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IEnumerator GetEnumerator();
        
        /// <summary>
        /// A VARIANT parameter lets one call accept either a tribute or its key. The native side
        /// rejects kinds it does not handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809359)]
        void Remove([In()] [MarshalAs(UnmanagedType.Struct)] object vGiftTributeOrKey);
        
        /// <summary>
        /// Begin, Commit and Rollback use the same dispatch IDs as in the acknowledgee collection.
        /// Pairing each Begin with one Commit or Rollback is left to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809361)]
        void BeginCollectionTransaction();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809362)]
        void CommitCollectionTransaction();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809363)]
        void RollbackCollectionTransaction();
    }
}
