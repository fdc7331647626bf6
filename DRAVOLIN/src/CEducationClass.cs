/*
 * Wraps a COM data object, created from the CLSID in its Guid, whose members are all extern calls
 * that the runtime forwards to the native object. Field values are read and written through
 * get_Fields and set_Fields using an integer field constant. A set of per-field getters, keyed by
 * the same constant, reports metadata such as name, length, numeric range, default and required
 * state. Changes can be grouped with the field-transaction calls, checked with Validate,
 * ValidateField and the numbered rule members, and stored with Save. CanBeSaved and CanBeDeleted
 * report whether saving or deleting is allowed. Several implemented interfaces declare members
 * with the same names, so some of them are implemented explicitly.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("707EC464-C1CB-11D2-BD17-00E0290E1347"), ClassInterface(ClassInterfaceType.None), ComImport]
	public class CEducationClass : _CEducation, CEducation, IBBMetaField, IBBRelationships, IBBUIConfirmed, IBBPermissionInfo, IBBSpecificRule, IBBDataObject, IBBDeletionRule
	{
        /// <summary>
        /// This is an explicit IBBMetaField property, reachable only through an IBBMetaField
        /// reference; the public Count() method further down is a separate member, so the two are
        /// not interchangeable.
        /// </summary>
        extern int IBBMetaField.Count { get; }
		/// <summary>
		/// Missing7 through Missing33 are flagged restricted in the type library and carry
		/// PreserveSig while returning void, so any failure code they produce is dropped instead of
		/// being raised as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743808)]
		public virtual extern void Missing7();
		[TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743809), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void Missing8();
		[DispId(1610743810), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void Missing9();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1610743811), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing10();
		[DispId(1610743812), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void Missing11();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743813)]
		public virtual extern void Missing12();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1610743814), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing13();
		[TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1610743815)]
		public virtual extern void Missing14();
		[DispId(1610743816), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing15();
		[TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743817), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void Missing16();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1610743818), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing17();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1610743819), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing18();
		[DispId(1610743820), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void Missing19();
		[DispId(1610743821), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void Missing20();
		[DispId(1610743822), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing21();
		[TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743823), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void Missing22();
		[TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743824), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void Missing23();
		[DispId(1610743825), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void Missing24();
		[TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743826), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void Missing25();
		[DispId(1610743827), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void Missing26();
		[TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743828), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void Missing27();
		[DispId(1610743829), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing28();
		[DispId(1610743830), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing29();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743831)]
		public virtual extern void Missing30();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743832)]
		public virtual extern void Missing31();
		[DispId(1610743833), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void Missing32();
		[DispId(1610743834), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing33();
		/// <summary>
		/// Unlike the Missing members, this member and all that follow lack PreserveSig, so a
		/// failing call on the COM object surfaces as an exception rather than as a return code.
		/// </summary>
		[DispId(1610809409), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Validate();
		/// <summary>
		/// Both parameters are optional and passed by reference, so the COM object can write a
		/// bbCantSaveReasons code and a message back to the caller alongside the bool result.
		/// </summary>
		[DispId(1610809445), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanBeDeleted([In][Out][Optional] ref bbCantSaveReasons lDeniedReason, [In][Out][Optional][MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
		/// <summary>
		/// Follows the same pattern as CanBeDeleted: a bool result plus an optional reason code and
		/// message returned by reference, applied to saving.
		/// </summary>
		[DispId(1610809446), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanBeSaved([In][Out][Optional] ref bbCantSaveReasons lDeniedReason, [In][Out][Optional][MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
		/// <summary>
		/// The default value comes back as a VARIANT marshaled to object, so its runtime type
		/// depends on which field constant is passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_DefaultValue([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern int get_MaxFieldLength([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern int get_TableNumber([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern bool get_Required([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);
		/// <summary>
		/// Maps a field name to the integer constant that every per-field member here takes, so
		/// callers can look up a field by name and then use the number everywhere else.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int FieldNumberFromName([In][MarshalAs(UnmanagedType.BStr)] string sName);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_StaticTableNumber([In] int lFieldConstant);
		/// <summary>
		/// Each User member pairs a getter with a setter that takes the field constant and a bool,
		/// so these flags can be changed per field, unlike get_Required, which has no setter here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern bool get_UserRequired([In] int lFieldConstant);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern bool get_UserHidden([In] int lFieldConstant);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UserLookup([In] int lFieldConstant);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);
		/// <summary>
		/// Display text is both readable and settable per field, with the string passed to and from
		/// the COM object as a BSTR.
		/// </summary>
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_DisplayText([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern void set_DisplayText([In] int lFieldConstant, [In][MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);
		/// <summary>
		/// Save takes no arguments and returns nothing, so a refusal or error can only surface as
		/// an exception; CanBeSaved is the member that reports a reason code and message.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save();
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern int get_UserTableNumber([In] int lFieldConstant);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UserCanEdit([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern bool get_ReadOnly([In] int lFieldConstant);
		/// <summary>
		/// Both numeric bounds come back as 32-bit ints, so these getters cannot express limits
		/// outside that range.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern int get_MinNumericValue([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern int get_MaxNumericValue([In] int lFieldConstant);
		/// <summary>
		/// Unlike the other per-field getters, this one takes a second key, an EBBFieldProperties
		/// value, so its answer applies to one property of one field.
		/// </summary>
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_ValidForSystem([In] int lFieldConstant);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);
		/// <summary>
		/// This getter is keyed by an ERelationshipFields value instead of the plain integer field
		/// constant that the other getters use.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern int get_GetFieldOffset([In] ERelationshipFields lFieldConstant);
		/// <summary>
		/// These are the explicit IBBPermissionInfo versions of CanBeSaved and CanBeDeleted: a call
		/// made through an IBBPermissionInfo reference lands here, while a call on the class type
		/// uses the public members with the same signatures.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IBBPermissionInfo.CanBeSaved([In][Out][Optional] ref bbCantSaveReasons lDeniedReason, [In][Out][Optional][MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IBBPermissionInfo.CanBeDeleted([In][Out][Optional] ref bbCantSaveReasons lDeniedReason, [In][Out][Optional][MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
		/// <summary>
		/// Count, Description and the two-argument Valid form a numbered rule set: a caller reads
		/// Count, then passes a rule number to Description for its text and to Valid for its
		/// result. Valid can also write a field constant back through its optional reference
		/// argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Count();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Description([In] int lRuleNumber);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Valid([In] int lRuleNumber, [In][Out][Optional] ref int lInvalidField);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QuickView([In] bool bNonModal = false);
		/// <summary>
		/// This is the explicit IBBDataObject version of Validate, reached through that interface,
		/// while the public Validate serves calls made on the class type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBBDataObject.Validate();
		/// <summary>
		/// Field values travel as VARIANTs, so any object assigned must be a type that COM can
		/// place in a VARIANT; the field constant picks which field is written or read.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern void set_Fields([In] int lFieldConstant, [In][MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_Fields([In] int lFieldConstant);
		/// <summary>
		/// CloseDown is flagged restricted and hidden in the type library, so browsing tools do not
		/// list it, yet it remains a public method on this class.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CloseDown();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ValidateField([In] int lFieldConstant);
		/// <summary>
		/// Begin, Commit and Rollback take no handle, so whatever transaction they bracket is held
		/// inside the COM object rather than by the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeginFieldsTransaction();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CommitFieldsTransaction();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RollbackFieldsTransaction();
		/// <summary>
		/// IBBDeletionRule has its own Count and Description, implemented explicitly so they do not
		/// clash with the public rule members of the same name; a caller must cast to
		/// IBBDeletionRule to reach them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int IBBDeletionRule.Count();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string IBBDeletionRule.Description([In] int lRuleNumber);
		/// <summary>
		/// This one-argument overload sits beside the Valid that also has an optional reference
		/// parameter; for a call such as Valid(3), C# prefers this overload because it needs no
		/// omitted optional argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Valid([In] int lRuleNumber);
	}
}
