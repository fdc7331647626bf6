/*
 * Declares two COM-imported classes through which managed code reaches a native campaign milestone
 * object and its collection. Every member is extern with InternalCall, so each call is forwarded
 * to the COM object and no logic runs in managed code. The item class offers per-field reads and
 * writes keyed by an integer field constant, field metadata lookups, field transactions, rule
 * checks and saving. The collection class creates, looks up, removes and enumerates items, and it
 * has its own transaction calls. Items come back from the collection's Add and Item as the
 * CCampaignMilestone interface, so callers work against that interface rather than this class.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{


    /// <summary>
    /// ComImport with this Guid means that using new on the class activates the COM class
    /// registered under that CLSID. ClassInterfaceType.None means no class interface is generated,
    /// so callers reach these members only through the interfaces listed on the declaration.
    /// </summary>
    [ComImport]
    [Guid("28BF5A41-C245-499C-BE37-D3B79F07783E")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CCampaignMilestoneClass : _CCampaignMilestone, CCampaignMilestone, IBBDataObject, IBBMetaField, IBBSpecificRule, IBBUIConfirmed
	{
        /// <summary>
        /// This explicit IBBMetaField.Count is a property and is separate from the public Count()
        /// method declared further down. Which of the two runs depends on whether the caller holds
        /// an IBBMetaField reference or the class or another interface.
        /// </summary>
        extern int IBBMetaField.Count { get; }
		/// <summary>
		/// Missing7 through Missing18 are restricted, take no arguments and return nothing. Their
		/// DispIds run consecutively from 1610743808 to 1610743819. PreserveSig means a failing
		/// HRESULT from the native side is not raised as an exception here, unlike the members
		/// without that flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743808)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing7();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743809)]
		public virtual extern void Missing8();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743810)]
		public virtual extern void Missing9();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743811)]
		public virtual extern void Missing10();

		[DispId(1610743812)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing11();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743813)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing12();

		[DispId(1610743814)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing13();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743815)]
		public virtual extern void Missing14();

		[DispId(1610743816)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing15();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743817)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing16();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743818)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing17();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743819)]
		public virtual extern void Missing18();

		/// <summary>
		/// Because bNonModal defaults to false, a call made without an argument passes false to the
		/// native side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QuickView([In] bool bNonModal = false);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Validate();

		/// <summary>
		/// set_Fields and get_Fields are the SpecialName accessor pair of an indexed Fields
		/// property, and lFieldConstant selects the field. The value is marshaled as a VARIANT
		/// (UnmanagedType.Struct), so any object the marshaler can convert crosses as a variant and
		/// comes back as object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_Fields([In] int lFieldConstant, [In][MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_Fields([In] int lFieldConstant);

		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CloseDown();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ValidateField([In] int lFieldConstant);

		/// <summary>
		/// BeginFieldsTransaction, CommitFieldsTransaction and RollbackFieldsTransaction take no
		/// arguments and are plain forwards. Whatever these calls keep or undo is decided entirely
		/// by the native object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeginFieldsTransaction();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CommitFieldsTransaction();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RollbackFieldsTransaction();

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_DefaultValue([In] int lFieldConstant);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_MaxFieldLength([In] int lFieldConstant);

		/// <summary>
		/// Unlike its neighbours, this getter is keyed by an EBBSpecialFields value instead of a
		/// field constant, and it returns an int.
		/// </summary>
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_TableNumber([In] int lFieldConstant);

		/// <summary>
		/// The field name crosses as a BSTR, the same marshaling that FieldNumberFromName uses for
		/// its input, so the two calls pass names in the same form.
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

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int FieldNumberFromName([In][MarshalAs(UnmanagedType.BStr)] string sName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_StaticTableNumber([In] int lFieldConstant);

		/// <summary>
		/// UserRequired, UserHidden and UserLookup are each a getter and setter pair keyed by the
		/// same field constant. The unnamed bool on each setter is the new value.
		/// </summary>
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UserRequired([In] int lFieldConstant);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UserHidden([In] int lFieldConstant);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UserLookup([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_DisplayText([In] int lFieldConstant);

		/// <summary>
		/// DisplayText is the only string-valued read-write field property here. Both directions
		/// marshal it as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_DisplayText([In] int lFieldConstant, [In][MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save();

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_UserTableNumber([In] int lFieldConstant);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UserCanEdit([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_ReadOnly([In] int lFieldConstant);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_MinNumericValue([In] int lFieldConstant);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_MaxNumericValue([In] int lFieldConstant);

		/// <summary>
		/// This is the only getter that takes a second key: an EBBFieldProperties value that
		/// chooses which property of the field is asked about.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_ValidForSystem([In] int lFieldConstant);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);

		/// <summary>
		/// Count, Description and Valid are the IBBSpecificRule side of the class, and Description
		/// and Valid take a rule number. This Count() is a method, unlike the IBBMetaField.Count
		/// property above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Count();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Description([In] int lRuleNumber);

		/// <summary>
		/// lInvalidField is Optional and passed by reference In and Out, so the native side
		/// receives the caller's int and may write a value back into it. A caller that needs that
		/// value must pass a variable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Valid([In] int lRuleNumber, [Optional][In][Out] ref int lInvalidField);
	}
	/// <summary>
	/// This is the collection counterpart of the class above, with its own CLSID. It implements
	/// IEnumerable, so foreach works on it directly.
	/// </summary>
	[ComImport]
	[Guid("82AACA33-CF89-43C0-BB5A-EF991037B8EC")]
	[ClassInterface(ClassInterfaceType.None)]
	public class CCampaignMilestonesClass : _CCampaignMilestones, CCampaignMilestones, IBBUICollection, IBBUIConfirmed, IEnumerable
	{
		/// <summary>
		/// These restricted PreserveSig methods mirror the ones on the item class. Their DispIds
		/// run from 1610743808 to 1610743813 for Missing7 to Missing12.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743808)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing7();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743809)]
		public virtual extern void Missing8();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743810)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing9();

		[DispId(1610743811)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing10();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743812)]
		public virtual extern void Missing11();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743813)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing12();

		/// <summary>
		/// Add hands back a new item as the CCampaignMilestone interface, marshaled as a COM
		/// interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1610809351)]
		public virtual extern CCampaignMilestone Add();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809352)]
		public virtual extern int Count();

		/// <summary>
		/// IsMember takes an int milestone ID rather than the VARIANT index that Item and Remove
		/// accept.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809356)]
		public virtual extern bool IsMember([In] int lCampaignMilestoneID);

		/// <summary>
		/// DispId 0 makes Item the default member, so late-bound callers can index the collection
		/// directly. Because vIndex is a VARIANT, any object the marshaler can convert is accepted
		/// as the index.
		/// </summary>
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CCampaignMilestone Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);

		/// <summary>
		/// DispId -4 is the standard COM new-enum id. The EnumeratorToEnumVariantMarshaler turns
		/// the native enumerator into a .NET IEnumerator, which is what lets foreach walk the
		/// items.
		/// </summary>
		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809359)]
		public virtual extern void Validate();

		/// <summary>
		/// vObjectOrKey crosses as a VARIANT, so one call accepts either an item object or a key
		/// value. Which forms are accepted is decided by the native side.
		/// </summary>
		[DispId(1610809360)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In][MarshalAs(UnmanagedType.Struct)] object vObjectOrKey);

		/// <summary>
		/// The collection has its own Begin, Commit and RollbackCollectionTransaction calls,
		/// separate from the field transactions on each item.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809362)]
		public virtual extern void BeginCollectionTransaction();

		[DispId(1610809363)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CommitCollectionTransaction();

		[DispId(1610809364)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RollbackCollectionTransaction();

		/// <summary>
		/// Enumerating through an IBBUICollection reference lands here. It uses the same custom
		/// marshaler as the public GetEnumerator, so both paths yield a .NET IEnumerator.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		extern IEnumerator IBBUICollection.GetEnumerator();
	}
}
