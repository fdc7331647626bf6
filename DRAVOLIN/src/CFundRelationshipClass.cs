/*
 * Exposes a COM object to managed code as a class whose members are all extern stubs, so every
 * call is forwarded by the runtime to the COM object and no logic runs in C#. The class implements
 * a dozen COM interfaces. Where several interfaces declare the same member, one public virtual
 * method serves them. Same-named members that must bind to one particular interface are written as
 * explicit implementations. Strings cross as BSTR and loosely typed values as VARIANT. The class
 * holds no fields and enforces no call order of its own.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{

    /// <summary>
    /// The CoClass CFundRelationshipClass.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("BB22AA70-7FFD-4D0A-A0E0-1212B6B799C0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CFundRelationshipClass : _CFundRelationship, CFundRelationship, IBBTopLockable, IBBPermissionInfo, IObjectSafety, IBBTopSaveLog, IBBDataObject, IBBMetaField, IBBSpecificRule, IBBDeletionRule, IBBTopObject, IBBUIConfirmed
    {
        /// <summary>
        /// Written as an explicit implementation because a public property named Count would clash
        /// with the public Count() method below. Reading it needs an IBBMetaField reference, as in
        /// ((IBBMetaField)obj).Count.
        /// </summary>
        extern int IBBMetaField.Count { get; }

        /// <summary>
        /// PreserveSig stops the runtime from turning a failing HRESULT from these stubs into an
        /// exception. FRestricted marks the slot as not for late-bound or scripting callers. The
        /// stubs Missing7 through Missing48 take DispIds 1610743808 to 1610743849 in steps of one,
        /// which is 42 slots. Each takes no arguments and returns nothing on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing7();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing8();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing9();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743811)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing10();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing11();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing12();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743814)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing13();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743815)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing14();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743816)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing15();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743817)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing16();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743818)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing17();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743819)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing18();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743820)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing19();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743821)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing20();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743822)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing21();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743823)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing22();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743824)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing23();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743825)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing24();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743826)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing25();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743827)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing26();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743828)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing27();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743829)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing28();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743830)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing29();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743831)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing30();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743832)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing31();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743833)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing32();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743834)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing33();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743835)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing34();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743836)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing35();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743837)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing36();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743838)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing37();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743839)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing38();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743840)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing39();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743841)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing40();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743842)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing41();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743843)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing42();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743844)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing43();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743845)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing44();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743846)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing45();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743847)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing46();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743848)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing47();

        /// <summary>
        /// Missing48 is the last restricted stub. Its DispId, 1610743849, is 41 above Missing7's,
        /// matching the 42 consecutive slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743849)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing48();

        /// <summary>
        /// The session context is passed by ref with In and Out, so the COM side may hand back a
        /// different reference and the caller's variable holds it after the call. This member and
        /// the ones below lack PreserveSig, so a failing HRESULT surfaces as an exception instead
        /// of a return code. DispIds restart here at 1610809401 and rise by one through Delete at
        /// 1610809409.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809401)]
        public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);

        /// <summary>
        /// This public Save implicitly implements Save for each listed interface that declares it
        /// and has no explicit implementation here. Calls made through an IBBMetaField or
        /// IBBTopObject reference go instead to the explicit Save members further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809402)]
        public virtual extern void Save();

        /// <summary>
        /// Calls made through an IBBDataObject reference reach the separate explicit Validate
        /// below, not this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809403)]
        public virtual extern void Validate();

        /// <summary>
        /// IBBDataObject and IBBTopObject each have their own explicit CloseDown below, so the
        /// member reached depends on the reference type used.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809404)]
        public virtual extern void CloseDown();

        /// <summary>
        /// Returns whether deletion is allowed. Both ref parameters are In/Out, so a reason code
        /// and a BSTR message written by the COM object are copied back into the caller's
        /// variables. IBBPermissionInfo has its own explicit slot for this check.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809405)]
        public virtual extern bool CanBeDeleted([In, Out, Optional] ref bbCantSaveReasons lDeniedReason, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);

        /// <summary>
        /// Mirrors CanBeDeleted, with the same In/Out reason and message parameters. A call through
        /// IBBPermissionInfo goes to the explicit member below instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809406)]
        public virtual extern bool CanBeSaved([In, Out, Optional] ref bbCantSaveReasons lDeniedReason, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);

        /// <summary>
        /// Consider obj.Load(5). It binds to the one-argument Load(int) further down, since C#
        /// prefers a candidate that needs no default filled in. Only obj.Load(5, false) or
        /// obj.Load(5, true) reaches this member, which carries DispId 1610809407.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809407)]
        public virtual extern void Load([In] System.Int32 lID, [In] bool bReadOnly = false);

        /// <summary>
        /// vFieldValue is marshaled as a VARIANT, so a boxed int, a string or another
        /// variant-compatible value can be passed. lUniqueField is an enum value sent as is.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809408)]
        public virtual extern void LoadByField([In] bbFUNDRelationUniqueFields lUniqueField, [In, MarshalAs(UnmanagedType.Struct)] object vFieldValue);

        /// <summary>
        /// A call through an IBBTopObject reference reaches the explicit Delete at the end of the
        /// class, not this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809409)]
        public virtual extern void Delete();

        /// <summary>
        /// Unlike the members above, this member and every member after it carry no DispId
        /// attribute here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadReadOnly([In] System.Int32 lID);

        /// <summary>
        /// Reached only through an IBBPermissionInfo reference. A call on the class type binds to
        /// the public CanBeSaved above, which is a distinct member even though the signature
        /// matches.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IBBPermissionInfo.CanBeSaved([In, Out, Optional] ref bbCantSaveReasons lDeniedReason, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);

        /// <summary>
        /// As with the explicit CanBeSaved, only an IBBPermissionInfo reference reaches this slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IBBPermissionInfo.CanBeDeleted([In, Out, Optional] ref bbCantSaveReasons lDeniedReason, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);

        /// <summary>
        /// This is an IObjectSafety member. The interface id is declared here as a plain int. The
        /// two option masks are ints passed by reference, so the callee writes directly into the
        /// caller's variables.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);

        /// <summary>
        /// Under the IObjectSafety contract, dwOptionsSetMask picks which option bits change and
        /// dwEnabledOptions gives their new values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);

        /// <summary>
        /// bNonModal defaults to false, so QuickView() sends false to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QuickView([In] bool bNonModal = false);

        /// <summary>
        /// Only an IBBDataObject reference reaches this slot. The public Validate above is
        /// separate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBDataObject.Validate();

        /// <summary>
        /// Indexed field access is split into set_Fields and get_Fields methods because C# cannot
        /// declare a named parameterized property. lFieldConstant picks the field, and the value
        /// travels as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Fields([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);

        /// <summary>
        /// The VARIANT comes back as a managed object, such as a boxed int or a string, which the
        /// caller must cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Fields([In] int lFieldConstant);

        /// <summary>
        /// Besides being explicit, this slot is flagged hidden and restricted in the type library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
        extern void IBBDataObject.CloseDown();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField([In] int lFieldConstant);

        /// <summary>
        /// Nothing in this class pairs BeginFieldsTransaction with CommitFieldsTransaction or
        /// RollbackFieldsTransaction. Each is an independent COM call, so any pairing has to be
        /// kept by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginFieldsTransaction();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CommitFieldsTransaction();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RollbackFieldsTransaction();

        /// <summary>
        /// This and the getters that follow take the same int field constant as get_Fields and
        /// set_Fields. Each is one COM call with no caching here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern System.Int32 get_MaxFieldLength([In] int lFieldConstant);

        /// <summary>
        /// This getter is keyed by an EBBSpecialFields value rather than an int field constant,
        /// though it returns an Int32 like the other numeric getters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern System.Int32 get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern System.Int32 get_TableNumber([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_Required([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);

        /// <summary>
        /// Takes a BSTR name and returns an int of the same type the metadata getters take, so its
        /// result can be passed straight to them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int FieldNumberFromName([In, MarshalAs(UnmanagedType.BStr)] string sName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern System.Int32 get_StaticTableNumber([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserRequired([In] int lFieldConstant);

        /// <summary>
        /// Setters such as this one pair with the getter of the same suffix. The bool parameter
        /// keeps its generated name __MIDL_0363.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserHidden([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserLookup([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_DisplayText([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);

        /// <summary>
        /// Only an IBBMetaField reference reaches this Save. Calls on the class type use the public
        /// Save above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBMetaField.Save();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_UserTableNumber([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserCanEdit([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ReadOnly([In] int lFieldConstant);

        /// <summary>
        /// This getter and get_MaxNumericValue both return Int32, so any bound the COM object
        /// reports arrives as a 32-bit value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern System.Int32 get_MinNumericValue([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern System.Int32 get_MaxNumericValue([In] int lFieldConstant);

        /// <summary>
        /// Keyed by two values, the field constant and an EBBFieldProperties value, which are sent
        /// unchanged to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ValidForSystem([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);

        /// <summary>
        /// Count here is a method. The IBBMetaField.Count property and the IBBDeletionRule.Count
        /// method are separate explicit members, so the result depends on which reference the call
        /// goes through.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Count();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Description([In] int lRuleNumber);

        /// <summary>
        /// lInvalidField is In/Out, so the COM object can write back an int field number when it
        /// reports a rule as not valid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([In] int lRuleNumber, [In, Out, Optional] ref int lInvalidField);

        /// <summary>
        /// Only an IBBDeletionRule reference reaches this Count. The public Count() above is a
        /// different slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IBBDeletionRule.Count();

        /// <summary>
        /// Same signature as the public Description, but this slot is reachable only through
        /// IBBDeletionRule.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IBBDeletionRule.Description([In] int lRuleNumber);

        /// <summary>
        /// obj.Valid(2) binds to this overload, because it needs no omitted argument. Passing a ref
        /// int selects the two-parameter Valid above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([In] int lRuleNumber);

        /// <summary>
        /// Only an IBBTopObject reference reaches this Init. It has the same ref-in/out session
        /// context behaviour as the public Init.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBTopObject.Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);

        /// <summary>
        /// This is the one-argument Load, chosen by obj.Load(id) in preference to Load(int, bool)
        /// as traced at that member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] int lID);

        /// <summary>
        /// Only an IBBTopObject reference reaches this Delete. It is separate from the public
        /// Delete.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBTopObject.Delete();

        /// <summary>
        /// This Save is the IBBTopObject slot. Calls on the class type, or through any interface
        /// without its own explicit Save, use the public Save.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBTopObject.Save();

        /// <summary>
        /// This is the last explicit IBBTopObject member. CloseDown thus has three slots in total:
        /// the public one, IBBDataObject's and this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBTopObject.CloseDown();
    }
}
