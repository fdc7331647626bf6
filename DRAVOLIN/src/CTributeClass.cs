/*
 * Declares a managed wrapper class for a COM component. The ComImport and Guid attributes make
 * `new CTributeClass()` create the COM object by that class id. Every member is extern with
 * MethodCodeType.Runtime, so it has no managed body and the runtime forwards each call through the
 * matching COM interface. The class keeps no managed state: field values, rules, permissions and
 * transactions all live in the COM object. Members group by interface: field metadata read by
 * field constant, rule checks by rule number, save and delete permission checks, data-object field
 * access with transactions, and listener callbacks for object events.
 */
namespace DRAVOLIN
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	
	/// <summary>
	/// <para>Provides access to the object interface of</para>
	/// <para>Tribute</para>
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("9D8694F2-4B9B-11D4-80B5-00B0D0119B1C")]
	[ComImport()]
	public class CTributeClass : _CTribute, CTribute, IBBSpecificRule, IBBMetaField, IBBDeletionRule, IBBUIConfirmed, IBBDataObject, IBBPermissionInfo, IBBObjectListener
	{
        /// <summary>
        /// Explicit IBBMetaField implementation, reached only through an IBBMetaField reference.
        /// Code holding the class type sees the public Count() method instead, which is a separate
        /// COM call.
        /// </summary>
        extern int IBBMetaField.Count { get; }
		/// <summary>
		/// Missing7 through Missing24 take and return nothing and carry consecutive dispatch ids
		/// marked FRestricted, which keeps them out of reach of macro languages. Unlike every other
		/// member they are PreserveSig, so the runtime does not turn a failure HRESULT from them
		/// into an exception.
		/// </summary>
		[DispId(1610743808)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Missing7();
		[DispId(1610743809)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Missing8();
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743810)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Missing9();
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743811)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Missing10();
		[DispId(1610743812)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Missing11();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610743813)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing12();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610743814)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing13();
		[DispId(1610743815)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Missing14();
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743816)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Missing15();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610743817)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing16();
		[DispId(1610743818)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Missing17();
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610743819)]
		public virtual extern void Missing18();
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743820)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Missing19();
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610743821)]
		public virtual extern void Missing20();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743822)]
		public virtual extern void Missing21();
		[DispId(1610743823)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Missing22();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743824)]
		public virtual extern void Missing23();
		[DispId(1610743825)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Missing24();
		
		/// <summary>
		/// Returns whether the object may be deleted. Both ref parameters are In/Out: the caller's
		/// values go in, and whatever the COM side writes (a reason code and a BSTR message) comes
		/// back. Optional lets COM-aware callers omit them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809421)]
		public virtual extern bool CanBeDeleted([In, Out, Optional()] ref bbCantSaveReasons lDeniedReason, [Out, MarshalAs(UnmanagedType.BStr), In, Optional()] ref string sDeniedMsg);
		/// <summary>
		/// Same contract as CanBeDeleted, applied to saving. The IBBPermissionInfo versions of both
		/// checks are declared separately as explicit members further down, so which one runs
		/// depends on whether the caller holds the class or the interface reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809422)]
		public virtual extern bool CanBeSaved([In, Out, Optional()] ref bbCantSaveReasons lDeniedReason, [Out, MarshalAs(UnmanagedType.BStr), In, Optional()] ref string sDeniedMsg);
		
		/// <summary>
		/// Rule count as a method. It is distinct from the IBBMetaField.Count property and the
		/// explicit IBBDeletionRule.Count(), and each is its own interface entry on the COM side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int Count();
		
		/// <summary>
		/// Range checking of lRuleNumber is left to the COM object, since this declaration adds
		/// none. The marshaller converts the BSTR result to a managed string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Description([In] int lRuleNumber);
		
		/// <summary>
		/// This overload reports, through lInvalidField (passed in and back out), the field the COM
		/// object flags. The one-argument Valid(int) further down is a separate overload without
		/// that output.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool Valid([In] int lRuleNumber, [In, Out, Optional()] ref int lInvalidField);
		
		/// <summary>
		/// The get_/set_ members are indexed COM properties exposed as methods, because C# cannot
		/// declare properties with parameters, and each is keyed by a field constant. Struct
		/// marshalling returns a VARIANT as object, so the managed type of the result depends on
		/// the field.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_DefaultValue([In] int lFieldConstant);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int get_MaxFieldLength([In] int lFieldConstant);
		
		/// <summary>
		/// Takes a special-field enum and returns an int field number, which can then be passed to
		/// the accessors that take a field constant.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int get_TableNumber([In] int lFieldConstant);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name([In] int lFieldConstant);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_Required([In] int lFieldConstant);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);
		
		/// <summary>
		/// Maps a field name, sent as a BSTR, back to the int field constant that the other
		/// accessors take.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int FieldNumberFromName([MarshalAs(UnmanagedType.BStr), In] string sName);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int get_StaticTableNumber([In] int lFieldConstant);
		
		/// <summary>
		/// UserRequired, UserHidden and UserLookup are each read/write pairs. In each setter the
		/// second argument carries the new flag value for the field named by the first.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_UserRequired([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_UserHidden([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_UserLookup([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_DisplayText([In] int lFieldConstant);
		
		/// <summary>
		/// Sets the display text for one field, with the string sent as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_DisplayText([In] int lFieldConstant, [MarshalAs(UnmanagedType.BStr), In] string __MIDL_0369);
		/// <summary>
		/// Takes no arguments and returns nothing. Because this member is not PreserveSig, a
		/// failure HRESULT from the COM object surfaces as a managed exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Save();
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int get_UserTableNumber([In] int lFieldConstant);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_UserCanEdit([In] int lFieldConstant);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_ReadOnly([In] int lFieldConstant);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int get_MinNumericValue([In] int lFieldConstant);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int get_MaxNumericValue([In] int lFieldConstant);
		
		/// <summary>
		/// Unlike the other per-field getters, this one takes a second key, the EBBFieldProperties
		/// value, to ask about a single property of the field.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_ValidForSystem([In] int lFieldConstant);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);
		/// <summary>
		/// Explicit IBBDeletionRule members. Callers on the class see the public Count() and
		/// Description(), while these run only through an IBBDeletionRule reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern int IBBDeletionRule.Count();
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern string IBBDeletionRule.Description([In] int lRuleNumber);
		/// <summary>
		/// One-argument overload with no lInvalidField output, unlike the Valid declared earlier.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool Valid([In] int lRuleNumber);
		/// <summary>
		/// DefaultParameterValue(false) means a caller that omits bNonModal passes false.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void QuickView([In, Optional(), DefaultParameterValue(false)] bool bNonModal);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Validate();
		/// <summary>
		/// Field values go in and come out as VARIANT (Struct marshalling), so any managed value
		/// that maps to a VARIANT can be passed. The new value is the last argument, after the
		/// field constant.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_Fields([In] int lFieldConstant, [MarshalAs(UnmanagedType.Struct), In] object __MIDL_0329);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_Fields([In] int lFieldConstant);
		/// <summary>
		/// FHidden hides CloseDown from type-library browsers and FRestricted from macro languages,
		/// but it stays callable from C# through this class.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void CloseDown();
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ValidateField([In] int lFieldConstant);
		
		/// <summary>
		/// Begin, Commit and Rollback are three independent COM calls, and this wrapper tracks no
		/// state between them. Pairing each Begin with one Commit or Rollback is left to the caller
		/// and the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void BeginFieldsTransaction();
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void CommitFieldsTransaction();
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void RollbackFieldsTransaction();
		/// <summary>
		/// Explicit IBBPermissionInfo versions of the save and delete checks, with the same In/Out
		/// reason and message parameters as the public ones.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern bool IBBPermissionInfo.CanBeSaved([In, Out, Optional()] ref bbCantSaveReasons lDeniedReason, [Out, Optional(), MarshalAs(UnmanagedType.BStr), In] ref string sDeniedMsg);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern bool IBBPermissionInfo.CanBeDeleted([In, Out, Optional()] ref bbCantSaveReasons lDeniedReason, [Out, Optional(), MarshalAs(UnmanagedType.BStr), In] ref string sDeniedMsg);
		
		/// <summary>
		/// Listener callback. bCancel is In/Out, so a value set by the callee is copied back to the
		/// caller after the call, and oDataObject crosses as a COM interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ObjectEvent([In] bbObjectEvents lObjectEvent, [In] bbDataObjConstants lObjectType, [MarshalAs(UnmanagedType.Interface), In] IBBDataObject oDataObject, [In, Out] ref bool bCancel);
		
		/// <summary>
		/// Same shape as ObjectEvent, but the object is passed as IBBMetaField and its kind is
		/// given by bbMetaObjects.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void MetaObjectEvent([In] bbObjectEvents lObjectEvent, [In] bbMetaObjects lObjectType, [In, MarshalAs(UnmanagedType.Interface)] IBBMetaField oMetaObject, [In, Out] ref bool bCancel);
	}
}
