/*
 * Declares managed bindings for existing COM dual interfaces: an agency summary and its parameter
 * form, an alias collection with its item and form, a relationship filter, and an amendment form
 * and server. Each interface is matched to its COM counterpart by the Guid attribute, and every
 * method is InternalCall, so the runtime forwards each call through its COM wrapper to the native
 * object; no managed logic or shared state lives here. Several interfaces pair an Init that takes
 * an IBBSessionContext with a CloseDown, but nothing in these declarations enforces any call
 * order.
 */
namespace DRAVOLIN
{
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;
  using System.Reflection;
  using System.Collections;
  
  
  
  /// <summary>
  /// Dual, hidden, non-extensible interface for the agency summary, exposing three amount getters
  /// plus Init, CloseDown and Validate after nine reserved slots.
  /// </summary>
  [ComImport, Guid("11F6F8E5-160A-421D-89B3-9AE3E069B0FB"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
  public interface _CAgencySummary
  {
    
    /// <summary>
    /// Member order fixes each method's vtable slot, so these restricted entries must stay in place
    /// and in sequence; removing or reordering them would shift every later method onto the wrong
    /// native slot. PreserveSig with a void return means a failing HRESULT from these slots is
    /// dropped rather than thrown.
    /// </summary>
    [DispId(1610743808), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
     void Missing7();
    
    [DispId(1610743809), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
     void Missing8();
    
    [DispId(1610743810), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
     void Missing9();
    
    [DispId(1610743811), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
     void Missing10();
    
    [DispId(1610743812), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
     void Missing11();
    
    [DispId(1610743813), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
     void Missing12();

    [DispId(1610743814), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
     void Missing13();
    
    [DispId(1610743815), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
     void Missing14();
    
    [DispId(1610743816), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
     void Missing15();
    
    /// <summary>
    /// The Struct return marshals a COM VARIANT into object, so the caller must inspect the runtime
    /// type of the result; the two getters that follow use the same shape.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809384)]
     [return: MarshalAs(UnmanagedType.Struct)]
    object GetAmountDesignatedData();
    
    [DispId(1610809385), MethodImpl(MethodImplOptions.InternalCall)]
     [return: MarshalAs(UnmanagedType.Struct)]
    object GetBaseAmountData();
    
    [DispId(1610809386), MethodImpl(MethodImplOptions.InternalCall)]
     [return: MarshalAs(UnmanagedType.Struct)]
    object GetAmountPaidData();
    
    /// <summary>
    /// Without PreserveSig, a failing HRESULT from this or any later non-restricted method surfaces
    /// as an exception rather than a return code.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809387)]
     void Init(
        [MarshalAs(UnmanagedType.Interface), In]
         IBBSessionContext oSessionContext);

    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809388)]
     void CloseDown();

    /// <summary>
    /// Validate returns nothing, so any validation failure the native object reports reaches
    /// managed code only as an exception from the failing HRESULT.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809389)]
     void Validate();
  }
  
  /// <summary>
  /// Parameter form interface with no reserved slots, so its three methods occupy the first slots
  /// after the IDispatch methods.
  /// </summary>
  [ComImport, Guid("75578E56-4DE0-40C3-B9D6-37D449B99A36"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
  public interface _CAgencySummaryParamsForm
  {
    
    [DispId(1610809346)]
    [MethodImpl(MethodImplOptions.InternalCall)]
     void CloseDown();
    
    [DispId(1610809347)]
    [MethodImpl(MethodImplOptions.InternalCall)]
     void Init(
        [MarshalAs(UnmanagedType.Interface), In]
         IBBSessionContext oSC);
    
    /// <summary>
    /// The IDispatch-marshaled argument is optional and passed by ref, so the native side may
    /// replace the caller's variable when the call returns.
    /// </summary>
    [DispId(1610809348)]
    [MethodImpl(MethodImplOptions.InternalCall)]
     void ShowForm(
        [MarshalAs(UnmanagedType.IDispatch), Optional, Out, In]
         ref object oFormToCenterOn);
  }
  
  /// <summary>
  /// Alias collection; DefaultMember("Item") together with DispId(0) on Item lets late-bound
  /// callers index the object directly, and inheriting IEnumerable lets C# foreach walk it through
  /// GetEnumerator.
  /// </summary>
  [ComImport, DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
  [Guid("9D8694B3-4B9B-11D4-80B5-00B0D0119B1C")]
  public interface _CAliases : IEnumerable
  {
    
    /// <summary>
    /// Six restricted slots come before Add; they must stay in this order so Add and the rest bind
    /// to the correct native positions.
    /// </summary>
    [DispId(1610743808), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
     void Missing7();

    [DispId(1610743809), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
     void Missing8();
    
    [DispId(1610743810), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
     void Missing9();
    
    [DispId(1610743811), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
     void Missing10();
    
    [DispId(1610743812), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
     void Missing11();
    
    [DispId(1610743813), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
     void Missing12();

    /// <summary>
    /// Add takes no arguments and returns the new CAlias interface, so any values for the new alias
    /// are set on the returned object.
    /// </summary>
    [DispId(1610809353), MethodImpl(MethodImplOptions.InternalCall)]
     [return: MarshalAs(UnmanagedType.Interface)]
    CAlias Add();
    
    /// <summary>
    /// Count is declared as a method, not a property, so callers must write Count() even though
    /// late-bound clients may see it differently.
    /// </summary>
    [DispId(1610809354), MethodImpl(MethodImplOptions.InternalCall)]
     int Count();
    
    /// <summary>
    /// Takes an alias ID by value and answers whether that ID is present, without fetching the
    /// item.
    /// </summary>
    [DispId(1610809357), MethodImpl(MethodImplOptions.InternalCall)]
     bool IsMember(
        [In]
         int lAliasID);
    
    /// <summary>
    /// vIndex goes across as a VARIANT, so one parameter can carry either a position or a key;
    /// which forms the native side accepts is not visible here.
    /// </summary>
    [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
     [return: MarshalAs(UnmanagedType.Interface)]
    CAlias Item(
        [MarshalAs(UnmanagedType.Struct), In]
         object vIndex);

    /// <summary>
    /// Keys returns a single VARIANT, which the caller must cast to whatever array or value the
    /// native collection places in it.
    /// </summary>
    [DispId(1610809358), MethodImpl(MethodImplOptions.InternalCall)]
     [return: MarshalAs(UnmanagedType.Struct)]
    object Keys();
    
    /// <summary>
    /// DispId(-4) is the standard COM new-enum ID; the EnumeratorToEnumVariantMarshaler wraps the
    /// returned IEnumVARIANT as a managed IEnumerator, and "new" hides the inherited
    /// IEnumerable.GetEnumerator so foreach uses this version.
    /// </summary>
    [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
     [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
     new IEnumerator GetEnumerator();
    
    /// <summary>
    /// Like Item, Remove takes a VARIANT so the same argument can carry either an alias or its key.
    /// </summary>
    [DispId(1610809362), MethodImpl(MethodImplOptions.InternalCall)]
     void Remove(
        [MarshalAs(UnmanagedType.Struct), In]
         object vAliasOrKey);
    
    /// <summary>
    /// The interface holds no transaction state of its own; pairing this call with
    /// CommitCollectionTransaction or RollbackCollectionTransaction is left to the caller.
    /// </summary>
    [DispId(1610809367), MethodImpl(MethodImplOptions.InternalCall)]
     void BeginCollectionTransaction();
    
    [DispId(1610809368), MethodImpl(MethodImplOptions.InternalCall)]
     void CommitCollectionTransaction();
    
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809369)]
     void RollbackCollectionTransaction();
  }
  
  /// <summary>
  /// Every one of its fifteen members is a restricted PreserveSig slot, so through this interface
  /// managed code can reach nothing callable by name; the slots only keep the vtable layout
  /// aligned.
  /// </summary>
  [Guid("9D8694B1-4B9B-11D4-80B5-00B0D0119B1C"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), ComImport]
  public interface _CAlias
  {
    
    [DispId(1610743808), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
     void Missing7();
    
    [DispId(1610743809), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
     void Missing8();
    
    [DispId(1610743810), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
     void Missing9();
    
    [DispId(1610743811), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
     void Missing10();
    
    [DispId(1610743812), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
     void Missing11();
    
    [DispId(1610743813), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
     void Missing12();

    [DispId(1610743814), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
     void Missing13();
    
    [DispId(1610743815), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
     void Missing14();
    
    [DispId(1610743816), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
     void Missing15();
    
    [DispId(1610743817), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
     void Missing16();
    
    [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743818)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
     void Missing17();
    
    [DispId(1610743819), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
     void Missing18();
    
    [DispId(1610743820), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
     void Missing19();
    
    [DispId(1610743821), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
     void Missing20();
    
    [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743822)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
     void Missing21();
  }
  
  /// <summary>
  /// Alias form interface with no reserved slots; its property accessors share one DispId.
  /// </summary>
  [Guid("A8E1EB77-65C2-11D5-8044-00E0290ECC04"), ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
  public interface _CAliasesForm
  {
    
    /// <summary>
    /// Both arguments are ref In/Out, so the native form can overwrite the caller's session context
    /// and centering variables; the second argument is optional and marshaled as IDispatch.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809346)]
     void Init(
        [Out, In][MarshalAs(UnmanagedType.Interface)]
         ref IBBSessionContext oSC,
        [Optional, Out, In][MarshalAs(UnmanagedType.IDispatch)]
         ref object oFormToCenterOn);
    
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809347)]
     void CloseDown();
    
    /// <summary>
    /// SpecialName and the DispId shared with set_ConstituentObject make this pair the get and put
    /// halves of one COM property rather than two unrelated methods.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027073)]
     [return: MarshalAs(UnmanagedType.Interface)]
    IBBDataObject get_ConstituentObject();
    
    /// <summary>
    /// The new value is passed by ref In/Out, so the caller's variable may change after the call
    /// returns.
    /// </summary>
    [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(1745027073)]
     void set_ConstituentObject(
        [In, Out][MarshalAs(UnmanagedType.Interface)]
         ref IBBDataObject __MIDL_2740);
    
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809348)]
     void ShowForm();
  }
  
  /// <summary>
  /// Filter interface holding only a single collection-valued property, split into a setter and
  /// getter that share one DispId.
  /// </summary>
  [Guid("4B76B7CF-6192-4F9A-848F-1BD24E1BCF43"), ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
  public interface _CAllRelFilter
  {
    
    /// <summary>
    /// Declared before its getter, so the setter takes the earlier vtable slot; swapping the two
    /// declarations would swap which native entry each one calls.
    /// </summary>
    [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(1745027075)]
     void set_IndOrgExcludeIDs(
        [In, Out][MarshalAs(UnmanagedType.Interface)]
         ref IBBStandardCollection __MIDL_2519);
    
    [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027075)]
     [return: MarshalAs(UnmanagedType.Interface)]
    IBBStandardCollection get_IndOrgExcludeIDs();
  }
  
  /// <summary>
  /// Amendment form interface: three reserved slots, then a GiftObject property, Init, CloseDown
  /// and ShowForm, in that vtable order.
  /// </summary>
  [Guid("841A173B-F6B3-40FE-94C7-D5D4A5E3714E"), ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
  public interface _CAmendmentForm
  {

    [DispId(1610743808), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
     void Missing7();
    
    [DispId(1610743809), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
     void Missing8();
    
    [DispId(1610743810), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
     void Missing9();
    
    /// <summary>
    /// The GiftObject getter and setter share a DispId and must stay adjacent in this order to
    /// match the native property layout.
    /// </summary>
    [DispId(1745027073), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
     [return: MarshalAs(UnmanagedType.Interface)]
    IBBDataObject get_GiftObject();
    
    [DispId(1745027073), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
     void set_GiftObject(
        [MarshalAs(UnmanagedType.Interface), In, Out]
         ref IBBDataObject __MIDL_4036);

    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809348)]
     void Init(
        [In]
        [MarshalAs(UnmanagedType.Interface)]
         IBBSessionContext oSC);
    
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809349)]
     void CloseDown();
    
    /// <summary>
    /// All three arguments are optional and passed by ref; bViewOnly defaults to false when
    /// omitted, and oMoveServer is marshaled as an interface pointer while oFormToCenterOn goes as
    /// IDispatch.
    /// </summary>
    [DispId(1610809350), MethodImpl(MethodImplOptions.InternalCall)]
     void ShowForm(
        [In, Out, Optional]
        [MarshalAs(UnmanagedType.IDispatch)]
         ref object oFormToCenterOn,
        [MarshalAs(UnmanagedType.Interface), Optional, Out, In]
         ref IBBMoveServer oMoveServer,
        [In, Out, Optional, DefaultParameterValue(false)]
         ref bool bViewOnly);
  }
  
  /// <summary>
  /// Amendment server interface: three reserved slots, then Init, CloseDown, and amendment add,
  /// edit and remove calls ending with Validate and Save.
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("8CF5155A-B658-42F3-A6BB-13FDEA4B7DF9"), ComImport]
  public interface _CAmendmentServer
  {
    
    [DispId(1610743808), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
     void Missing7();
    
    [DispId(1610743809), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
     void Missing8();
    
    [DispId(1610743810), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
     void Missing9();
    
    /// <summary>
    /// Unlike the other Init methods here, this one also takes a CGift, tying the server to a
    /// single gift passed in alongside the session context.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809345)]
     void Init(
        [MarshalAs(UnmanagedType.Interface), In]
         IBBSessionContext oSC,
        [MarshalAs(UnmanagedType.Interface), In]
         CGift oGift);
    
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809346)]
     void CloseDown();
    
    [DispId(1610809347), MethodImpl(MethodImplOptions.InternalCall)]
     [return: MarshalAs(UnmanagedType.Interface)]
    IBBAmendment AddAmendment();
    
    /// <summary>
    /// The amendment or its key is passed as a ref VARIANT, so either form fits one parameter and
    /// the native side may rewrite the caller's variable; the edited IBBAmendment comes back as the
    /// result.
    /// </summary>
    [DispId(1610809348), MethodImpl(MethodImplOptions.InternalCall)]
     [return: MarshalAs(UnmanagedType.Interface)]
    IBBAmendment EditAmendment(
        [Out, In, MarshalAs(UnmanagedType.Struct)]
         ref object vAmendmentOrKey);
    
    /// <summary>
    /// Uses the same ref VARIANT argument shape as EditAmendment but returns nothing.
    /// </summary>
    [DispId(1610809349), MethodImpl(MethodImplOptions.InternalCall)]
     void RemoveAmendment(
        [In, Out, MarshalAs(UnmanagedType.Struct)]
         ref object vAmendmentOrKey);
    
    /// <summary>
    /// Reports problems only through a failing HRESULT, which the runtime raises as an exception
    /// because this method does not preserve its signature.
    /// </summary>
    [DispId(1610809350), MethodImpl(MethodImplOptions.InternalCall)]
     void Validate();
    
    /// <summary>
    /// Save likewise returns nothing; a failed save reaches managed code only as an exception.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809351)]
     void Save();
  }
}
