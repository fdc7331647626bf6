/*
 * Declares COM classes that .NET code uses to create and call components for a gift-of-membership
 * form and for gift packages. Each method is extern, so every call goes to the COM object behind
 * the class and not to managed code. CGiftPackageClass exposes one package's field metadata, field
 * values, validation, saving and field transactions, all keyed by integer field constants.
 * CGiftPackagesClass is a collection that returns those packages by index and can be walked with
 * foreach.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace DRAVOLIN
{
	/// <summary>
	/// FCanCreate marks this class as one that can be created, so new CGiftOfMembershipFormClass()
	/// makes the COM object for this Guid.
	/// </summary>
	[ComImport, Guid("24D4505F-4D16-11D4-80B5-00B0D0119B1C"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class CGiftOfMembershipFormClass : _CGiftOfMembershipForm, CGiftOfMembershipForm
	{
		/// <summary>
		/// The session and membership are passed by ref as COM interfaces, so the callee can
		/// replace either reference. Callers that leave out bEditable get true.
		/// </summary>
		[DispId(1610809344)]
		public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSession, [In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject oMembership, [In, Optional, DefaultParameterValue(true)] bool bEditable);

		[DispId(1610809345)]
		public virtual extern void CloseDown();

		/// <summary>
		/// Callers that leave out bModal get false. oFormToCenterOn is marshalled as IDispatch and
		/// passed by ref.
		/// </summary>
		[DispId(1610809346)]
		public virtual extern void ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
	}

	/// <summary>
	/// This class has no FCanCreate flag, unlike the form class above. Packages therefore usually
	/// come from CGiftPackagesClass.Item and are not created directly.
	/// </summary>
	[ComImport, Guid("EFE4527A-4B9B-11D4-80B5-00B0D0119B1C"), ClassInterface(ClassInterfaceType.None)]
	public class CGiftPackageClass : _CGiftPackage, CGiftPackage, IBBMetaField, IBBDataObject
	{
        /// <summary>
        /// Count is implemented explicitly, so it can only be read through an IBBMetaField
        /// reference.
        /// </summary>
        extern int IBBMetaField.Count { get; }
		/// <summary>
		/// TypeLibFunc 0x1 marks these entries as restricted. PreserveSig makes a failing HRESULT
		/// come back as a return value instead of an exception.
		/// </summary>
		[DispId(1610743808), TypeLibFunc((short)0x1), PreserveSig]
		public virtual extern void Missing7();

		[DispId(1610743809), TypeLibFunc((short)0x1), PreserveSig]
		public virtual extern void Missing8();

		[DispId(1610743810), TypeLibFunc((short)0x1), PreserveSig]
		public virtual extern void Missing9();

		[DispId(1610743811), TypeLibFunc((short)0x1), PreserveSig]
		public virtual extern void Missing10();

		[DispId(1610743812), TypeLibFunc((short)0x1), PreserveSig]
		public virtual extern void Missing11();

		[DispId(1610743813), TypeLibFunc((short)0x1), PreserveSig]
		public virtual extern void Missing12();

		/// <summary>
		/// UnmanagedType.Struct marshals the object as a VARIANT, so the returned value's type
		/// depends on the field.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_DefaultValue([In] int lFieldConstant);

		public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);

		public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);

		public virtual extern int get_MaxFieldLength([In] int lFieldConstant);

		public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);

		public virtual extern int get_TableNumber([In] int lFieldConstant);

		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name([In] int lFieldConstant);

		public virtual extern bool get_Required([In] int lFieldConstant);

		public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);

		/// <summary>
		/// This maps a field name to the integer constant that the other members take.
		/// </summary>
		public virtual extern int FieldNumberFromName([In, MarshalAs(UnmanagedType.BStr)] string sName);

		public virtual extern int get_StaticTableNumber([In] int lFieldConstant);

		public virtual extern bool get_UserRequired([In] int lFieldConstant);

		public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);

		public virtual extern bool get_UserHidden([In] int lFieldConstant);

		public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);

		public virtual extern bool get_UserLookup([In] int lFieldConstant);

		public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);

		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_DisplayText([In] int lFieldConstant);

		public virtual extern void set_DisplayText([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);

		public virtual extern void Save();

		public virtual extern int get_UserTableNumber([In] int lFieldConstant);

		public virtual extern bool get_UserCanEdit([In] int lFieldConstant);

		public virtual extern bool get_ReadOnly([In] int lFieldConstant);

		public virtual extern int get_MinNumericValue([In] int lFieldConstant);

		public virtual extern int get_MaxNumericValue([In] int lFieldConstant);

		public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);

		public virtual extern bool get_ValidForSystem([In] int lFieldConstant);

		public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);

		public virtual extern void QuickView([In, Optional, DefaultParameterValue(false)] bool bNonModal);

		public virtual extern void Validate();

		/// <summary>
		/// The value is sent as a VARIANT and stored against the field that lFieldConstant selects.
		/// </summary>
		public virtual extern void set_Fields([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);

		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_Fields([In] int lFieldConstant);

		[TypeLibFunc((short)0x41)]
		public virtual extern void CloseDown();

		public virtual extern void ValidateField([In] int lFieldConstant);

		/// <summary>
		/// Begin, Commit and Rollback bracket a group of field changes so they can be kept or
		/// undone together.
		/// </summary>
		public virtual extern void BeginFieldsTransaction();

		public virtual extern void CommitFieldsTransaction();

		public virtual extern void RollbackFieldsTransaction();
	}

	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("EFE4527D-4B9B-11D4-80B5-00B0D0119B1C")]
	public class CGiftPackagesClass : _CGiftPackages, CGiftPackages, IBBUICollection, IEnumerable
	{
		/// <summary>
		/// These are restricted preserve-signature entries, the same as in CGiftPackageClass.
		/// </summary>
		[DispId(1610743808), TypeLibFunc((short)0x1), PreserveSig]
		public virtual extern void Missing7();

		[DispId(1610743809), TypeLibFunc((short)0x1), PreserveSig]
		public virtual extern void Missing8();

		[DispId(1610743810), TypeLibFunc((short)0x1), PreserveSig]
		public virtual extern void Missing9();

		[DispId(1610809349)]
		public virtual extern int Count();

		/// <summary>
		/// DispId 0 makes Item the default member, so late-bound callers can index the collection
		/// directly. vIndex is sent as a VARIANT, so it can be a number or another key type.
		/// </summary>
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CGiftPackage Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);

		/// <summary>
		/// DispId -4 is the standard enumerator id. The custom marshaler wraps the COM IEnumVARIANT
		/// as a .NET IEnumerator, which is what lets foreach walk the packages.
		/// </summary>
		[DispId(-4), TypeLibFunc((short)0x40)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// This explicit implementation uses the same marshaler, so enumeration through an
		/// IBBUICollection reference gives a .NET IEnumerator as well.
		/// </summary>
		[TypeLibFunc((short)0x40)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		extern IEnumerator IBBUICollection.GetEnumerator();
	}
}
