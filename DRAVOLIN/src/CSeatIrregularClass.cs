/*
 * Binds a COM class that combines field metadata, validation and deletion rules, a confirmation
 * view, field data access and permission info behind one managed type. Each extern member forwards
 * through COM interop, so the class adds no logic or state. Most members take an lFieldConstant, a
 * field number that the get_/set_ pairs use as a key. FieldNumberFromName maps a name to such a
 * number. Several interfaces declare members with the same name, so explicit implementations
 * separate them: two Count methods, a Count property, two Validate methods and two Valid
 * overloads. Calls through an interface reference reach that interface's member, and calls on the
 * class reach the public one.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	/// <summary>
	/// Wrapper class for the COM component with CLSID 911C2C4F-BF8E-11D2-BD4B-00E02907E1E5.
	/// </summary>
	[Guid("911C2C4F-BF8E-11D2-BD4B-00E02907E1E5")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class CSeatIrregularClass : _CSeatIrregular, CSeatIrregular, IBBMetaField, IBBSpecificRule, IBBDeletionRule, IBBUIConfirmed, IBBDataObject, IBBPermissionInfo
	{
        /// <summary>
        /// Count as a property for IBBMetaField, implemented explicitly so it does not clash with
        /// the public Count() method further down.
        /// </summary>
        extern int IBBMetaField.Count { get; }
		#region CSeatIrregular Members

		/// <summary>
		/// Fills consecutive dispatch IDs 0x60120000 to 0x60120011 with restricted, PreserveSig
		/// entries up to Missing24; none of them take arguments or return a value.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x60120000)]
		[TypeLibFunc(1)]
		public virtual extern void Missing7();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(0x60120001)]
		public virtual extern void Missing8();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x60120002)]
		[TypeLibFunc(1)]
		public virtual extern void Missing9();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(0x60120003)]
		public virtual extern void Missing10();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(0x60120004)]
		public virtual extern void Missing11();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x60120005)]
		[TypeLibFunc(1)]
		public virtual extern void Missing12();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(0x60120006)]
		public virtual extern void Missing13();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x60120007)]
		[TypeLibFunc(1)]
		public virtual extern void Missing14();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x60120008)]
		[TypeLibFunc(1)]
		public virtual extern void Missing15();
		[DispId(0x60120009)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing16();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(0x6012000A)]
		public virtual extern void Missing17();
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x6012000B)]
		public virtual extern void Missing18();
		[TypeLibFunc(1)]
		[DispId(0x6012000C)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing19();
		[DispId(0x6012000D)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing20();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(0x6012000E)]
		public virtual extern void Missing21();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x6012000F)]
		[TypeLibFunc(1)]
		public virtual extern void Missing22();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x60120010)]
		[TypeLibFunc(1)]
		public virtual extern void Missing23();
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x60120011)]
		public virtual extern void Missing24();
		/// <summary>
		/// The public Validate; IBBDataObject.Validate is declared separately below, so the
		/// interface a caller uses decides which one runs.
		/// </summary>
		[DispId(0x60130038)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Validate();

		/// <summary>
		/// Marshaled as a VARIANT, so the value can be of any COM type and arrives boxed as object.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern object get_DefaultValue([In] int lFieldConstant);
		/// <summary>
		/// Each get_ method marked SpecialName, and each set_ partner, reads or writes one field's
		/// metadata keyed by lFieldConstant; C# calls them as ordinary methods.
		/// </summary>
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
		/// Takes an EBBSpecialFields value rather than a field constant and returns an int.
		/// </summary>
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_TableNumber([In] int lFieldConstant);
		/// <summary>
		/// Returned as a BSTR and converted to a managed string.
		/// </summary>
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_Required([In] int lFieldConstant);
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);
		/// <summary>
		/// Performs the reverse lookup: given a BSTR name it returns an int field number for use as
		/// lFieldConstant elsewhere.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int FieldNumberFromName([In][MarshalAs(UnmanagedType.BStr)] string sName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_StaticTableNumber([In] int lFieldConstant);
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UserRequired([In] int lFieldConstant);
		/// <summary>
		/// Writes the flag that get_UserRequired reads for the same lFieldConstant; the UserHidden,
		/// UserLookup and DisplayText pairs follow the same pattern.
		/// </summary>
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
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern string get_DisplayText([In] int lFieldConstant);
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_DisplayText([In] int lFieldConstant, [In][MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);
		/// <summary>
		/// Takes no arguments and returns nothing, so any failure reported by the COM object
		/// reaches the caller as an exception, since PreserveSig is not set.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save();
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_UserTableNumber([In] int lFieldConstant);
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UserCanEdit([In] int lFieldConstant);
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_ReadOnly([In] int lFieldConstant);
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_MinNumericValue([In] int lFieldConstant);
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_MaxNumericValue([In] int lFieldConstant);
		/// <summary>
		/// Needs both a field and an EBBFieldProperties value, so permission is asked for one
		/// property of one field at a time.
		/// </summary>
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_ValidForSystem([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);
		/// <summary>
		/// Public Count for rule enumeration; the rule numbers passed to Description and Valid are
		/// ints.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Count();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Description([In] int lRuleNumber);
		/// <summary>
		/// The optional lInvalidField is [In][Out] by reference, so the COM side can write back a
		/// field number along with the bool result.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Valid([In] int lRuleNumber, [In][Out][Optional] ref int lInvalidField);

		#endregion

		#region IBBDeletionRule Members

		/// <summary>
		/// Deletion rules get their own Count and Description through explicit implementation,
		/// separate from the public rule members above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int IBBDeletionRule.Count();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string IBBDeletionRule.Description([In] int lRuleNumber);
		/// <summary>
		/// One-argument overload alongside Valid(int, ref int); a call with one argument binds
		/// here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Valid([In] int lRuleNumber);

		#endregion

		#region IBBUIConfirmed Members

		/// <summary>
		/// With no argument bNonModal is false.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QuickView([In] bool bNonModal = false);

		#endregion

		#region IBBDataObject Members

		/// <summary>
		/// Explicit IBBDataObject.Validate, reached only through an IBBDataObject reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBBDataObject.Validate();
		/// <summary>
		/// Writes a field value as a VARIANT keyed by lFieldConstant; get_Fields reads it back the
		/// same way.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_Fields([In] int lFieldConstant, [In][MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_Fields([In] int lFieldConstant);
		/// <summary>
		/// TypeLibFunc 65 combines the restricted (1) and hidden (64) flags.
		/// </summary>
		[TypeLibFunc(65)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CloseDown();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ValidateField([In] int lFieldConstant);
		/// <summary>
		/// These three methods carry no state in the class; any rule on pairing Begin with Commit
		/// or Rollback rests with the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeginFieldsTransaction();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CommitFieldsTransaction();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RollbackFieldsTransaction();
		/// <summary>
		/// Returns whether saving is allowed; both optional ref parameters are [In][Out], so a
		/// reason code and a BSTR message can come back with the result, and CanBeDeleted works the
		/// same way.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanBeSaved(
			[In][Out][Optional] ref bbCantSaveReasons lDeniedReason,
			[In][Out][Optional][MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanBeDeleted(
			[In][Out][Optional] ref bbCantSaveReasons lDeniedReason,
			[In][Out][Optional][MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);

		#endregion
	}
}
