/*
 * Declares two COM-imported classes whose members are all extern, so the runtime forwards each
 * call to the COM object created for the class Guid instead of running managed code.
 * CJobAssignmentClass stands for one record. Its fields are addressed by an integer field
 * constant, which FieldNumberFromName or get_SpecialFieldNumber can supply. Values are read and
 * written through get_Fields and set_Fields, and the same constant keys every metadata, validation
 * and permission query. CJobAssignmentsClass is a collection that hands out CJobAssignment
 * interfaces through Add and Item and supports foreach enumeration. Each class declares a Begin,
 * Commit and Rollback transaction triple.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections;

namespace DRAVOLIN
{

	/// <summary>
	/// ClassInterfaceType.None generates no class interface, so COM clients reach this object only
	/// through the interfaces listed on the next line.
	/// </summary>
	[ComImport, Guid("196DCA08-4B9C-11D4-80B5-00B0D0119B1C"), ClassInterface(ClassInterfaceType.None)]
	public class CJobAssignmentClass : _CJobAssignment, CJobAssignment, IBBSpecificRule, IBBMetaField, IBBDeletionRule, IBBUIConfirmed, IBBPermissionInfo, IBBDataObject
	{
        /// <summary>
        /// Explicit IBBMetaField property, separate from the public Count() method below, so a
        /// caller holding an IBBMetaField reference reads this getter and never that method.
        /// </summary>
        extern int IBBMetaField.Count { get; }
		/// <summary>
		/// TypeLibFunc flag 1 is FRestricted. From here through Missing24, each of these members
		/// takes and returns nothing, and their DispIds rise by one per declaration.
		/// </summary>
		[TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743808)]
		public virtual extern void Missing7();

		[TypeLibFunc((short)1), DispId(1610743809), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing8();

		[TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743810)]
		public virtual extern void Missing9();

		[TypeLibFunc((short)1), DispId(1610743811), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing10();

		[TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743812)]
		public virtual extern void Missing11();

		[TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743813)]
		public virtual extern void Missing12();

		[DispId(1610743814), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1)]
		public virtual extern void Missing13();

		[DispId(1610743815), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1)]
		public virtual extern void Missing14();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1), DispId(1610743816)]
		public virtual extern void Missing15();

		[TypeLibFunc((short)1), DispId(1610743817), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing16();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1), DispId(1610743818)]
		public virtual extern void Missing17();

		[TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743819)]
		public virtual extern void Missing18();

		[DispId(1610743820), TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing19();

		[DispId(1610743821), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1)]
		public virtual extern void Missing20();

		[DispId(1610743822), TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing21();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743823), TypeLibFunc((short)1)]
		public virtual extern void Missing22();

		[DispId(1610743824), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1)]
		public virtual extern void Missing23();

		[DispId(1610743825), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1)]
		public virtual extern void Missing24();

		/// <summary>
		/// Both parameters are in/out by reference: the caller's values go in, and the callee may
		/// overwrite them with a reason and a message alongside the bool result. IBBPermissionInfo
		/// has its own explicit pair of these methods further down.
		/// </summary>
		[DispId(1610809416), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanBeDeleted([In][Out][Optional] ref bbCantSaveReasons lDeniedReason, [Out][In][Optional, MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);

		[DispId(1610809417), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanBeSaved([In][Optional][Out] ref bbCantSaveReasons lDeniedReason, [Optional][Out][In][MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);

		/// <summary>
		/// Description and Valid take an integer rule number. The IBBDeletionRule members further
		/// down share these names but are separate explicit members, so the interface used for the
		/// call decides which one runs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Count();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Description([In] int lRuleNumber);

		/// <summary>
		/// lInvalidField is in/out by reference, so the callee can hand back a field constant along
		/// with the result. The one-argument overload further down has no such output.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Valid([In] int lRuleNumber, [In][Out][Optional] ref int lInvalidField);

		/// <summary>
		/// From here through get_ValidForObjectState, every accessor takes the same integer field
		/// constant that get_Fields and set_Fields use. SpecialName marks them as property
		/// accessors, and an object return is marshalled as a VARIANT.
		/// </summary>
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_DefaultValue([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);

		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_MaxFieldLength([In] int lFieldConstant);

		/// <summary>
		/// The only accessor keyed by an EBBSpecialFields value instead of a field constant. It
		/// returns an int of the same type the other accessors take.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);

		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_TableNumber([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name([In] int lFieldConstant);

		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_Required([In] int lFieldConstant);

		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);

		/// <summary>
		/// Converts a field name, marshalled as a BSTR, into the integer constant that the keyed
		/// accessors expect.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int FieldNumberFromName([In][MarshalAs(UnmanagedType.BStr)] string sName);

		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern int get_StaticTableNumber([In] int lFieldConstant);

		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UserRequired([In] int lFieldConstant);

		/// <summary>
		/// Setter paired with get_UserRequired; the __MIDL_ parameter carries the new flag. The
		/// UserHidden, UserLookup and DisplayText setters below follow the same pattern.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);

		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UserHidden([In] int lFieldConstant);

		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);

		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UserLookup([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_DisplayText([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern void set_DisplayText([In] int lFieldConstant, [In][MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);

		/// <summary>
		/// Save, Validate and ValidateField return void and lack PreserveSig, so a failing HRESULT
		/// from the COM object reaches the caller as an exception, not as a return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save();

		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern int get_UserTableNumber([In] int lFieldConstant);

		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UserCanEdit([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern bool get_ReadOnly([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern int get_MinNumericValue([In] int lFieldConstant);

		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_MaxNumericValue([In] int lFieldConstant);

		/// <summary>
		/// Unlike its neighbours, this accessor takes a second key, an EBBFieldProperties value, so
		/// the answer is given per field and per property.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);

		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_ValidForSystem([In] int lFieldConstant);

		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);

		/// <summary>
		/// Explicit IBBDeletionRule members, reached only through that interface and separate from
		/// the public Count and Description above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int IBBDeletionRule.Count();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string IBBDeletionRule.Description([In] int lRuleNumber);

		/// <summary>
		/// One-argument overload of Valid with no output field. A call that passes only the rule
		/// number binds here rather than to the overload with the optional ref parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Valid([In] int lRuleNumber);

		/// <summary>
		/// Explicit IBBPermissionInfo versions with the same signatures as the public CanBeSaved
		/// and CanBeDeleted. A call through that interface lands on these, not on the public ones.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IBBPermissionInfo.CanBeSaved([In][Out][Optional] ref bbCantSaveReasons lDeniedReason, [Optional][Out][In][MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IBBPermissionInfo.CanBeDeleted([In][Out][Optional] ref bbCantSaveReasons lDeniedReason, [Out][In][Optional, MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);

		/// <summary>
		/// bNonModal defaults to false, so a call with no argument passes false to the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QuickView([In] bool bNonModal = false);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Validate();

		/// <summary>
		/// The value is marshalled as a VARIANT (UnmanagedType.Struct on object), so any value
		/// convertible to a VARIANT can be passed. The COM object decides what it accepts for each
		/// field constant.
		/// </summary>
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Fields([In] int lFieldConstant, [In][MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);

		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_Fields([In] int lFieldConstant);

		/// <summary>
		/// TypeLibFunc 65 combines FRestricted (1) and FHidden (64).
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)65)]
		public virtual extern void CloseDown();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ValidateField([In] int lFieldConstant);

		/// <summary>
		/// BeginFieldsTransaction, CommitFieldsTransaction and RollbackFieldsTransaction form a
		/// triple over this record's fields. A Begin call is expected to be followed by one of the
		/// other two.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeginFieldsTransaction();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CommitFieldsTransaction();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RollbackFieldsTransaction();
	}
	/// <summary>
	/// Collection counterpart of the record class above. Members return CJobAssignment interfaces,
	/// and IEnumerable lets C# code iterate it with foreach.
	/// </summary>
	[ComImport, Guid("196DCA06-4B9C-11D4-80B5-00B0D0119B1C"), ClassInterface(ClassInterfaceType.None)]
	public class CJobAssignmentsClass : _CJobAssignments, CJobAssignments, IBBUICollection, IBBUIConfirmed, IEnumerable
	{
		/// <summary>
		/// Restricted no-argument slots like those in the record class, with DispIds rising by one
		/// from here through Missing12.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743808), TypeLibFunc((short)1)]
		public virtual extern void Missing7();

		[TypeLibFunc((short)1), DispId(1610743809), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing8();

		[DispId(1610743810), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1)]
		public virtual extern void Missing9();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743811), TypeLibFunc((short)1)]
		public virtual extern void Missing10();

		[TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743812)]
		public virtual extern void Missing11();

		[DispId(1610743813), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1)]
		public virtual extern void Missing12();

		/// <summary>
		/// Returns the new element as a CJobAssignment interface pointer (UnmanagedType.Interface),
		/// not as the concrete class.
		/// </summary>
		[DispId(1610809352), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CJobAssignment Add();

		[DispId(1610809353), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Count();

		/// <summary>
		/// Looks up by an integer ID, whereas Item and Remove accept a VARIANT that can hold other
		/// key types.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809355)]
		public virtual extern bool IsMember([In] int JobAssignmentID);

		/// <summary>
		/// DispId 0 is DISPID_VALUE, which makes Item the default member for late-bound callers.
		/// vIndex is passed as a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CJobAssignment Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);

		/// <summary>
		/// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the COM IEnumVARIANT in an
		/// IEnumerator, which is what foreach uses.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)64), DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// Takes a VARIANT, so the caller can pass either an element or a key, as the parameter
		/// name suggests.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809359)]
		public virtual extern void Remove([In][MarshalAs(UnmanagedType.Struct)] object vJobAssignmentOrKey);

		/// <summary>
		/// Collection-level triple, separate from the per-record field triple. Commit or Rollback
		/// ends what BeginCollectionTransaction starts.
		/// </summary>
		[DispId(1610809364), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeginCollectionTransaction();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809365)]
		public virtual extern void CommitCollectionTransaction();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809366)]
		public virtual extern void RollbackCollectionTransaction();

		/// <summary>
		/// Explicit IBBUICollection version, hidden by TypeLibFunc flag 64 and using the same
		/// enumerator marshaler as the public GetEnumerator.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)64)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		extern IEnumerator IBBUICollection.GetEnumerator();
	}
}
