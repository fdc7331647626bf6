/*
 * Declares a managed wrapper for one COM event seat object, so .NET code can create it and call
 * its members; nothing runs in managed code, because every member is extern and the runtime
 * forwards each call to the COM object registered under the class GUID. The object brings together
 * field metadata queries, rule checks, per-user field settings, field value access, field
 * transactions, and save or delete gating, all reached through the interfaces it implements. Many
 * members take an integer field constant and read or change one property of that field, with
 * values crossing as VARIANT or BSTR. No state is kept on the managed side, so every read goes
 * back to the COM object.
 */
using System.Runtime.InteropServices;

namespace DRAVOLIN
{

	/// <summary>
	/// ComImport with this Guid makes new CEventSeatClass() ask COM to create the class registered
	/// under that CLSID, and creation fails with a COMException if it is not registered.
	/// ClassInterface value 0 is ClassInterfaceType.None, so no class interface is generated and
	/// members are reached through the listed interfaces.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.ClassInterface((short)0)]
	[global::System.Runtime.InteropServices.Guid("B9F83EF2-8F70-11D2-BD1D-00E02907E1E5")]
	public class CEventSeatClass : _CEventSeat, CEventSeat, IBBMetaField, IBBSpecificRule, IBBDeletionRule, IBBUIConfirmed, IBBDataObject, IBBPermissionInfo
	{
        /// <summary>
        /// Explicit read-only property of IBBMetaField, reachable only through an IBBMetaField
        /// reference. It is a separate member from the public Count() method and from
        /// IBBDeletionRule.Count(), so the value a caller gets depends on which reference type it
        /// calls through.
        /// </summary>
        extern int IBBMetaField.Count { get; }
		/// <summary>
		/// TypeLibFunc value 1 is FRestricted. PreserveSig with a void return means the HRESULT the
		/// COM object returns is discarded rather than turned into an exception, so a failing call
		/// here passes silently. This declaration pattern repeats for Missing7 through Missing24,
		/// with DispIds rising by one from 1610743808.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		[global::System.Runtime.InteropServices.DispId(1610743808)]
		[global::System.Runtime.InteropServices.TypeLibFunc(1)]
		public virtual extern void Missing7();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		[global::System.Runtime.InteropServices.DispId(1610743809)]
		[global::System.Runtime.InteropServices.TypeLibFunc(1)]
		public virtual extern void Missing8();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		[global::System.Runtime.InteropServices.DispId(1610743810)]
		[global::System.Runtime.InteropServices.TypeLibFunc(1)]
		public virtual extern void Missing9();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		[global::System.Runtime.InteropServices.DispId(1610743811)]
		[global::System.Runtime.InteropServices.TypeLibFunc(1)]
		public virtual extern void Missing10();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		[global::System.Runtime.InteropServices.DispId(1610743812)]
		[global::System.Runtime.InteropServices.TypeLibFunc(1)]
		public virtual extern void Missing11();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		[global::System.Runtime.InteropServices.DispId(1610743813)]
		[global::System.Runtime.InteropServices.TypeLibFunc(1)]
		public virtual extern void Missing12();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		[global::System.Runtime.InteropServices.DispId(1610743814)]
		[global::System.Runtime.InteropServices.TypeLibFunc(1)]
		public virtual extern void Missing13();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		[global::System.Runtime.InteropServices.DispId(1610743815)]
		[global::System.Runtime.InteropServices.TypeLibFunc(1)]
		public virtual extern void Missing14();

		/// <summary>
		/// Missing15 is the ninth of the run, with DispId 1610743816. Like the others, it takes no
		/// arguments and gives the caller no result and no exception from a failing HRESULT.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		[global::System.Runtime.InteropServices.DispId(1610743816)]
		[global::System.Runtime.InteropServices.TypeLibFunc(1)]
		public virtual extern void Missing15();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		[global::System.Runtime.InteropServices.DispId(1610743817)]
		[global::System.Runtime.InteropServices.TypeLibFunc(1)]
		public virtual extern void Missing16();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		[global::System.Runtime.InteropServices.DispId(1610743818)]
		[global::System.Runtime.InteropServices.TypeLibFunc(1)]
		public virtual extern void Missing17();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		[global::System.Runtime.InteropServices.DispId(1610743819)]
		[global::System.Runtime.InteropServices.TypeLibFunc(1)]
		public virtual extern void Missing18();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		[global::System.Runtime.InteropServices.DispId(1610743820)]
		[global::System.Runtime.InteropServices.TypeLibFunc(1)]
		public virtual extern void Missing19();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		[global::System.Runtime.InteropServices.DispId(1610743821)]
		[global::System.Runtime.InteropServices.TypeLibFunc(1)]
		public virtual extern void Missing20();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		[global::System.Runtime.InteropServices.DispId(1610743822)]
		[global::System.Runtime.InteropServices.TypeLibFunc(1)]
		public virtual extern void Missing21();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		[global::System.Runtime.InteropServices.DispId(1610743823)]
		[global::System.Runtime.InteropServices.TypeLibFunc(1)]
		public virtual extern void Missing22();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		[global::System.Runtime.InteropServices.DispId(1610743824)]
		[global::System.Runtime.InteropServices.TypeLibFunc(1)]
		public virtual extern void Missing23();

		/// <summary>
		/// Missing24 ends the run of eighteen restricted void members at DispId 1610743825. The
		/// next member's DispId is not consecutive with this run.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		[global::System.Runtime.InteropServices.DispId(1610743825)]
		[global::System.Runtime.InteropServices.TypeLibFunc(1)]
		public virtual extern void Missing24();

		/// <summary>
		/// The public Validate carries its own DispId and is a different member from the explicit
		/// IBBDataObject.Validate further down. A call on a class reference lands here, and a call
		/// through IBBDataObject lands there. Without PreserveSig, a failing HRESULT surfaces as an
		/// exception, unlike the Missing members above.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610809401)]
		public virtual extern void Validate();

		/// <summary>
		/// SpecialName plus the get_ prefix makes this an accessor-style method for an indexed
		/// property. The result is marshaled as a VARIANT into object, so it may arrive as null
		/// (VT_EMPTY), a boxed number, a string or another type, and callers should check the type
		/// before casting.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public virtual extern object get_DefaultValue([In] int lFieldConstant);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);

		/// <summary>
		/// Returns an EFormatDescriptors enum value for the field. The integer the COM object
		/// returns is cast to the enum unchanged, so a value with no named member can still arrive.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public virtual extern int get_MaxFieldLength([In] int lFieldConstant);

		/// <summary>
		/// This is the only get_ method here keyed by an EBBSpecialFields value instead of an int
		/// field constant. It still returns an int.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public virtual extern int get_TableNumber([In] int lFieldConstant);

		/// <summary>
		/// The BSTR return is converted to a managed string, and a null BSTR arrives as null rather
		/// than an empty string, so callers should test for null before using the text.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string get_Name([In] int lFieldConstant);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public virtual extern bool get_Required([In] int lFieldConstant);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);

		/// <summary>
		/// By signature this is the reverse of get_Name: that method maps an int to a string, and
		/// this one maps a string to an int. The argument is passed as a BSTR, and a null string is
		/// sent as a null BSTR.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int FieldNumberFromName([In][MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sName);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public virtual extern int get_StaticTableNumber([In] int lFieldConstant);

		/// <summary>
		/// get_UserRequired and set_UserRequired form a getter and setter pair on the same field
		/// constant, as do the UserHidden, UserLookup and DisplayText pairs below. Nothing is
		/// cached in this class, so a read after a write always asks the COM object again.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public virtual extern bool get_UserRequired([In] int lFieldConstant);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public virtual extern bool get_UserHidden([In] int lFieldConstant);

		/// <summary>
		/// The setter takes the field constant first and the new value second, the same argument
		/// order used by the other set_ methods in this class.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public virtual extern bool get_UserLookup([In] int lFieldConstant);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);

		/// <summary>
		/// Like get_Name, the BSTR result becomes a managed string that can be null. The matching
		/// setter below sends a managed string back as a BSTR.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		[return: MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string get_DisplayText([In] int lFieldConstant);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public virtual extern void set_DisplayText([In] int lFieldConstant, [In][MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string __MIDL_0369);

		/// <summary>
		/// Save returns nothing, so its outcome reaches the caller only as normal completion or as
		/// an exception raised from a failing HRESULT. CanBeSaved instead reports through a bool
		/// and two by-ref outputs.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Save();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public virtual extern int get_UserTableNumber([In] int lFieldConstant);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public virtual extern bool get_UserCanEdit([In] int lFieldConstant);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public virtual extern bool get_ReadOnly([In] int lFieldConstant);

		/// <summary>
		/// Both bounds come back as 32-bit ints, so neither this nor get_MaxNumericValue can
		/// express a limit outside the int range.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public virtual extern int get_MinNumericValue([In] int lFieldConstant);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public virtual extern int get_MaxNumericValue([In] int lFieldConstant);

		/// <summary>
		/// This getter takes two keys, a field constant and an EBBFieldProperties value, so the
		/// answer can differ per property of the same field.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public virtual extern bool get_ValidForSystem([In] int lFieldConstant);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);

		/// <summary>
		/// This public Count() answers calls made on a class reference and through any interface
		/// whose Count maps to it. A call through IBBDeletionRule goes to the explicit
		/// IBBDeletionRule.Count() instead.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int Count();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string Description([In] int lRuleNumber);

		/// <summary>
		/// lInvalidField is [In][Out] by ref: the caller's value is sent in, and whatever the COM
		/// object leaves there is copied back. The Optional marker lets late-bound and COM-aware
		/// callers leave it out.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool Valid([In] int lRuleNumber, [In][Out][Optional] ref int lInvalidField);

		/// <summary>
		/// These two explicit IBBDeletionRule members are reachable only through an IBBDeletionRule
		/// reference. A caller holding the class type gets the public Count() and Description(int)
		/// instead.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern int IBBDeletionRule.Count();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		extern string IBBDeletionRule.Description([In] int lRuleNumber);

		/// <summary>
		/// This overload of Valid takes only the rule number. Overload resolution picks it over the
		/// two-argument Valid above when no ref int is supplied.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool Valid([In] int lRuleNumber);

		/// <summary>
		/// bNonModal defaults to false, so QuickView() with no argument passes false.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void QuickView([In] bool bNonModal = false);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IBBDataObject.Validate();

		/// <summary>
		/// The object argument is marshaled as a VARIANT whose type follows the boxed value: for
		/// example, an int goes as VT_I4, a string as VT_BSTR and null as VT_EMPTY. Passing the
		/// wrong boxed type changes what the COM object receives.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public virtual extern void set_Fields([In] int lFieldConstant, [In][MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object __MIDL_0329);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public virtual extern object get_Fields([In] int lFieldConstant);

		/// <summary>
		/// TypeLibFunc value 65 is FRestricted combined with FHidden.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.TypeLibFunc(65)]
		public virtual extern void CloseDown();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ValidateField([In] int lFieldConstant);

		/// <summary>
		/// Begin, Commit and Rollback take no arguments and return nothing. Any failure they report
		/// arrives as an exception, and no transaction state is tracked on the managed side.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void BeginFieldsTransaction();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void CommitFieldsTransaction();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void RollbackFieldsTransaction();

		/// <summary>
		/// Both by-ref outputs are [In][Out], so their starting values are sent in and may be
		/// overwritten. The bool return and the two outputs together carry the answer. CanBeDeleted
		/// below has the same shape and also uses bbCantSaveReasons.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanBeSaved([In][Out][Optional] ref bbCantSaveReasons lDeniedReason, [In][Out][Optional][MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sDeniedMsg);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanBeDeleted([In][Out][Optional] ref bbCantSaveReasons lDeniedReason, [In][Out][Optional][MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sDeniedMsg);
	}
}
