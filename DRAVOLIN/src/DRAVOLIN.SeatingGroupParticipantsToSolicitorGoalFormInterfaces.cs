/*
 * Declares COM interfaces that managed code uses to call into COM objects: a seating-group
 * participant collection, an address-selection form, a solicitor action collection, three
 * solicitor interfaces that expose only parameterless Missing members, and a solicitor goal form.
 * None of the members has a body. Each call is forwarded by the runtime to the COM object, and the
 * object is matched by the interface Guid and by the order in which members are declared. The two
 * collections derive from IEnumerable and name Item as their default member, so foreach works over
 * them and late-bound callers reach Item. Both form interfaces share the same pattern: Init takes
 * a session context, ShowForm displays the form, and CloseDown ends it.
 */
namespace DRAVOLIN {
  using System;
  using System.Collections;
  using System.Reflection;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  
  
  /// <summary>
  /// The Guid must match an interface the COM object answers to in QueryInterface. Otherwise a cast
  /// from the runtime callable wrapper to this interface fails with an InvalidCastException.
  /// </summary>
  [ComImport()]
  [Guid("AC8067BB-DC2E-4642-97CE-A34C3E0DD06A")]
  [TypeLibType(4304)]
  [DefaultMember("Item")]
  public interface _CSeatingGroupParticipants : IEnumerable {
    
    /// <summary>
    /// Missing7 through Missing12 fill six slots ahead of Add, so that Add and every later member
    /// land at the positions the object expects. Removing or reordering any of them shifts each
    /// later early-bound call onto a different method. Because of PreserveSig with a void return, a
    /// failure HRESULT from these slots is dropped instead of thrown.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743808)]
    [TypeLibFunc(1)]
    void Missing7();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743809)]
    [TypeLibFunc(1)]
    void Missing8();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743810)]
    [TypeLibFunc(1)]
    void Missing9();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743811)]
    [TypeLibFunc(1)]
    void Missing10();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743812)]
    [TypeLibFunc(1)]
    void Missing11();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743813)]
    [TypeLibFunc(1)]
    void Missing12();
    
    /// <summary>
    /// Returns the new participant as an interface pointer. Add has no PreserveSig, so a failure
    /// HRESULT from the object surfaces as an exception, not as a null return.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809351)]
    [return: MarshalAs(UnmanagedType.Interface)]
    CSeatingGroupParticipant Add();
    
    /// <summary>
    /// Count is declared as a method rather than a property, so C# callers must write Count().
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809352)]
    int Count();
    
    /// <summary>
    /// The argument is marshaled as a VARIANT, so either an object reference or a scalar key can be
    /// passed. Which kinds are accepted is decided by the COM object, not by this declaration.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809353)]
    void Remove([In(), MarshalAs(UnmanagedType.Struct)] object vSeatingGroupParticipantOrKey);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809354)]
    void Validate();
    
    /// <summary>
    /// In a COM interface the bool return is marshaled by default as a VARIANT_BOOL. The ID travels
    /// as a 32-bit int.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809355)]
    bool IsMember([In()] int lSeatingGroupParticipantID);
    
    /// <summary>
    /// DispId 0 is the standard default-member id, which agrees with DefaultMember("Item") on the
    /// interface. The index goes as a VARIANT, so a number or a key object can be passed.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(0)]
    [return: MarshalAs(UnmanagedType.Interface)]
    CSeatingGroupParticipant Item([In(), MarshalAs(UnmanagedType.Struct)] object vIndex);
    
    /// <summary>
    /// DispId -4 is the standard enumerator id. The custom marshaler wraps the IEnumVARIANT
    /// returned by the object as an IEnumerator. As a result, foreach yields each element typed as
    /// object, and it must be cast to CSeatingGroupParticipant.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(-4)]
    [TypeLibFunc(64)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cus" +
        "tomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
        "")]
    System.Collections.IEnumerator GetEnumerator();
    
    /// <summary>
    /// The begin, commit and rollback calls all take no parameters. Nothing in this declaration
    /// ties them to one another or to Save, so any pairing is held inside the COM object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809356)]
    void BeginCollectionTransaction();
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809357)]
    void CommitCollectionTransaction();
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809358)]
    void RollbackCollectionTransaction();
    
    /// <summary>
    /// oSessionContext is passed by reference in both directions, so the caller's variable may hold
    /// a different object on return. If lOneParticipantID is omitted, the C# compiler passes 0 at
    /// the call site.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809359)]
    void Init([In(), Out(), MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext, [In(), MarshalAs(UnmanagedType.Interface)] cEventSeatGroup oParent, [In()] int lOneParticipantID=0);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809360)]
    void Save();
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809361)]
    void CloseDown();
  }
  
  /// <summary>
  /// This interface declares no Missing slots, so Init is its first member after the base COM
  /// methods.
  /// </summary>
  [ComImport()]
  [Guid("A8E1EB73-65C2-11D5-8044-00E0290ECC04")]
  [TypeLibType(4304)]
  public interface _CSelectAddressesForm {
    
    /// <summary>
    /// Three of the four arguments go by reference and may be replaced on return. oFormToCenterOn
    /// is marshaled as IDispatch, so it needs a COM-visible object or null. sConstituent is sent as
    /// a BSTR.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809349)]
    void Init([In(), Out(), MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC, [In(), Out(), MarshalAs(UnmanagedType.Interface)] ref IBBTopObject oConstituent, [In(), Out(), MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In(), MarshalAs(UnmanagedType.BStr)] string sConstituent);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809350)]
    void CloseDown();
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809351)]
    void ShowForm();
  }
  
  /// <summary>
  /// Missing7 through Missing21 take fifteen slots ahead of Count. From this side the collection
  /// can only be read: only Count, Item and GetEnumerator are declared, with no Add or Remove.
  /// </summary>
  [ComImport()]
  [Guid("F17117A8-4B9D-11D4-80B5-00B0D0119B1C")]
  [TypeLibType(4304)]
  [DefaultMember("Item")]
  public interface _CSolicitorActions : IEnumerable {
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743808)]
    [TypeLibFunc(1)]
    void Missing7();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743809)]
    [TypeLibFunc(1)]
    void Missing8();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743810)]
    [TypeLibFunc(1)]
    void Missing9();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743811)]
    [TypeLibFunc(1)]
    void Missing10();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743812)]
    [TypeLibFunc(1)]
    void Missing11();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743813)]
    [TypeLibFunc(1)]
    void Missing12();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743814)]
    [TypeLibFunc(1)]
    void Missing13();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743815)]
    [TypeLibFunc(1)]
    void Missing14();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743816)]
    [TypeLibFunc(1)]
    void Missing15();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743817)]
    [TypeLibFunc(1)]
    void Missing16();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743818)]
    [TypeLibFunc(1)]
    void Missing17();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743819)]
    [TypeLibFunc(1)]
    void Missing18();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743820)]
    [TypeLibFunc(1)]
    void Missing19();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743821)]
    [TypeLibFunc(1)]
    void Missing20();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743822)]
    [TypeLibFunc(1)]
    void Missing21();
    
    /// <summary>
    /// Declared as a method, so callers write Count() with parentheses.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809353)]
    int Count();
    
    /// <summary>
    /// Same lookup pattern as the participant collection, but it returns CAction. The index is
    /// again marshaled as a VARIANT.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(0)]
    [return: MarshalAs(UnmanagedType.Interface)]
    CAction Item([In(), MarshalAs(UnmanagedType.Struct)] object vIndex);
    
    /// <summary>
    /// Marshaled the same way as the participant enumerator, so foreach yields objects that must be
    /// cast to CAction.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(-4)]
    [TypeLibFunc(64)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cus" +
        "tomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
        "")]
    System.Collections.IEnumerator GetEnumerator();
  }
  
  /// <summary>
  /// Only three parameterless void members are exposed, so this interface returns no data to
  /// managed code. A cast to it still tells whether the object answers this Guid.
  /// </summary>
  [ComImport()]
  [Guid("9D86951F-4B9B-11D4-80B5-00B0D0119B1C")]
  [TypeLibType(4304)]
  public interface _CSolicitorAssignment {
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743808)]
    [TypeLibFunc(1)]
    void Missing7();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743809)]
    [TypeLibFunc(1)]
    void Missing8();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743810)]
    [TypeLibFunc(1)]
    void Missing9();
  }
  
  /// <summary>
  /// Same three slots as _CSolicitorAssignment but under a different Guid. COM treats the two as
  /// separate interfaces, so an object may support one without the other.
  /// </summary>
  [ComImport()]
  [Guid("BB00E7CF-12DB-46D1-A38E-785EE9DD6CE2")]
  [TypeLibType(4304)]
  public interface _CSolicitorAssignment2 {
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743808)]
    [TypeLibFunc(1)]
    void Missing7();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743809)]
    [TypeLibFunc(1)]
    void Missing8();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743810)]
    [TypeLibFunc(1)]
    void Missing9();
  }
  
  /// <summary>
  /// Missing7 through Missing24 make eighteen parameterless void members and nothing else. Their
  /// PreserveSig means any failure HRESULT is discarded.
  /// </summary>
  [ComImport()]
  [Guid("E5437743-4B9A-11D4-80B5-00B0D0119B1C")]
  [TypeLibType(4304)]
  public interface _CSolicitorGoal {
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743808)]
    [TypeLibFunc(1)]
    void Missing7();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743809)]
    [TypeLibFunc(1)]
    void Missing8();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743810)]
    [TypeLibFunc(1)]
    void Missing9();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743811)]
    [TypeLibFunc(1)]
    void Missing10();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743812)]
    [TypeLibFunc(1)]
    void Missing11();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743813)]
    [TypeLibFunc(1)]
    void Missing12();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743814)]
    [TypeLibFunc(1)]
    void Missing13();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743815)]
    [TypeLibFunc(1)]
    void Missing14();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743816)]
    [TypeLibFunc(1)]
    void Missing15();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743817)]
    [TypeLibFunc(1)]
    void Missing16();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743818)]
    [TypeLibFunc(1)]
    void Missing17();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743819)]
    [TypeLibFunc(1)]
    void Missing18();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743820)]
    [TypeLibFunc(1)]
    void Missing19();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743821)]
    [TypeLibFunc(1)]
    void Missing20();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743822)]
    [TypeLibFunc(1)]
    void Missing21();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743823)]
    [TypeLibFunc(1)]
    void Missing22();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743824)]
    [TypeLibFunc(1)]
    void Missing23();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743825)]
    [TypeLibFunc(1)]
    void Missing24();
  }
  
  /// <summary>
  /// Missing7 through Missing12 come first, then CloseDown is declared ahead of Init. Declaration
  /// order is slot order, not the order in which callers use the members.
  /// </summary>
  [ComImport()]
  [Guid("07CC508D-4D15-11D4-80B5-00B0D0119B1C")]
  [TypeLibType(4304)]
  [ComConversionLoss()]
  public interface _CSolicitorGoalForm {
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743808)]
    [TypeLibFunc(1)]
    void Missing7();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743809)]
    [TypeLibFunc(1)]
    void Missing8();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743810)]
    [TypeLibFunc(1)]
    void Missing9();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743811)]
    [TypeLibFunc(1)]
    void Missing10();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743812)]
    [TypeLibFunc(1)]
    void Missing11();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743813)]
    [TypeLibFunc(1)]
    void Missing12();
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809349)]
    void CloseDown();
    
    /// <summary>
    /// Unlike _CSelectAddressesForm.Init, the session context here goes in by value only, so the
    /// caller's reference is never replaced.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809350)]
    void Init([In(), MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
    
    /// <summary>
    /// All three parameters are marked Optional. oFormToCenterOn and oMoveServer go by reference,
    /// so the form may hand different objects back in those variables. bDoNotCloseDataObject is
    /// passed by value as a VARIANT_BOOL.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809351)]
    void ShowForm([In(), Out(), Optional(), MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In(), Optional()] bool bDoNotCloseDataObject, [In(), Out(), Optional(), MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveServer);
    
    /// <summary>
    /// The result comes back as a VARIANT_BOOL converted to bool. The form to center on is its only
    /// argument, passed by reference as IDispatch.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809359)]
    bool ShowFormOKCancel([In(), Out(), Optional(), MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
  }
}
