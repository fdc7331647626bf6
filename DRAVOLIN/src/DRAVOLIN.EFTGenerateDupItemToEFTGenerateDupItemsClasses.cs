/*
 * Declares three COM-imported classes whose methods have no managed bodies: the runtime sends
 * every call to the COM object created for the class's GUID, so all state lives in that object and
 * not in managed code. CEFTGenerateDupItemClass describes and edits one record field by field,
 * with each field picked by an integer field constant. Its members cover metadata (names, limits,
 * flags, table numbers), value access, validation, save and field-level transactions.
 * CEFTGenerateDupItemsClass is a collection of such records, reached by count, by variant index or
 * by enumeration. CEFTDataHelperClass answers batch and gift lookups once it has a session
 * context.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;

namespace DRAVOLIN
{
	/// <summary>
	/// Not creatable on its own, since it lacks the FCanCreate flag that CEFTDataHelperClass
	/// carries. It implements metadata, data-object and static-data interfaces, so each member
	/// serves whichever of these interfaces declares it. The per-field members take a field
	/// constant, which FieldNumberFromName can produce from a field name.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("44445316-4D14-11D4-80B5-00B0D0119B1C")]
	public class CEFTGenerateDupItemClass : _CEFTGenerateDupItem, CEFTGenerateDupItem, IBBMetaField, IBBDataObject, IBBStaticDataServer
	{
        /// <summary>
        /// Explicit implementation, so Count is reachable only through an IBBMetaField reference
        /// and not on the class itself.
        /// </summary>
        extern int IBBMetaField.Count { get; }
		/// <summary>
		/// Missing7 through Missing15 are restricted, take no arguments and return nothing.
		/// PreserveSig means any failure code from these slots is not turned into an exception.
		/// Their order and DispIds follow the interface layout, so reordering them would shift
		/// every later member onto the wrong slot.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743808)]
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
		[DispId(1610743812)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing11();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743813)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing12();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743814)]
		public virtual extern void Missing13();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743815)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing14();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743816)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing15();

		/// <summary>
		/// The VARIANT result is marshaled to object, so callers must cast or convert by the
		/// field's type. SpecialName marks this and the other get_/set_ members as accessors of
		/// parameterized COM properties, which C# calls as plain methods taking the field constant.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_DefaultValue([In] int lFieldConstant);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);

		/// <summary>
		/// Returns the EFormatDescriptors value the COM object reports for the field, telling
		/// callers how the field's value is described for display.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int get_MaxFieldLength([In] int lFieldConstant);

		/// <summary>
		/// Looks up a field by its EBBSpecialFields role instead of by name. It returns a field
		/// constant that the other per-field members accept.
		/// </summary>
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern int get_TableNumber([In] int lFieldConstant);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name([In] int lFieldConstant);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool get_Required([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);

		/// <summary>
		/// Maps a field name, passed as a BSTR, to the integer field constant used by every
		/// per-field accessor here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int FieldNumberFromName([In] [MarshalAs(UnmanagedType.BStr)] string sName);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern int get_StaticTableNumber([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern bool get_UserRequired([In] int lFieldConstant);

		/// <summary>
		/// The User* setters pair with their getters and take the field constant first, then the
		/// new value. The second parameter keeps its generated name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool get_UserHidden([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool get_UserLookup([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_DisplayText([In] int lFieldConstant);

		/// <summary>
		/// The string is passed as a BSTR. Setting display text changes only what the field is
		/// shown as, not the field's stored value through set_Fields.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern void set_DisplayText([In] int lFieldConstant, [In] [MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);

		/// <summary>
		/// Persists the record through the COM object; any failure surfaces as an exception, since
		/// this member has no PreserveSig.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Save();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern int get_UserTableNumber([In] int lFieldConstant);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool get_UserCanEdit([In] int lFieldConstant);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool get_ReadOnly([In] int lFieldConstant);

		/// <summary>
		/// The minimum and maximum numeric limits are both returned as int, so they describe only a
		/// 32-bit integer range for the field.
		/// </summary>
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int get_MinNumericValue([In] int lFieldConstant);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int get_MaxNumericValue([In] int lFieldConstant);

		/// <summary>
		/// Checks a single EBBFieldProperties aspect of a field, so one field can allow editing of
		/// some properties and not others.
		/// </summary>
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool get_ValidForSystem([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);

		/// <summary>
		/// With no argument, bNonModal defaults to false, so the view opens modally unless the
		/// caller passes true.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void QuickView([In] bool bNonModal = false);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Validate();

		/// <summary>
		/// Writes a field value as a VARIANT. It is the setter half of the Fields accessor pair
		/// below, and the value marshals from any boxed object.
		/// </summary>
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void set_Fields([In] int lFieldConstant, [In] [MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_Fields([In] int lFieldConstant);

		/// <summary>
		/// Hidden and restricted, so scripting and type-library browsers do not list it, yet
		/// managed callers can still invoke it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		public virtual extern void CloseDown();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void ValidateField([In] int lFieldConstant);

		/// <summary>
		/// Field changes can be grouped with Begin, then ended with Commit to keep them or Rollback
		/// to discard them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void BeginFieldsTransaction();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void CommitFieldsTransaction();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void RollbackFieldsTransaction();

		/// <summary>
		/// Returns a VARIANT, marshaled to object, holding the data of the static table whose
		/// number is given. Its name and interface tie it to IBBStaticDataServer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object StaticGetTableDataArray([In] int StaticTableNum);
	}

	/// <summary>
	/// The only class here marked FCanCreate, so it can be instantiated directly through its GUID.
	/// It also implements IObjectSafety for hosts that query scripting safety.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("44445309-4D14-11D4-80B5-00B0D0119B1C")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class CEFTDataHelperClass : _CEFTDataHelper, CEFTDataHelper, IObjectSafety
	{
		/// <summary>
		/// Restricted placeholders like those on the item class, kept so the members below sit on
		/// the right DispIds and slots.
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
		[DispId(1610743810)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing9();

		/// <summary>
		/// The session context is passed by reference, in both directions, so the COM object may
		/// replace the caller's reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809344)]
		public virtual extern void Init([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC);

		[DispId(1610809345)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void CloseDown();

		/// <summary>
		/// Resolves a batch header ID to its batch number, returned as a BSTR string.
		/// </summary>
		[DispId(1610809347)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetBatchNumber([In] int lBatchHeaderID);

		/// <summary>
		/// Resolves the same batch header ID to an EST_BatchType value.
		/// </summary>
		[DispId(1610809348)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern EST_BatchType GetBatchType([In] int lBatchHeaderID);

		/// <summary>
		/// Takes a matching-gift company ID and a gift ID and returns a bool for that pair.
		/// </summary>
		[DispId(1610809349)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool DonorMatchedGift([In] int lMGCompanyId, [In] int lGiftId);

		/// <summary>
		/// IObjectSafety query: the supported and enabled options come back through the two ref
		/// parameters for the interface given by riid.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);

		/// <summary>
		/// Sets safety options for riid; only the bits in dwOptionsSetMask are taken from
		/// dwEnabledOptions.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
	}

	/// <summary>
	/// Collection wrapper: implements IEnumerable, so foreach works on it through the marshaled
	/// enumerator. Item hands back the item interface, not CEFTGenerateDupItemClass.
	/// </summary>
	[ComImport]
	[Guid("4444531B-4D14-11D4-80B5-00B0D0119B1C")]
	[ClassInterface(ClassInterfaceType.None)]
	public class CEFTGenerateDupItemsClass : _CEFTGenerateDupItems, CEFTGenerateDupItems, IBBUICollection, IEnumerable
	{
		/// <summary>
		/// Restricted slot placeholders, repeated so the collection's DispIds line up with its
		/// interface.
		/// </summary>
		[DispId(1610743808)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Missing7();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743809)]
		public virtual extern void Missing8();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743810)]
		public virtual extern void Missing9();

		/// <summary>
		/// Count is a method here, unlike the Count property on the item class's metadata
		/// interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809350)]
		public virtual extern int Count();

		/// <summary>
		/// Tests membership by record ID, so the caller does not need to fetch the item to find out
		/// whether it is present.
		/// </summary>
		[DispId(1610809353)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool IsMember([In] int lEFTGenerateDupItemId);

		/// <summary>
		/// DispId 0 makes this the default member, so late-bound callers can index the collection
		/// directly. vIndex goes across as a VARIANT, so any index type the COM object accepts can
		/// be passed.
		/// </summary>
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CEFTGenerateDupItem Item([In] [MarshalAs(UnmanagedType.Struct)] object vIndex);

		/// <summary>
		/// DispId -4 is the standard COM new-enumerator ID. The custom marshaler wraps the returned
		/// IEnumVARIANT as a .NET IEnumerator, which is what lets foreach use this collection.
		/// </summary>
		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// Validates the collection as a whole, as opposed to ValidateField and Validate on a
		/// single item.
		/// </summary>
		[DispId(1610809354)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Validate();

		/// <summary>
		/// Collection-level transaction: Begin, then Commit to keep or Rollback to discard. It is
		/// separate from the per-item field transactions.
		/// </summary>
		[DispId(1610809357)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void BeginCollectionTransaction();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809358)]
		public virtual extern void CommitCollectionTransaction();

		[DispId(1610809359)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void RollbackCollectionTransaction();

		/// <summary>
		/// Explicit IBBUICollection implementation using the same enumerator marshaler, so
		/// enumerating through that interface behaves like the public GetEnumerator.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		extern IEnumerator IBBUICollection.GetEnumerator();
	}
}
