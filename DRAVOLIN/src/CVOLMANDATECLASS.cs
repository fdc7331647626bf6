/*
 * Declares a managed wrapper for a COM class, identified by its GUID, so .NET code can create the
 * COM object with new and call it through ordinary methods. No member has a managed body: each
 * extern InternalCall member is forwarded by the runtime to the underlying COM object, which holds
 * all the state, since this class declares no fields. Most members are keyed by an integer field
 * constant, letting callers query per-field metadata, read and write field values as VARIANTs, and
 * validate single fields. Rule members take a rule number, and Save, Validate and the three
 * FieldsTransaction calls act on the whole object. Members whose names clash between interfaces
 * are split by explicit interface implementation.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;
namespace DRAVOLIN
{
	/// <summary>
	/// ClassInterface value 0 means no extra class interface is generated, so callers reach members
	/// only through the listed interfaces; ComImport plus the Guid makes new CVolMandateClass()
	/// activate the registered COM class rather than run managed code.
	/// </summary>
	[ClassInterface((short)0), Guid("196DC9FF-4B9C-11D4-80B5-00B0D0119B1C")]
	[ComImport]
	public class CVolMandateClass : _CVolMandate, CVolMandate, IBBMetaField, IBBSpecificRule, IBBDeletionRule, IBBDataObject
	{
        /// <summary>
        /// Explicitly implemented so the IBBMetaField Count property stays apart from the two
        /// Count() methods below.
        /// </summary>
        extern int IBBMetaField.Count { get; }
		
		/// <summary>
		/// Missing7 to Missing18 take dispatch IDs 0x60020000 to 0x6002000B in order. TypeLibFunc 1
		/// marks each as restricted, and PreserveSig means a failing HRESULT from these slots is
		/// not turned into an exception.
		/// </summary>
		[DispId(0x60020000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc((short)1)]
		public virtual extern void Missing7();

		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60020001), TypeLibFunc((short)1)]
		public virtual extern void Missing8();

		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60020002), TypeLibFunc((short)1)]
		public virtual extern void Missing9();

		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc((short)1), DispId(0x60020003)]
		public virtual extern void Missing10();

		
		[TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60020004)]
		public virtual extern void Missing11();

		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60020005), TypeLibFunc((short)1)]
		public virtual extern void Missing12();

		
		[TypeLibFunc((short)1), DispId(0x60020006), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Missing13();

		
		[DispId(0x60020007), TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Missing14();

		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc((short)1), DispId(0x60020008)]
		public virtual extern void Missing15();

		
		[DispId(0x60020009), TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Missing16();

		
		[DispId(0x6002000A), TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Missing17();

		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x6002000B), TypeLibFunc((short)1)]
		public virtual extern void Missing18();

		
		/// <summary>
		/// Unlike the placeholder slots above, these members lack PreserveSig, so a failing HRESULT
		/// from the COM object surfaces as a COMException. MarshalAs Struct returns a VARIANT, so
		/// the managed type of the default depends on the field.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
		public virtual extern object get_DefaultValue([In] int lFieldConstant);

		
		/// <summary>
		/// The get_/set_ members marked SpecialName are accessors of properties indexed by field
		/// constant; C# cannot declare such properties, so callers use the methods directly.
		/// </summary>
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);

		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
		public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);

		
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int get_MaxFieldLength([In] int lFieldConstant);

		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
		public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);

		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
		public virtual extern int get_TableNumber([In] int lFieldConstant);

		
		/// <summary>
		/// The BStr return is converted to a managed string, and the COM-allocated buffer is
		/// released by the marshaller.
		/// </summary>
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name([In] int lFieldConstant);

		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
		public virtual extern bool get_Required([In] int lFieldConstant);

		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
		public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);

		
		/// <summary>
		/// Maps a field name to its field constant, giving the integer that the other field members
		/// expect.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int FieldNumberFromName([In][MarshalAs(UnmanagedType.BStr)] string sName);

		
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int get_StaticTableNumber([In] int lFieldConstant);

		
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool get_UserRequired([In] int lFieldConstant);

		
		/// <summary>
		/// Paired with get_UserRequired; the bool is marshalled as a 4-byte Win32 BOOL by default,
		/// as for the other bool parameters and returns here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
		public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);

		
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool get_UserHidden([In] int lFieldConstant);

		
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);

		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
		public virtual extern bool get_UserLookup([In] int lFieldConstant);

		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
		public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);

		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_DisplayText([In] int lFieldConstant);

		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
		public virtual extern void set_DisplayText([In] int lFieldConstant, [In][MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);

		
		/// <summary>
		/// Takes no arguments and returns nothing; any failure reaches the caller only as an
		/// exception translated from the HRESULT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Save();

		
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int get_UserTableNumber([In] int lFieldConstant);

		
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool get_UserCanEdit([In] int lFieldConstant);

		
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool get_ReadOnly([In] int lFieldConstant);

		
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int get_MinNumericValue([In] int lFieldConstant);

		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
		public virtual extern int get_MaxNumericValue([In] int lFieldConstant);

		
		/// <summary>
		/// Adds a second key, an EBBFieldProperties value, so editability can be checked per
		/// property of a field rather than for the whole field.
		/// </summary>
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);

		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
		public virtual extern bool get_ValidForSystem([In] int lFieldConstant);

		
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);

		
		/// <summary>
		/// This public Count, Description and the Valid overload with an optional ref argument form
		/// one rule set; IBBDeletionRule's Count and Description are bound separately below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int Count();

		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Description([In] int lRuleNumber);

		
		/// <summary>
		/// lInvalidField is passed in and out, so the COM object can write back a field constant;
		/// marking it Optional lets COM callers omit it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool Valid([In] int lRuleNumber, [In][Out][Optional] ref int lInvalidField);

		
		/// <summary>
		/// Explicit implementation keeps this Count distinct from the public Count() of the same
		/// signature.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern int IBBDeletionRule.Count();

		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string IBBDeletionRule.Description([In] int lRuleNumber);

		
		/// <summary>
		/// Overload of Valid without the out field, taking only a rule number.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool Valid([In] int lRuleNumber);

		
		/// <summary>
		/// bNonModal defaults to false, so a call with no argument passes false.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void QuickView([In] bool bNonModal = false);

		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Validate();

		
		/// <summary>
		/// Writes a field value as a VARIANT; get_Fields below reads it back through the same field
		/// constant.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
		public virtual extern void set_Fields([In] int lFieldConstant, [In][MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);

		
		[return: MarshalAs(UnmanagedType.Struct)]
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern object get_Fields([In] int lFieldConstant);

		
		/// <summary>
		/// TypeLibFunc 0x41 sets the restricted and hidden flags, so type-library browsers do not
		/// list CloseDown.
		/// </summary>
		[TypeLibFunc(0x41), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void CloseDown();

		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void ValidateField([In] int lFieldConstant);

		
		/// <summary>
		/// Nothing in this class tracks whether a transaction is open; any ordering between Begin,
		/// Commit and Rollback is enforced, if at all, by the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void BeginFieldsTransaction();

		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void CommitFieldsTransaction();

		
		/// <summary>
		/// Like Commit, this is a direct COM call with no managed check that BeginFieldsTransaction
		/// ran first.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void RollbackFieldsTransaction();
	}
}
