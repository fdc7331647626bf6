/*
 * Binds managed code to a COM class for one attribute-type record. Every member is extern and the
 * runtime forwards each call to the COM object identified by the class GUID, so the wrapper keeps
 * no managed state: field values, rule results and field-transaction state all live on the COM
 * side. The members fall into groups: field metadata looked up by an integer field constant, field
 * values read and written as VARIANTs, rule checks by rule number, and calls such as Save,
 * Validate and the field-transaction trio. Several implemented interfaces declare members with the
 * same name, so some are implemented explicitly and are reachable only through a cast to that
 * interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	/// <summary>
	/// ComImport together with the Guid makes the runtime create the COM object for this CLSID when
	/// the class is constructed. ClassInterfaceType.None means no class interface is generated, so
	/// COM clients see only the interfaces listed here.
	/// </summary>
	[Guid("ebbc3f15-33af-11d2-bca2-00e0290e1347")]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	public class CAttributeTypeClass : _CAttributeType, CAttributeType, IBBDeletionRule, IBBMetaField, IBBDataObject, IBBSpecificRule, IBBUIConfirmed
	{
        /// <summary>
        /// Explicit implementation of the metadata interface's Count property. It is separate from
        /// the public Count() method further down, which is a method rather than a property, so a
        /// caller holding an IBBMetaField reference reaches this property and not that method.
        /// </summary>
        extern int IBBMetaField.Count { get; }
		/// <summary>
		/// Restricted members with PreserveSig and a void return: the HRESULT from the COM call is
		/// not turned into an exception and is discarded. Missing8 through Missing21 repeat the
		/// same attributes, with each DispId one higher than the last.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743808)]
		public extern virtual void Missing7();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743809)]
		public extern virtual void Missing8();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743810)]
		public extern virtual void Missing9();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743811)]
		public extern virtual void Missing10();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743812)]
		public extern virtual void Missing11();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743813)]
		public extern virtual void Missing12();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743814)]
		public extern virtual void Missing13();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743815)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void Missing14();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743816)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void Missing15();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743817)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void Missing16();

		[DispId(1610743818)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void Missing17();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743819)]
		public extern virtual void Missing18();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743820)]
		public extern virtual void Missing19();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743821)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public extern virtual void Missing20();

		[DispId(1610743822)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public extern virtual void Missing21();

		/// <summary>
		/// Without PreserveSig, a failing HRESULT from this call is raised as an exception in the
		/// caller. This is the public Validate with a DispId, distinct from the explicit
		/// IBBDataObject.Validate further down.
		/// </summary>
		[DispId(1610809395)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void Validate();

		/// <summary>
		/// The result is a bool. Under the default COM interop marshaling, the unmanaged value is a
		/// VARIANT_BOOL.
		/// </summary>
		[DispId(1610809413)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual bool ExistOnRecord();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual int Count();

		/// <summary>
		/// Count, Description and Valid address rules by an integer rule number. Description's text
		/// comes back as a BSTR and is converted to a managed string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string Description([In] int lRuleNumber);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual bool Valid([In] int lRuleNumber);

		/// <summary>
		/// SpecialName get_/set_ methods are the accessors of COM indexed properties keyed by a
		/// field constant. C# cannot declare these as named properties, so callers invoke them as
		/// ordinary methods. This one returns a VARIANT, so the runtime type of the object depends
		/// on the field.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object get_DefaultValue([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		public extern virtual bool get_FieldIsForeignKey([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		public extern virtual EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		public extern virtual int get_MaxFieldLength([In] int lFieldConstant);

		/// <summary>
		/// Unlike its neighbours, this accessor is keyed by an EBBSpecialFields value rather than
		/// by a field constant, and it returns an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		public extern virtual int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		public extern virtual int get_TableNumber([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string get_Name(
			[In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		public extern virtual bool get_Required(
			[In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		public extern virtual bool get_UpdateIfNotDirty(
			[In] int lFieldConstant);

		/// <summary>
		/// Takes a field name as a BSTR and returns an int, the reverse shape of get_Name, which
		/// maps an int to a name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual int FieldNumberFromName([In] [MarshalAs(UnmanagedType.BStr)] string sName);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		public extern virtual int get_StaticTableNumber([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		public extern virtual bool get_UserRequired([In] int lFieldConstant);

		/// <summary>
		/// The setter takes the field constant first and the new flag second, the argument order of
		/// a COM propput with an index. get_UserHidden/set_UserHidden and
		/// get_UserLookup/set_UserLookup follow the same pairing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		public extern virtual void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		public extern virtual bool get_UserHidden(
			[In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		public extern virtual void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		public extern virtual bool get_UserLookup(
			[In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		public extern virtual void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string get_DisplayText(
			[In] int lFieldConstant);

		/// <summary>
		/// The display text is passed to COM as a BSTR, the same string type that get_DisplayText
		/// returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		public extern virtual void set_DisplayText([In] int lFieldConstant, [In] [MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void Save();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		public extern virtual int get_UserTableNumber([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		public extern virtual bool get_UserCanEdit([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		public extern virtual bool get_ReadOnly([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		public extern virtual int get_MinNumericValue([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		public extern virtual int get_MaxNumericValue([In] int lFieldConstant);

		/// <summary>
		/// Keyed by two values, a field constant and an EBBFieldProperties value, so one field can
		/// answer differently for each property.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		public extern virtual bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		public extern virtual bool get_ValidForSystem([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		public extern virtual bool get_ValidForObjectState([In] int lFieldConstant);

		/// <summary>
		/// Callers that omit the argument pass false.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void QuickView([In] bool bNonModal = false);

		/// <summary>
		/// Explicit IBBDataObject implementation. Callers reach it only through an IBBDataObject
		/// reference, while a call on the class itself binds to the public Validate above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern void IBBDataObject.Validate();

		/// <summary>
		/// The value is marshaled as a VARIANT. For example, a managed int becomes a VT_I4 and a
		/// string becomes a VT_BSTR before the COM object receives it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		public extern virtual void set_Fields([In] int lFieldConstant, [In] [MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object get_Fields([In] int lFieldConstant);

		/// <summary>
		/// Flagged restricted and hidden in the type library, so object browsers and late-bound
		/// clients do not list it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		public extern virtual void CloseDown();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void ValidateField([In] int lFieldConstant);

		/// <summary>
		/// Begin, Commit and Rollback take no arguments. Any pairing between a Begin and its Commit
		/// or Rollback therefore depends on state kept inside the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void BeginFieldsTransaction();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void CommitFieldsTransaction();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void RollbackFieldsTransaction();

		/// <summary>
		/// Explicit IBBSpecificRule members, reachable only through that interface. A call on the
		/// class itself binds to the public Count() and Description(int).
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		extern int IBBSpecificRule.Count();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string IBBSpecificRule.Description([In] int lRuleNumber);

		/// <summary>
		/// Overload of Valid with an extra in/out int marked optional. Because it is passed by
		/// reference, the COM side can write a new value back into the caller's variable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual bool Valid([In] int lRuleNumber, [Optional] [In] [Out] ref int lInvalidField);
	}
}
