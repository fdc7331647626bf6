/*
 * Declares a managed proxy class for a COM object, so .NET code can create that object and call
 * its members for field metadata, field values, rules, permissions, events, validation and saving.
 * Every member is extern and its code comes from the runtime, so each call is forwarded to the COM
 * object; this class holds no managed state or logic. Data crosses the boundary as COM types:
 * strings as BSTR and values as VARIANT, and most per-field queries are keyed by an integer field
 * constant. Several interfaces declare members with the same names, so the class keeps separate
 * explicit implementations for some of them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace DRAVOLIN
{
	/// <summary>
	/// ComImport with this Guid as the CLSID means that constructing the class asks COM to create
	/// the registered object, and creation fails with a COMException if no class is registered
	/// under it. With ClassInterfaceType.None no class interface is generated, so COM clients see
	/// only the interfaces listed on the declaration.
	/// </summary>
	[Guid("D6AE3182-BD25-11D2-BD12-00E0290E1347")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class COrganizationClass : _COrganization, COrganization, IBBRelationships, IBBObjectListener, IBBUIConfirmed, IBBMetaField, IBBSpecificRule, IBBDeletionRule, IBBPermissionInfo, IBBDataObject
	{
        /// <summary>
        /// Explicit implementation, so it is reached only through an IBBMetaField reference;
        /// calling Count on a COrganizationClass reference binds to the public Count() method
        /// further down, and an IBBDeletionRule reference binds to its own explicit Count().
        /// </summary>
        extern int IBBMetaField.Count { get; }
		/// <summary>
		/// PreserveSig stops the failure HRESULT from being turned into an exception, and with a
		/// void return any failure code is dropped without reaching the caller. FRestricted hides
		/// the member from late-bound and scripting clients. The DispIds of Missing7 through
		/// Missing39 climb by one, from 1610743808 to 1610743840, and late-bound callers dispatch
		/// by these numbers, so keep each pairing as it is.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743808)]
		public virtual extern void Missing7();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743809)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing8();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743810)]
		public virtual extern void Missing9();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743811)]
		public virtual extern void Missing10();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743812)]
		public virtual extern void Missing11();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743813)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing12();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743814)]
		public virtual extern void Missing13();

		[DispId(1610743815)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Missing14();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743816)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing15();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743817)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Missing16();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743818)]
		public virtual extern void Missing17();

		[DispId(1610743819)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing18();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743820)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing19();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743821)]
		public virtual extern void Missing20();

		[DispId(1610743822)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing21();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743823)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing22();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743824)]
		public virtual extern void Missing23();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743825)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing24();

		[DispId(1610743826)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing25();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743827)]
		public virtual extern void Missing26();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743828)]
		public virtual extern void Missing27();

		[DispId(1610743829)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing28();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743830)]
		public virtual extern void Missing29();

		[DispId(1610743831)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing30();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743832)]
		public virtual extern void Missing31();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743833)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing32();

		[DispId(1610743834)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing33();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743835)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Missing34();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743836)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Missing35();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743837)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing36();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743838)]
		public virtual extern void Missing37();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743839)]
		public virtual extern void Missing38();

		/// <summary>
		/// Last of the restricted run; the DispIds on the members below start a separate,
		/// non-contiguous range, so they cannot be derived by counting on from this one.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743840)]
		public virtual extern void Missing39();

		/// <summary>
		/// Without PreserveSig a failure HRESULT comes back as a COMException, so a failed check
		/// reaches the caller only as a thrown exception. Calls through IBBDataObject go to the
		/// separate explicit IBBDataObject.Validate instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809421)]
		public virtual extern void Validate();

		/// <summary>
		/// The bool is the answer; the reason and message are in/out references, so the COM object
		/// can write values into the caller's variables. Calls made through an IBBPermissionInfo
		/// reference bind to the explicit implementation further down, not to this method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809467)]
		public virtual extern bool CanBeDeleted([In][Optional][Out] ref bbCantSaveReasons lDeniedReason, [In][Out][MarshalAs(UnmanagedType.BStr)][Optional] ref string sDeniedMsg);

		/// <summary>
		/// Same calling shape as CanBeDeleted: bool result, with reason and message written back
		/// through the references; IBBPermissionInfo callers reach the explicit version.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809468)]
		public virtual extern bool CanBeSaved([In][Optional][Out] ref bbCantSaveReasons lDeniedReason, [In][Out][MarshalAs(UnmanagedType.BStr)][Optional] ref string sDeniedMsg);

		/// <summary>
		/// Takes no arguments, so the answer depends only on the COM object's current state.
		/// </summary>
		[DispId(1610809470)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool RelationIsGiftAcknowledgee();

		/// <summary>
		/// Unlike the other per-field accessors, which take a plain int, this one takes an
		/// ERelationshipFields value. The get_ prefix is how an indexed COM property appears in C#,
		/// which has no syntax for indexed properties.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int get_GetFieldOffset([In] ERelationshipFields lFieldConstant);

		/// <summary>
		/// bCancel is passed by reference, so whatever value the COM side leaves in it is what the
		/// caller sees after the call returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void ObjectEvent([In] bbObjectEvents lObjectEvent, [In] bbDataObjConstants lObjectType, [MarshalAs(UnmanagedType.Interface)][In] IBBDataObject oDataObject, [In][Out] ref bool bCancel);

		/// <summary>
		/// Same pattern as ObjectEvent, but the object is passed as an IBBMetaField and typed by
		/// bbMetaObjects; bCancel is likewise written back to the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void MetaObjectEvent([In] bbObjectEvents lObjectEvent, [In] bbMetaObjects lObjectType, [MarshalAs(UnmanagedType.Interface)][In] IBBMetaField oMetaObject, [In][Out] ref bool bCancel);

		/// <summary>
		/// The value comes back as a VARIANT boxed into object, so its runtime type depends on the
		/// field and callers must check or cast it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_DefaultValue([In] int lFieldConstant);

		/// <summary>
		/// Each per-field query from here on takes the same integer field constant, and can be
		/// combined with FieldNumberFromName to start from a name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);

		/// <summary>
		/// Returns a 32-bit int, so the length it reports must fit in that range.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int get_MaxFieldLength([In] int lFieldConstant);

		/// <summary>
		/// Takes an EBBSpecialFields value and returns an int, which can then be passed to the
		/// per-field accessors that take a field constant.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int get_TableNumber([In] int lFieldConstant);

		/// <summary>
		/// The BSTR return is marshalled into a new managed string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool get_Required([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);

		/// <summary>
		/// Maps a name to a field number, the inverse direction of get_Name; the COM object decides
		/// what is returned for an unknown name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int FieldNumberFromName([MarshalAs(UnmanagedType.BStr)][In] string sName);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int get_StaticTableNumber([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool get_UserRequired([In] int lFieldConstant);

		/// <summary>
		/// __MIDL_0363 is the value being assigned; together with get_UserRequired this forms one
		/// indexed read/write property.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool get_UserHidden([In] int lFieldConstant);

		/// <summary>
		/// Setter half of the UserHidden pair; __MIDL_0365 carries the new value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool get_UserLookup([In] int lFieldConstant);

		/// <summary>
		/// Setter half of the UserLookup pair; __MIDL_0367 carries the new value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_DisplayText([In] int lFieldConstant);

		/// <summary>
		/// The new text is marshalled to a BSTR for the call; it pairs with get_DisplayText for the
		/// same field constant.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void set_DisplayText([In] int lFieldConstant, [MarshalAs(UnmanagedType.BStr)][In] string __MIDL_0369);

		/// <summary>
		/// No managed code here calls CanBeSaved or Validate first; each forwards on its own, and a
		/// failure here is raised as a COMException.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Save();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int get_UserTableNumber([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool get_UserCanEdit([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool get_ReadOnly([In] int lFieldConstant);

		/// <summary>
		/// The minimum and maximum are plain 32-bit ints, so bounds outside that range cannot be
		/// expressed through these two getters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int get_MinNumericValue([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int get_MaxNumericValue([In] int lFieldConstant);

		/// <summary>
		/// Keyed by both a field constant and an EBBFieldProperties value, so the answer can differ
		/// per property of the same field.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool get_ValidForSystem([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);

		/// <summary>
		/// This public Count, together with Description and Valid, is the set that is not bound to
		/// IBBDeletionRule; the deletion-rule versions are the explicit members below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int Count();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Description([In] int lRuleNumber);

		/// <summary>
		/// lInvalidField is an in/out reference, so the COM object can write a field number back to
		/// the caller alongside the bool result.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool Valid([In] int lRuleNumber, [In][Optional][Out] ref int lInvalidField);

		/// <summary>
		/// Explicit implementation, reachable only through an IBBDeletionRule reference; it is a
		/// separate call from the public Count().
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern int IBBDeletionRule.Count();

		/// <summary>
		/// Explicit deletion-rule counterpart of the public Description; the lRuleNumber argument
		/// is interpreted by the COM object.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern string IBBDeletionRule.Description([In] int lRuleNumber);

		/// <summary>
		/// Overload without the invalid-field output, so only the bool result comes back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool Valid([In] int lRuleNumber);

		/// <summary>
		/// Explicit IBBPermissionInfo implementation; a call on the class reference binds to the
		/// public CanBeSaved instead, even though the two share a signature.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern bool IBBPermissionInfo.CanBeSaved([In][Optional][Out] ref bbCantSaveReasons lDeniedReason, [In][Out][Optional][MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);

		/// <summary>
		/// Explicit IBBPermissionInfo counterpart of the public CanBeDeleted, with the reason and
		/// message again passed by reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern bool IBBPermissionInfo.CanBeDeleted([In][Out][Optional] ref bbCantSaveReasons lDeniedReason, [Optional][Out][MarshalAs(UnmanagedType.BStr)][In] ref string sDeniedMsg);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void QuickView([In][Optional] bool bNonModal);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IBBDataObject.Validate();

		/// <summary>
		/// The value is marshalled as a VARIANT, so any boxed type can be passed, and the COM
		/// object decides what it accepts for the given field constant.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void set_Fields([In] int lFieldConstant, [In][MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);

		/// <summary>
		/// Reader half of the Fields indexed property; the returned object is an unboxed VARIANT
		/// whose type depends on the field.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern object get_Fields([In] int lFieldConstant);

		/// <summary>
		/// Marked restricted and hidden, so type-library browsers and late-bound clients do not
		/// list it, but managed code can still call it directly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		public virtual extern void CloseDown();

		/// <summary>
		/// Single-field form of Validate, keyed by the same field constant as get_Fields and
		/// set_Fields.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void ValidateField([In] int lFieldConstant);

		/// <summary>
		/// No managed code enforces any order between this call and CommitFieldsTransaction or
		/// RollbackFieldsTransaction; any ordering rule is applied by the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void BeginFieldsTransaction();

		/// <summary>
		/// Failure of this call surfaces as a COMException because the signature is not preserved.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void CommitFieldsTransaction();

		/// <summary>
		/// Like Commit, this forwards straight to the COM object and throws a COMException if the
		/// returned HRESULT reports failure.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void RollbackFieldsTransaction();
	}
}
