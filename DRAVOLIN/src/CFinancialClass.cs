/*
 * Declares a managed proxy for a COM class, identified by its Guid, that presents one object
 * through nine interfaces covering field metadata, relationships, permissions, rules and data
 * access. No member has a body: each is extern with InternalCall, so the runtime's COM interop
 * layer forwards every call to the COM object, and all state, validation and persistence live on
 * that side. Per-field members take an int field constant and either return facts about that field
 * or read and write its value as a VARIANT through get_Fields and set_Fields. Rule members count
 * rules and test them by number, while Save, Validate, CanBeSaved and CanBeDeleted act on the
 * whole object. Nothing in these declarations enforces an order of calls, such as asking
 * CanBeSaved before Save or ending BeginFieldsTransaction with a commit or rollback.
 */
namespace DRAVOLIN
{
	#pragma warning disable 108, 114

	/// <summary>
	/// ComImport means creating this class with new goes through COM, using the Guid below as the
	/// class identifier, instead of allocating a managed object; changing the Guid changes which
	/// COM class is instantiated.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("42FD6FCB-C03C-11D2-BD15-00E0290E1347")]
	[global::System.Runtime.InteropServices.ClassInterface((short)0)]
	public class CFinancialClass : _CFinancial, CFinancial, IBBMetaField, IBBRelationships, IBBUIConfirmed, IBBPermissionInfo, IBBSpecificRule, IBBDataObject, IBBDeletionRule
	{
        /// <summary>
        /// Explicit implementation of a Count property for IBBMetaField, so code holding an
        /// IBBMetaField reference reads this property while code holding the class calls the public
        /// Count() method declared later; the two are separate members.
        /// </summary>
        extern int IBBMetaField.Count { get; }
		/// <summary>
		/// Missing7 through Missing33 form one run of 27 parameterless void methods with this same
		/// attribute set; PreserveSig switches off HRESULT-to-exception translation, so a failure
		/// inside any of them does not raise an exception in managed code.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610743808)]
		[global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
		public virtual extern void Missing7();
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610743809)]
		[global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
		public virtual extern void Missing8();
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610743810)]
		[global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
		public virtual extern void Missing9();
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610743811)]
		[global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
		public virtual extern void Missing10();
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610743812)]
		[global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
		public virtual extern void Missing11();
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610743813)]
		[global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
		public virtual extern void Missing12();
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610743814)]
		[global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
		public virtual extern void Missing13();
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610743815)]
		[global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
		public virtual extern void Missing14();
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610743816)]
		[global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
		public virtual extern void Missing15();
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610743817)]
		[global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
		public virtual extern void Missing16();
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610743818)]
		[global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
		public virtual extern void Missing17();
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610743819)]
		[global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
		public virtual extern void Missing18();
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610743820)]
		[global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
		public virtual extern void Missing19();
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610743821)]
		[global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
		public virtual extern void Missing20();
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610743822)]
		[global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
		public virtual extern void Missing21();
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610743823)]
		[global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
		public virtual extern void Missing22();
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610743824)]
		[global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
		public virtual extern void Missing23();
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610743825)]
		[global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
		public virtual extern void Missing24();
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610743826)]
		[global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
		public virtual extern void Missing25();
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610743827)]
		[global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
		public virtual extern void Missing26();
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610743828)]
		[global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
		public virtual extern void Missing27();
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610743829)]
		[global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
		public virtual extern void Missing28();
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610743830)]
		[global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
		public virtual extern void Missing29();
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610743831)]
		[global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
		public virtual extern void Missing30();
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610743832)]
		[global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
		public virtual extern void Missing31();
		/// <summary>
		/// Missing32 and Missing33 close the run of parameterless methods; the members after them
		/// carry no PreserveSig, so a failure HRESULT from those calls surfaces as a managed
		/// exception.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610743833)]
		[global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
		public virtual extern void Missing32();
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610743834)]
		[global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
		public virtual extern void Missing33();
		/// <summary>
		/// Public Validate is what class-typed callers reach; code holding an IBBDataObject
		/// reference calls the explicit IBBDataObject.Validate declared later instead, and the two
		/// are separate entries in this class.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610809408)]
		public virtual extern void Validate();
		/// <summary>
		/// Both parameters are ref with In and Out, so the caller's variables travel to the COM
		/// object and may be overwritten on return; the bool result says whether deletion is
		/// allowed, and the reason code and message are where a refusal is described.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610809440)]
		public virtual extern bool CanBeDeleted([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.Optional] ref bbCantSaveReasons lDeniedReason, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sDeniedMsg);
		/// <summary>
		/// Same parameter shape as CanBeDeleted; a caller that wants the reason for a false result
		/// must read lDeniedReason and sDeniedMsg after the call, since the bool alone does not
		/// carry it.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610809441)]
		public virtual extern bool CanBeSaved([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.Optional] ref bbCantSaveReasons lDeniedReason, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sDeniedMsg);
		/// <summary>
		/// The result is marshaled as a VARIANT and arrives as object, so its runtime type depends
		/// on the field; callers must cast or test it rather than assume one type for every field
		/// constant.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
		public virtual extern object get_DefaultValue([global::System.Runtime.InteropServices.In] int lFieldConstant);
		/// <summary>
		/// Reports per field whether it is a foreign key; like the other get_ members that take
		/// lFieldConstant, its answer for an unknown constant is whatever the COM object returns or
		/// raises.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public virtual extern bool get_FieldIsForeignKey([global::System.Runtime.InteropServices.In] int lFieldConstant);
		/// <summary>
		/// The format descriptor comes back as the EFormatDescriptors enum instead of a raw int, so
		/// callers can switch on its named values.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public virtual extern EFormatDescriptors get_FormatDescriptor([global::System.Runtime.InteropServices.In] int lFieldConstant);
		/// <summary>
		/// The maximum length is an int per field; no length check happens here, so enforcing it
		/// against values passed to set_Fields is up to callers or the COM object.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public virtual extern int get_MaxFieldLength([global::System.Runtime.InteropServices.In] int lFieldConstant);
		/// <summary>
		/// Unlike the neighbouring getters, this one is keyed by the EBBSpecialFields enum and
		/// returns an int field number, which can then be passed as lFieldConstant to the other
		/// per-field members.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public virtual extern int get_SpecialFieldNumber([global::System.Runtime.InteropServices.In] global::DRAVOLIN.EBBSpecialFields SpecialField);
		/// <summary>
		/// get_TableNumber, get_StaticTableNumber and get_UserTableNumber are three separate calls
		/// taking the same field constant; nothing here ties their results together, so code should
		/// not assume they return equal numbers.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public virtual extern int get_TableNumber([global::System.Runtime.InteropServices.In] int lFieldConstant);
		/// <summary>
		/// The name is marshaled as a BSTR and comes back as a managed string.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string get_Name([global::System.Runtime.InteropServices.In] int lFieldConstant);
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public virtual extern bool get_Required([global::System.Runtime.InteropServices.In] int lFieldConstant);
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public virtual extern bool get_UpdateIfNotDirty([global::System.Runtime.InteropServices.In] int lFieldConstant);
		/// <summary>
		/// Maps a name passed as a BSTR to an int field number; whether this number round-trips
		/// with get_Name is decided by the COM object, not by this declaration.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int FieldNumberFromName([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sName);
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public virtual extern int get_StaticTableNumber([global::System.Runtime.InteropServices.In] int lFieldConstant);
		/// <summary>
		/// get_UserRequired and set_UserRequired form a get/set pair keyed by field; SpecialName
		/// marks them as accessor methods, so they are called here as methods with the field
		/// constant as first argument.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public virtual extern bool get_UserRequired([global::System.Runtime.InteropServices.In] int lFieldConstant);
		/// <summary>
		/// __MIDL_0363 is the new bool value for the field given by lFieldConstant; the same shape
		/// repeats for set_UserHidden with __MIDL_0365 and set_UserLookup with __MIDL_0367.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public virtual extern void set_UserRequired([global::System.Runtime.InteropServices.In] int lFieldConstant, [global::System.Runtime.InteropServices.In] bool __MIDL_0363);
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public virtual extern bool get_UserHidden([global::System.Runtime.InteropServices.In] int lFieldConstant);
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public virtual extern void set_UserHidden([global::System.Runtime.InteropServices.In] int lFieldConstant, [global::System.Runtime.InteropServices.In] bool __MIDL_0365);
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public virtual extern bool get_UserLookup([global::System.Runtime.InteropServices.In] int lFieldConstant);
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public virtual extern void set_UserLookup([global::System.Runtime.InteropServices.In] int lFieldConstant, [global::System.Runtime.InteropServices.In] bool __MIDL_0367);
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string get_DisplayText([global::System.Runtime.InteropServices.In] int lFieldConstant);
		/// <summary>
		/// Writes the per-field display text as a BSTR in __MIDL_0369; it pairs with
		/// get_DisplayText above, keyed by the same field constant.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public virtual extern void set_DisplayText([global::System.Runtime.InteropServices.In] int lFieldConstant, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string __MIDL_0369);
		/// <summary>
		/// Save takes no arguments and returns nothing, so success is signalled only by the absence
		/// of an exception, since this member has no PreserveSig and a failure HRESULT becomes one.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Save();
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public virtual extern int get_UserTableNumber([global::System.Runtime.InteropServices.In] int lFieldConstant);
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public virtual extern bool get_UserCanEdit([global::System.Runtime.InteropServices.In] int lFieldConstant);
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public virtual extern bool get_ReadOnly([global::System.Runtime.InteropServices.In] int lFieldConstant);
		/// <summary>
		/// get_MinNumericValue and get_MaxNumericValue return int bounds per field; these
		/// declarations do no range checking, so a value outside the bounds is caught only if the
		/// COM object checks it.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public virtual extern int get_MinNumericValue([global::System.Runtime.InteropServices.In] int lFieldConstant);
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public virtual extern int get_MaxNumericValue([global::System.Runtime.InteropServices.In] int lFieldConstant);
		/// <summary>
		/// Takes two inputs, the field constant and an EBBFieldProperties value, and answers
		/// whether the user may edit that property of that field, separately from get_UserCanEdit,
		/// which answers for the field as a whole.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public virtual extern bool get_UserCanEditProperty([global::System.Runtime.InteropServices.In] int lFieldConstant, [global::System.Runtime.InteropServices.In] global::DRAVOLIN.EBBFieldProperties eFieldProperty);
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public virtual extern bool get_ValidForSystem([global::System.Runtime.InteropServices.In] int lFieldConstant);
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public virtual extern bool get_ValidForObjectState([global::System.Runtime.InteropServices.In] int lFieldConstant);
		/// <summary>
		/// Despite its parameter name, this getter takes an ERelationshipFields enum rather than an
		/// int field constant, so it accepts only that enum's values.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public virtual extern int get_GetFieldOffset([global::System.Runtime.InteropServices.In] global::DRAVOLIN.ERelationshipFields lFieldConstant);
		/// <summary>
		/// Explicit IBBPermissionInfo.CanBeSaved: calls through an IBBPermissionInfo reference land
		/// here, not on the public CanBeSaved, even though both have the same parameters.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern bool global::DRAVOLIN.IBBPermissionInfo.CanBeSaved([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.Optional] ref bbCantSaveReasons lDeniedReason, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sDeniedMsg);
		/// <summary>
		/// Explicit IBBPermissionInfo.CanBeDeleted, separate from the public CanBeDeleted in the
		/// same way as CanBeSaved above.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern bool global::DRAVOLIN.IBBPermissionInfo.CanBeDeleted([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.Optional] ref bbCantSaveReasons lDeniedReason, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sDeniedMsg);
		/// <summary>
		/// Public Count() method, distinct from the explicit IBBMetaField.Count property and from
		/// the explicit IBBDeletionRule.Count below; which count a caller gets depends on the
		/// reference type it calls through.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int Count();
		/// <summary>
		/// Returns the description for one rule number; rule numbers come from the range that Count
		/// reports, and an out-of-range number is handled by the COM object, not here.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string Description([global::System.Runtime.InteropServices.In] int lRuleNumber);
		/// <summary>
		/// Tests rule lRuleNumber; lInvalidField is ref In and Out, so after a false result the
		/// caller's variable may hold the field the COM object blames, and it must be passed as a
		/// variable, not a constant.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool Valid([global::System.Runtime.InteropServices.In] int lRuleNumber, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.Optional] ref int lInvalidField);
		/// <summary>
		/// bNonModal defaults to false, so a call with no argument passes false to the COM object.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void QuickView([global::System.Runtime.InteropServices.In] bool bNonModal = false);
		/// <summary>
		/// Explicit IBBDataObject.Validate, reached only through an IBBDataObject reference;
		/// class-typed calls reach the public Validate declared earlier instead.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void global::DRAVOLIN.IBBDataObject.Validate();
		/// <summary>
		/// set_Fields and get_Fields read and write a field's value as a VARIANT keyed by
		/// lFieldConstant; __MIDL_0329 is the new value, and its managed type decides the VARIANT
		/// type the COM object receives.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public virtual extern void set_Fields([global::System.Runtime.InteropServices.In] int lFieldConstant, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object __MIDL_0329);
		/// <summary>
		/// The value comes back as object from a VARIANT, so callers must check or cast its type
		/// per field before use.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
		public virtual extern object get_Fields([global::System.Runtime.InteropServices.In] int lFieldConstant);
		/// <summary>
		/// (short)65 combines TypeLibFuncFlags.FRestricted (1) and FHidden (64), so the method is
		/// both restricted and hidden from type library browsers.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.TypeLibFunc((short)65)]
		public virtual extern void CloseDown();
		/// <summary>
		/// Validates one field by constant and returns nothing; a failure HRESULT surfaces as an
		/// exception, so a failed check shows up as an exception from this call.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ValidateField([global::System.Runtime.InteropServices.In] int lFieldConstant);
		/// <summary>
		/// BeginFieldsTransaction, CommitFieldsTransaction and RollbackFieldsTransaction are three
		/// independent calls; nothing here pairs them, so a caller that begins must itself make
		/// sure a commit or rollback follows, including on exception paths.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void BeginFieldsTransaction();
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void CommitFieldsTransaction();
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void RollbackFieldsTransaction();
		/// <summary>
		/// Explicit IBBDeletionRule.Count, so a caller holding an IBBDeletionRule reference gets
		/// this count rather than the public Count().
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern int global::DRAVOLIN.IBBDeletionRule.Count();
		/// <summary>
		/// Explicit IBBDeletionRule.Description; its rule numbers are those counted by
		/// IBBDeletionRule.Count, not by the public Count().
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		extern string global::DRAVOLIN.IBBDeletionRule.Description([global::System.Runtime.InteropServices.In] int lRuleNumber);
		/// <summary>
		/// Public single-argument overload of Valid; unlike Valid(int, ref int) above it reports no
		/// invalid field, and C# picks the overload by the number of arguments passed.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool Valid([global::System.Runtime.InteropServices.In] int lRuleNumber);
	}
}
