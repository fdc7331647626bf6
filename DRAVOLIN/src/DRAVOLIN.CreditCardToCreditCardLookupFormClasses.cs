/*
 * Declares two COM-imported classes through which managed code reaches a credit card data object
 * and a credit card lookup form that live in a COM server. Every member is extern, so the runtime
 * forwards each call to the COM object named by the class Guid. CCreditCardClass exposes field
 * values keyed by integer field constants, per-field metadata, rule checks, and save and delete
 * permission checks. CCreditCardLookupFormClass exposes a gift object property, setup with a
 * session context, form display and object-safety options. The two types connect through
 * IBBDataObject, which CCreditCardClass implements and which the form's GiftObject property
 * carries.
 */
namespace DRAVOLIN { 
    using System; 
    using System.Runtime.CompilerServices; 
    using System.Runtime.InteropServices; 
     
    
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so callers reach members
    /// through the listed interfaces. Unlike the lookup form class below, this class carries no
    /// TypeLibType FCanCreate flag.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [Guid("C9197AFB-5EFC-11D2-BCEB-00E0290E133D")]
    public class CCreditCardClass : _CCreditCard, CCreditCard, IBBDataObject, IBBSpecificRule, IBBMetaField, IBBDeletionRule, IBBUIConfirmed, IBBPermissionInfo {
        /// <summary>
        /// This explicit IBBMetaField.Count is a property, separate from the public Count() method
        /// further down, and it can be read only through an IBBMetaField reference.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// Missing7 through Missing24 take consecutive dispatch IDs, 1610743808 up to 1610743825,
        /// which makes 18 members. FRestricted keeps them from macro-level callers, and PreserveSig
        /// stops a failing HRESULT from being turned into an exception.
        /// </summary>
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing7();
        
        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing8();
        
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing9();
        
        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing10();
        
        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing11();
        
        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing12();
        
        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing13();
        
        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing14();
        
        [DispId(1610743816)]
        [MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing15();
        
        [DispId(1610743817)]
        [MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing16();
        
        [DispId(1610743818)]
        [MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing17();
        
        [DispId(1610743819)]
        [MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing18();
        
        [DispId(1610743820)]
        [MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing19();
        
        [DispId(1610743821)]
        [MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing20();
        
        [DispId(1610743822)]
        [MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing21();
        
        [DispId(1610743823)]
        [MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing22();
        
        [DispId(1610743824)]
        [MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing23();
        
        [DispId(1610743825)]
        [MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing24();
        
        /// <summary>
        /// bNonModal defaults to false, so a call with no argument asks for the modal variant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QuickView([In] bool bNonModal = false);
        
        /// <summary>
        /// Validate takes no field argument, unlike ValidateField below, which checks a single
        /// field constant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
        
        /// <summary>
        /// set_Fields and get_Fields form one indexed property keyed by the field constant.
        /// UnmanagedType.Struct marshals the value as a VARIANT, so whatever is passed must convert
        /// to one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_Fields([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);
        
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern object get_Fields([In] int lFieldConstant);
        
        /// <summary>
        /// Restricted and hidden, so type-library browsers and scripting callers do not list it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted|TypeLibFuncFlags.FHidden)]
        public virtual extern void CloseDown();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField([In] int lFieldConstant);
        
        /// <summary>
        /// Begin, Commit and Rollback are three independent COM calls. Nothing in this class ties
        /// them together, so any pairing rule is kept by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginFieldsTransaction();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CommitFieldsTransaction();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RollbackFieldsTransaction();
        
        /// <summary>
        /// This public Count, with Description and the two-argument Valid, numbers rules by
        /// lRuleNumber. The deletion-rule versions are explicit members below and are reached only
        /// through an IBBDeletionRule cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Count();
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string Description([In] int lRuleNumber);
        
        /// <summary>
        /// The optional in/out lInvalidField lets the COM side pass back the field that broke the
        /// rule, through the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([In] int lRuleNumber, [In, Out, Optional] ref int lInvalidField);
        
        /// <summary>
        /// The metadata getters from here on take the same field constants as the Fields property.
        /// Each answers one question per field: default value, format, length, table or flags.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern object get_DefaultValue([In] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern int get_MaxFieldLength([In] int lFieldConstant);
        
        /// <summary>
        /// This maps an EBBSpecialFields value to a field number that can then be used with the
        /// field-keyed members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern int get_TableNumber([In] int lFieldConstant);
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern string get_Name([In] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_Required([In] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);
        
        /// <summary>
        /// This turns a field name, sent as a BSTR, into the integer field constant used by the
        /// indexed members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int FieldNumberFromName([In, MarshalAs(UnmanagedType.BStr)] string sName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern int get_StaticTableNumber([In] int lFieldConstant);
        
        /// <summary>
        /// UserRequired, UserHidden, UserLookup and DisplayText each have a getter and a setter.
        /// The other per-field metadata here is get-only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_UserRequired([In] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_UserHidden([In] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_UserLookup([In] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern string get_DisplayText([In] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_DisplayText([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);
        
        /// <summary>
        /// Save has no result. CanBeSaved, at the end of the class, is the member that reports a
        /// denial reason.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern int get_UserTableNumber([In] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_UserCanEdit([In] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_ReadOnly([In] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern int get_MinNumericValue([In] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern int get_MaxNumericValue([In] int lFieldConstant);
        
        /// <summary>
        /// This adds a second key, an EBBFieldProperties value, so editability is asked per
        /// property of a field rather than for the field as a whole.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_ValidForSystem([In] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);
        
        /// <summary>
        /// These are explicit IBBDeletionRule members, kept apart from the public Count and
        /// Description so that the deletion-rule set is counted and described separately.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IBBDeletionRule.Count();
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern string IBBDeletionRule.Description([In] int lRuleNumber);
        
        /// <summary>
        /// This one-argument Valid overload has no lInvalidField out value, so it reports only pass
        /// or fail for the rule number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([In] int lRuleNumber);
        
        /// <summary>
        /// Both reason and message are optional in/out parameters. A caller that passes variables
        /// gets the bbCantSaveReasons code and a BSTR message back through them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanBeSaved([In, Out, Optional] ref bbCantSaveReasons lDeniedReason, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanBeDeleted([In, Out, Optional] ref bbCantSaveReasons lDeniedReason, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
    }
    
    /// <summary>
    /// FCanCreate marks this class as creatable from the type library, so it can be created through
    /// its Guid.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    [Guid("BF6A2A30-C695-11D2-BD1C-00E0290E1347")]
    public class CCreditCardLookupFormClass : _CCreditCardLookupForm, CCreditCardLookupForm, IObjectSafety, IBBCreditCardLookupForm {
        /// <summary>
        /// Missing7 to Missing9 reuse the first three dispatch IDs of the series above. Dispatch
        /// IDs are scoped to each interface, so the overlap does not collide.
        /// </summary>
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing7();
        
        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing8();
        
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing9();
        
        /// <summary>
        /// The getter and the setter share DispId 1745027072, which makes them the get and put
        /// halves of one GiftObject property.
        /// </summary>
        [DispId(1745027072)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern IBBDataObject get_GiftObject();
        
        /// <summary>
        /// The setter takes the IBBDataObject by ref, so callers must pass a variable rather than
        /// an expression.
        /// </summary>
        [DispId(1745027072)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_GiftObject([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_3887);
        
        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseDown();
        
        /// <summary>
        /// Init hands the form an IBBSessionContext. It has no return value, so any failure comes
        /// back through the COM call's HRESULT.
        /// </summary>
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        
        /// <summary>
        /// bModal and bViewOnly both default to false. oFormToCenterOn is an optional in/out
        /// IDispatch reference.
        /// </summary>
        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In] bool bViewOnly = false);
        
        /// <summary>
        /// GetInterfaceSafetyOptions and SetInterfaceSafetyOptions are the IObjectSafety pair. The
        /// getter reports options through its two ref parameters, and the setter applies a mask and
        /// the enabled bits for the given riid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }
}
