using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	/// <summary>
	/// ClassInterfaceType.None means no class interface is generated, so callers reach these
	/// members through the implemented interfaces rather than the class type itself; ComImport plus
	/// the Guid tells the runtime to create the unmanaged object for that class identifier.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("EFE4523C-4B9B-11D4-80B5-00B0D0119B1C")]
	[ComImport]
	public class CInstallmentPayHistoryClass : _CInstallmentPayHistory, CInstallmentPayHistory, IBBMetaField, IBBSpecificRule, IBBDataObject, IBBUIConfirmed
	{
        /// <summary>
        /// The count is implemented explicitly so the interface's Count property does not collide
        /// with the public Count() method declared further down; callers only see it through an
        /// IBBMetaField reference.
        /// </summary>
        extern int IBBMetaField.Count { get; }
		/// <summary>
		/// Missing7 through Missing18 carry consecutive DispIds starting at 1610743808 and the
		/// restricted flag, which hides them from scripting clients. PreserveSig means a failing
		/// HRESULT from these void calls is not turned into a managed exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743808)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing7();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743809)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing8();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743810)]
		public virtual extern void Missing9();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743811)]
		public virtual extern void Missing10();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743812)]
		public virtual extern void Missing11();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743813)]
		public virtual extern void Missing12();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743814)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing13();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743815)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing14();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743816)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing15();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743817)]
		public virtual extern void Missing16();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743818)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing17();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743819)]
		public virtual extern void Missing18();

		/// <summary>
		/// The Struct return marshaling makes the result a VARIANT, so the boxed managed type
		/// depends on the field's unmanaged type. Callers must cast or convert it rather than
		/// assume a fixed type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_DefaultValue([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int get_MaxFieldLength([In] int lFieldConstant);

		/// <summary>
		/// Unlike its neighbours, this lookup is keyed by an EBBSpecialFields value, and the
		/// integer it returns can then be passed as the field constant to the other per-field
		/// members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int get_TableNumber([In] int lFieldConstant);

		/// <summary>
		/// The name comes back as a BSTR converted to a managed string; FieldNumberFromName below
		/// goes the other way, from a name to a field number.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool get_Required([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);

		/// <summary>
		/// The name is sent as a BSTR; what is returned for an unknown name is decided by the
		/// unmanaged object and is not visible here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int FieldNumberFromName([MarshalAs(UnmanagedType.BStr), In] string sName);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int get_StaticTableNumber([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool get_UserRequired([In] int lFieldConstant);

		/// <summary>
		/// Setter and getter pairs for UserRequired, UserHidden, UserLookup and DisplayText are
		/// exposed as plain methods taking the field constant plus the new value. Each setter must
		/// be paired with its matching get_ method to read the value back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool get_UserHidden([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool get_UserLookup([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_DisplayText([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void set_DisplayText([In] int lFieldConstant, [MarshalAs(UnmanagedType.BStr), In] string __MIDL_0369);

		/// <summary>
		/// Save and Validate take no arguments and act on the object's current state, so values
		/// must already be written through set_Fields before calling them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Save();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int get_UserTableNumber([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool get_UserCanEdit([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool get_ReadOnly([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int get_MinNumericValue([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int get_MaxNumericValue([In] int lFieldConstant);

		/// <summary>
		/// The second argument narrows the check to one EBBFieldProperties value, so the answer can
		/// differ per property for the same field.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool get_ValidForSystem([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);

		/// <summary>
		/// This public Count sits with Description and Valid, which take a rule number, and is
		/// separate from the explicitly implemented meta-field count above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int Count();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Description([In] int lRuleNumber);

		/// <summary>
		/// The optional in/out reference lets the unmanaged side report a field number alongside
		/// the boolean result; callers that omit it get no such value back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool Valid([In] int lRuleNumber, [Out] [In] [Optional] ref int lInvalidField);

		/// <summary>
		/// The default of false applies on the managed side when the argument is omitted, so the
		/// call is modal unless true is passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void QuickView([In] bool bNonModal = false);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Validate();

		/// <summary>
		/// Field values are written and read through this accessor pair with the value as a
		/// VARIANT, so any type the unmanaged side accepts can be passed and the returned object
		/// must be converted by the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void set_Fields([In] int lFieldConstant, [In] [MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_Fields([In] int lFieldConstant);

		/// <summary>
		/// The restricted and hidden flags keep CloseDown out of type-library browsers and
		/// scripting clients, though managed code can still call it directly.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void CloseDown();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void ValidateField([In] int lFieldConstant);

		/// <summary>
		/// BeginFieldsTransaction, CommitFieldsTransaction and RollbackFieldsTransaction are
		/// argument-free calls forwarded as they stand; which field writes they cover is governed
		/// by the unmanaged object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void BeginFieldsTransaction();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void CommitFieldsTransaction();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void RollbackFieldsTransaction();
	}
}
