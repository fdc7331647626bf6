/*
 * Wraps a creatable COM class so managed code can call it. Every member is extern with
 * MethodImplOptions.InternalCall, so none has a managed body: the interop layer routes each call
 * to the COM object created from the class GUID. The class implements thirteen interfaces and also
 * declares public members that share names with several of them, so which implementation a call
 * reaches depends on whether the reference is typed as the class or as one of those interfaces.
 * Strings cross as BSTRs, object values as VARIANTs and interface arguments as COM interface
 * pointers. The class declares no fields, so it holds no managed state, and the declarations
 * impose no call order.
 */
namespace DRAVOLIN {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport together with the Guid makes this GUID the class identifier: `new
    /// CPledgeEnvelopeClass()` asks the runtime to activate the COM object registered under it, and
    /// FCanCreate marks the coclass as creatable. Changing the GUID points creation at a different
    /// registration. ClassInterfaceType.None means no class interface is generated, so COM and
    /// late-bound callers reach members only through the interfaces listed on this declaration.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("6F687F88-2D67-443D-8236-60A54F6D1C4A")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    public class CPledgeEnvelopeClass : DRAVOLIN._CPledgeEnvelope, CPledgeEnvelope, IBBDeletionRule, IBBTopSaveLog, IBBTopLockable, IBBFieldDefer, IBBDataObject, IBBMetaField, IBBTopObject, IBBPermissionInfo, IObjectSafety, IBBUIConfirmed, IBBSpecificRule {
        /// <summary>
        /// This is an explicit interface property, so it is reachable only through a reference
        /// typed as IBBMetaField. Code holding the class type that writes `Count()` reaches the
        /// public parameterless method further down instead, and a reference typed as
        /// IBBSpecificRule reaches that interface's own explicit Count().
        /// </summary>
        extern int IBBMetaField.Count { get; }
        
        /// <summary>
        /// This entry and the ones through Missing51 are placeholders that carry only dispatch
        /// identifiers. The identifiers rise by one per entry: Missing7 has 1610743808 and
        /// Missing51 has 1610743852, which gives 45 entries. FRestricted hides them from macro and
        /// scripting callers. PreserveSig stops a failure HRESULT from being turned into an
        /// exception, and because the return type is void, any such result is not visible to the
        /// caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing7();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing8();
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        public virtual extern void Missing9();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing10();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing11();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing12();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing13();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing14();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing15();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing16();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing17();
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        public virtual extern void Missing18();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing19();
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743821)]
        public virtual extern void Missing20();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743822)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing21();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743823)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing22();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743824)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing23();
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743825)]
        public virtual extern void Missing24();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743826)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing25();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743827)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing26();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743828)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing27();
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743829)]
        public virtual extern void Missing28();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743830)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing29();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743831)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing30();
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743832)]
        public virtual extern void Missing31();
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743833)]
        public virtual extern void Missing32();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743834)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing33();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743835)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing34();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743836)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing35();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743837)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing36();
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743838)]
        public virtual extern void Missing37();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743839)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing38();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743840)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing39();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743841)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing40();
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743842)]
        public virtual extern void Missing41();
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743843)]
        public virtual extern void Missing42();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743844)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing43();
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743845)]
        public virtual extern void Missing44();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743846)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing45();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743847)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing46();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743848)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing47();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743849)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing48();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743850)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing49();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743851)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing50();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743852)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing51();
        
        /// <summary>
        /// The DispId here starts a different range from the placeholders above; each value must
        /// match the type library for late-bound calls to reach the right member. The session
        /// context goes in as a COM interface pointer. A separate overload further down takes the
        /// context by ref, and C# picks that overload only when the caller writes `ref`.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809406)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Init([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] DRAVOLIN.IBBSessionContext oSessionContext);
        
        /// <summary>
        /// Without PreserveSig, a failure HRESULT from this call or from any other member declared
        /// this way reaches the caller as an exception, not as a return value. The same holds for
        /// every InternalCall member in this class that does not list PreserveSig.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809407)]
        public virtual extern void CloseDown();
        
        /// <summary>
        /// The optional bReadOnly defaults to false. There is also a one-argument Load(int)
        /// overload, and C# overload resolution prefers a candidate that needs no default
        /// arguments. So `obj.Load(5)` binds to Load(int), and this method runs only when both
        /// arguments are written, as in `obj.Load(5, true)`.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809408)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.InAttribute()] int lID, [System.Runtime.InteropServices.InAttribute()] bool bReadOnly = false);
        
        /// <summary>
        /// The field value is marshalled as a VARIANT (UnmanagedType.Struct on object), so any type
        /// the COM side accepts can be passed. Which field it is matched against is chosen by the
        /// EPledgeEnvelopeUniqueFields value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809409)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void LoadByField([System.Runtime.InteropServices.InAttribute()] DRAVOLIN.EPledgeEnvelopeUniqueFields lUniqueField, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vFieldValue);
        
        /// <summary>
        /// This is the public Save that a class-typed reference calls. IBBMetaField and
        /// IBBTopObject each have their own explicit Save, declared further down, and those are
        /// reached only through references of those interface types.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809410)]
        public virtual extern void Save();
        
        /// <summary>
        /// A class-typed reference calls this public Validate. A reference typed as IBBDataObject
        /// calls the explicit IBBDataObject.Validate declared below instead.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809411)]
        public virtual extern void Validate();
        
        /// <summary>
        /// A class-typed reference reaches this public Delete. IBBTopObject.Delete below is reached
        /// only through an IBBTopObject reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809412)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        
        /// <summary>
        /// The bool comes back as the call's result. Both parameters are marked In, Out and
        /// Optional, so the COM side can write a bbCantSaveReasons value and a BSTR message back
        /// into the caller's variables. IBBPermissionInfo has an explicit counterpart with the same
        /// signature further down.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809413)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool CanBeDeleted([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] ref DRAVOLIN.bbCantSaveReasons lDeniedReason, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sDeniedMsg);
        
        /// <summary>
        /// This has the same shape as CanBeDeleted: a bool result plus an in/out reason and
        /// message. Callers must pass variables, not values, because both parameters are ref.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809414)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool CanBeSaved([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] ref DRAVOLIN.bbCantSaveReasons lDeniedReason, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sDeniedMsg);
        
        /// <summary>
        /// SpecialName with the get_ prefix marks this as the accessor of a property that takes an
        /// argument. C# cannot declare such properties, so callers invoke it as a method, for
        /// example `obj.get_PledgeCards(type)`. The result is an interface pointer wrapped as
        /// CPledgeCards.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027128)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern DRAVOLIN.CPledgeCards get_PledgeCards([System.Runtime.InteropServices.InAttribute()] DRAVOLIN.EST_PledgeTypes lPledgeType);
        
        /// <summary>
        /// This returns a bool straight from the COM call; the managed side does no caching.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809415)]
        public virtual extern bool PledgeCardsExist();
        
        /// <summary>
        /// The int result is produced entirely by the COM object; nothing in this declaration
        /// bounds its range.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809416)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int CalculateNumGiftsToGenerate();
        
        /// <summary>
        /// The callback goes in as a COM interface pointer. The COM object may call back into it
        /// while this call runs, so a managed implementation of IBBProcessCallback must stay alive
        /// and usable until the call returns.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809417)]
        public virtual extern void CommitEnvelope([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] DRAVOLIN.IBBProcessCallback oProcessCallback);
        
        /// <summary>
        /// The collection comes back as an IBBStandardCollection interface pointer wrapped for
        /// managed use.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809418)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern DRAVOLIN.IBBStandardCollection GetWarnings();
        
        /// <summary>
        /// This has no DispId, unlike the members above, so it relies on the identifier the interop
        /// layer assigns. It is the public Count that a class-typed reference reaches, as distinct
        /// from IBBMetaField.Count and IBBSpecificRule.Count().
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int Count();
        
        /// <summary>
        /// The rule number is passed through unchanged, and the description returns as a BSTR
        /// converted to a managed string. A reference typed as IBBSpecificRule reaches the explicit
        /// Description declared below instead.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string Description([System.Runtime.InteropServices.InAttribute()] int lRuleNumber);
        
        /// <summary>
        /// This one-argument Valid and the two-argument Valid at the end are separate overloads.
        /// `Valid(n)` binds here, and `Valid(n, ref field)` binds to the other.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([System.Runtime.InteropServices.InAttribute()] int lRuleNumber);
        
        /// <summary>
        /// This is a separate entry from Load(int, bool). Calling it does not pass through the
        /// bReadOnly parameter of that overload.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void LoadReadOnly([System.Runtime.InteropServices.InAttribute()] int lID);
        
        /// <summary>
        /// This takes no arguments and returns nothing; any effect is inside the COM object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void DeferFields();
        
        /// <summary>
        /// The field constant is an int, the same kind of key used by get_Fields and the other
        /// per-field accessors below.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RequestException([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// bNonModal defaults to false, so `QuickView()` sends false across the interop call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void QuickView([System.Runtime.InteropServices.InAttribute()] bool bNonModal = false);
        
        /// <summary>
        /// This explicit implementation is chosen only through an IBBDataObject reference. The
        /// public Validate above is a separate entry point.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void DRAVOLIN.IBBDataObject.Validate();
        
        /// <summary>
        /// This is the setter half of the Fields indexed property. The first argument picks the
        /// field, and __MIDL_0329 carries the new value as a VARIANT. Callers write
        /// `obj.set_Fields(field, value)` because C# has no syntax for this property.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_Fields([System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object __MIDL_0329);
        
        /// <summary>
        /// This reads a field value back as a VARIANT converted to object. The caller must cast or
        /// convert it, since the managed signature fixes no type.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_Fields([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// Besides being reachable only through IBBDataObject, this entry is marked Restricted and
        /// Hidden in the type library, which keeps it out of scripting and browsing tools.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        extern void DRAVOLIN.IBBDataObject.CloseDown();
        
        /// <summary>
        /// The field constant goes in unchanged. Any failure comes back as an HRESULT and is raised
        /// as an exception, because PreserveSig is absent.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// BeginFieldsTransaction, CommitFieldsTransaction and RollbackFieldsTransaction form three
        /// separate COM calls. Whatever pairing they need is kept by the COM object, because the
        /// managed side holds no transaction state.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void BeginFieldsTransaction();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CommitFieldsTransaction();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RollbackFieldsTransaction();
        
        /// <summary>
        /// This has the same indexed-accessor form as get_Fields: an int field constant in, a
        /// VARIANT out.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// This and the following get_ accessors, through get_UserTableNumber, each take a field
        /// constant and return one attribute of that field. C# callers use the get_ method names
        /// directly.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_FieldIsForeignKey([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern DRAVOLIN.EFormatDescriptors get_FormatDescriptor([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern int get_MaxFieldLength([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// This takes an EBBSpecialFields value rather than a field constant and returns an int.
        /// That int has the same type as the field constants the neighbouring accessors accept.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern int get_SpecialFieldNumber([System.Runtime.InteropServices.InAttribute()] DRAVOLIN.EBBSpecialFields SpecialField);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern int get_TableNumber([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_Name([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_Required([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_UpdateIfNotDirty([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// The name crosses as a BSTR, and the int returned has the form of a field constant, so it
        /// can be passed to get_Fields and the other per-field accessors.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int FieldNumberFromName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sName);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern int get_StaticTableNumber([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_UserRequired([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// UserRequired, UserHidden and UserLookup each have a get_/set_ pair keyed by field
        /// constant. The MIDL-named bool argument is the new value.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_UserRequired([System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [System.Runtime.InteropServices.InAttribute()] bool __MIDL_0363);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_UserHidden([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_UserHidden([System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [System.Runtime.InteropServices.InAttribute()] bool __MIDL_0365);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_UserLookup([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_UserLookup([System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [System.Runtime.InteropServices.InAttribute()] bool __MIDL_0367);
        
        /// <summary>
        /// DisplayText also comes as a get_/set_ pair, with the text marshalled as a BSTR both
        /// ways.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_DisplayText([System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string __MIDL_0369);
        
        /// <summary>
        /// This explicit Save is chosen only through an IBBMetaField reference. A class-typed
        /// `Save()` reaches the public Save instead.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void DRAVOLIN.IBBMetaField.Save();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern int get_UserTableNumber([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_UserCanEdit([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_ReadOnly([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// The numeric bounds come back as 32-bit ints from the COM side, so only int-sized limits
        /// can be expressed.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern int get_MinNumericValue([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern int get_MaxNumericValue([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// The answer depends on two keys: the field constant and an EBBFieldProperties value.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_UserCanEditProperty([System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [System.Runtime.InteropServices.InAttribute()] DRAVOLIN.EBBFieldProperties eFieldProperty);
        
        /// <summary>
        /// ValidForSystem and ValidForObjectState both return per-field bools computed by the COM
        /// object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_ValidForSystem([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_ValidForObjectState([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// This overload takes the session context by ref with In and Out, so the COM side may
        /// replace the caller's reference. A plain `Init(ctx)` binds to the by-value overload
        /// instead.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Init([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref DRAVOLIN.IBBSessionContext oSessionContext);
        
        /// <summary>
        /// A call with one argument resolves here rather than to Load(int, bool).
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.InAttribute()] int lID);
        
        /// <summary>
        /// IBBTopObject's Delete, Save and CloseDown are explicit implementations, reached only
        /// when the reference is typed as IBBTopObject.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void DRAVOLIN.IBBTopObject.Delete();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void DRAVOLIN.IBBTopObject.Save();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void DRAVOLIN.IBBTopObject.CloseDown();
        
        /// <summary>
        /// IBBPermissionInfo's CanBeSaved and CanBeDeleted mirror the public pair in signature, but
        /// they are chosen only through an IBBPermissionInfo reference.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern bool DRAVOLIN.IBBPermissionInfo.CanBeSaved([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] ref DRAVOLIN.bbCantSaveReasons lDeniedReason, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sDeniedMsg);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern bool DRAVOLIN.IBBPermissionInfo.CanBeDeleted([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] ref DRAVOLIN.bbCantSaveReasons lDeniedReason, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sDeniedMsg);
        
        /// <summary>
        /// These follow the IObjectSafety pattern, in which a host asks which safety options an
        /// interface supports and which are enabled. Here riid is declared as an int, and the two
        /// masks come back through the ref parameters.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([System.Runtime.InteropServices.InAttribute()] int riid, [System.Runtime.InteropServices.InAttribute()] ref int pdwSupportedOptions, [System.Runtime.InteropServices.InAttribute()] ref int pdwEnabledOptions);
        
        /// <summary>
        /// The set mask chooses which option bits to change, and the enabled value gives their new
        /// state.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([System.Runtime.InteropServices.InAttribute()] int riid, [System.Runtime.InteropServices.InAttribute()] int dwOptionsSetMask, [System.Runtime.InteropServices.InAttribute()] int dwEnabledOptions);
        
        /// <summary>
        /// IBBSpecificRule's Count and Description are explicit, so a reference typed as
        /// IBBSpecificRule reaches these entries rather than the public Count and Description.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern int DRAVOLIN.IBBSpecificRule.Count();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        extern string DRAVOLIN.IBBSpecificRule.Description([System.Runtime.InteropServices.InAttribute()] int lRuleNumber);
        
        /// <summary>
        /// In this overload, lInvalidField is in/out and optional, so the COM side can report a
        /// field alongside the bool result. It is chosen whenever a second argument is passed by
        /// ref.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([System.Runtime.InteropServices.InAttribute()] int lRuleNumber, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] ref int lInvalidField);
    }
}
