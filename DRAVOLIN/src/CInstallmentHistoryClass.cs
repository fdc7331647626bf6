/*
 * Declares a runtime-callable wrapper for the COM class with the GUID below. Creating it with new
 * asks COM to create that class, and the runtime routes each extern member to the COM object
 * through the interfaces listed, so no member here has a managed body. Most members take an int
 * field constant that picks the field a call is about, with field values and defaults passed as
 * VARIANT and text as BSTR. Field metadata, rule checks, validation, saving and the field
 * transaction calls all act on the same underlying COM instance.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	/// <summary>
	/// ClassInterfaceType.None means no class interface is exposed, so COM calls go through the
	/// listed interfaces only.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("EFE4522A-4B9B-11D4-80B5-00B0D0119B1C")]
	public class CInstallmentHistoryClass : _CInstallmentHistory, CInstallmentHistory, IBBMetaField, IBBSpecificRule, IBBDataObject, IBBUIConfirmed
	{
        /// <summary>
        /// Explicit implementation of the IBBMetaField count, reached only through an IBBMetaField
        /// reference; it is separate from the public Count() method further down.
        /// </summary>
        extern int IBBMetaField.Count { get; }
		/// <summary>
		/// Missing7 through Missing18 take no arguments and return nothing; PreserveSig means a
		/// failing HRESULT is not turned into an exception, and TypeLibFunc(1) marks each as
		/// restricted. Their DispIds run in sequence from 1610743808, so each DispId must stay with
		/// its own method.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743808)]
		[TypeLibFunc(1)]
		public virtual extern void Missing7();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743809)]
		[TypeLibFunc(1)]
		public virtual extern void Missing8();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743810)]
		[TypeLibFunc(1)]
		public virtual extern void Missing9();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743811)]
		[TypeLibFunc(1)]
		public virtual extern void Missing10();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743812)]
		[TypeLibFunc(1)]
		public virtual extern void Missing11();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743813)]
		[TypeLibFunc(1)]
		public virtual extern void Missing12();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743814)]
		[TypeLibFunc(1)]
		public virtual extern void Missing13();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743815)]
		[TypeLibFunc(1)]
		public virtual extern void Missing14();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743816)]
		[TypeLibFunc(1)]
		public virtual extern void Missing15();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743817)]
		[TypeLibFunc(1)]
		public virtual extern void Missing16();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743818)]
		[TypeLibFunc(1)]
		public virtual extern void Missing17();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743819)]
		[TypeLibFunc(1)]
		public virtual extern void Missing18();

		/// <summary>
		/// Returns the field's default as an object marshalled from a VARIANT, so the caller must
		/// cast it to the expected type; without PreserveSig, a failing HRESULT here and in the
		/// members below surfaces as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_DefaultValue([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_MaxFieldLength([In] int lFieldConstant);

		/// <summary>
		/// Takes an EBBSpecialFields value instead of a field constant and returns an int number
		/// rather than taking one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_TableNumber([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_Required([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);

		/// <summary>
		/// Maps a field name, passed as BSTR, to an int, the opposite direction to get_Name, which
		/// maps an int to a name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int FieldNumberFromName([In][MarshalAs(UnmanagedType.BStr)] string sName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_StaticTableNumber([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UserRequired([In] int lFieldConstant);

		/// <summary>
		/// Setter paired with get_UserRequired on the same field constant; UserHidden, UserLookup
		/// and DisplayText follow the same get/set pairing.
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
		public virtual extern void set_DisplayText([In] int lFieldConstant, [In][MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_UserTableNumber([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UserCanEdit([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_ReadOnly([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_MinNumericValue([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_MaxNumericValue([In] int lFieldConstant);

		/// <summary>
		/// Checks one property of one field, named by an EBBFieldProperties value, rather than the
		/// field as a whole.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_ValidForSystem([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Count();

		/// <summary>
		/// Description and Valid take a rule number rather than a field constant; Valid's
		/// lInvalidField is passed by ref as in/out, so a value can come back to the caller's
		/// variable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Description([In] int lRuleNumber);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Valid([In] int lRuleNumber, [In][Out][Optional] ref int lInvalidField);

		/// <summary>
		/// bNonModal is false when the caller omits it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QuickView([In] bool bNonModal = false);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Validate();

		/// <summary>
		/// Writes a field value marshalled as VARIANT; get_Fields below reads a value back by the
		/// same field constant.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Fields([In] int lFieldConstant, [In][MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_Fields([In] int lFieldConstant);

		/// <summary>
		/// TypeLibFunc(65) combines the restricted (1) and hidden (64) flags.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(65)]
		public virtual extern void CloseDown();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ValidateField([In] int lFieldConstant);

		/// <summary>
		/// Begin, Commit and Rollback FieldsTransaction take no arguments, so any pairing between
		/// them is kept by the COM object, not by this wrapper.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeginFieldsTransaction();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CommitFieldsTransaction();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RollbackFieldsTransaction();
	}
}
