/*
 * Declares managed wrappers for three COM classes: a single address link that exposes rule,
 * deletion, metadata and field access; a collection of address links; and a form that shows such a
 * collection. No member has a managed body. Each member is extern with InternalCall, so the
 * runtime forwards every call to the underlying COM object through the interface that declares it.
 * Failing HRESULTs become COMException unless PreserveSig is set. The form's Init takes the
 * collection typed as IBBUICollection, which CAddressLinksClass implements, and the collection's
 * Item returns single links as CAddressLink.
 */
namespace DRAVOLIN
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// The CoClass CAddressLinkClass.
	/// </summary>
	/// <guid>{C9197B03-5EFC-11D2-BCEB-00E0290E133D}</guid>
	[ComImport, Guid("C9197B03-5EFC-11D2-BCEB-00E0290E133D"), ClassInterface(ClassInterfaceType.None)]
	public class CAddressLinkClass : _CAddressLink, CAddressLink, IBBSpecificRule, IBBDeletionRule, IBBDataObject, IBBUIConfirmed, IBBMetaField
	{
        /// <summary>
        /// Explicit implementation of IBBMetaField's Count property. It is reached only by casting
        /// to IBBMetaField. It is separate from the public Count() method and from the explicit
        /// IBBDeletionRule.Count(), so the three can return different numbers.
        /// </summary>
        extern int IBBMetaField.Count { get; }
		/// <summary>
		/// Missing7 through Missing21 are marked restricted, so scripting clients are not meant to
		/// call them. They take and return nothing. With PreserveSig on a void method, any error
		/// HRESULT is discarded rather than thrown.
		/// </summary>
		[DispId(1610743808)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing7();
		
		[DispId(1610743809)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing8();
		
		[DispId(1610743810)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing9();
		
		[DispId(1610743811)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing10();
		
		[DispId(1610743812)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing11();
		
		[DispId(1610743813)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing12();
		
		[DispId(1610743814)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing13();
		
		[DispId(1610743815)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing14();
		
		[DispId(1610743816)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing15();
		
		[DispId(1610743817)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing16();
		
		[DispId(1610743818)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing17();
		
		[DispId(1610743819)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing18();
		
		[DispId(1610743820)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing19();
		
		[DispId(1610743821)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing20();
		
		[DispId(1610743822)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing21();
		
		/// <summary>
		/// Count, Description and Valid are the public rule members. Rule numbers are plain ints
		/// and nothing checks their range on the managed side, so an out-of-range number gets
		/// whatever result the COM object gives.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Count();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Description(
							[In] int lRuleNumber);
		
		/// <summary>
		/// lInvalidField is In/Out, so any value the COM side writes into it is copied back into
		/// the caller's variable. Optional lets late-bound callers leave it out.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Valid(
							[In] int lRuleNumber, 
							[In, Out, Optional] ref int lInvalidField);
		
		/// <summary>
		/// The deletion-rule Count and Description are explicit. Code holding a CAddressLinkClass
		/// reference gets the public versions unless it first casts to IBBDeletionRule.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int IBBDeletionRule.Count();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string IBBDeletionRule.Description(
							[In] int lRuleNumber);
		
		/// <summary>
		/// This overload has no invalid-field output. Overload resolution picks it when only the
		/// rule number is passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Valid(
							[In] int lRuleNumber);
		
		/// <summary>
		/// Calling QuickView with no argument passes false for bNonModal.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QuickView(
							[In] bool bNonModal = false);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Validate();
		
		/// <summary>
		/// Indexed COM properties show up as get_/set_ method pairs because C# cannot declare named
		/// properties that take parameters. Each field is keyed by an int field constant. The value
		/// travels as a VARIANT, since UnmanagedType.Struct on object means VARIANT, and get_Fields
		/// hands it back boxed as object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Fields(
							[In] int lFieldConstant, 
							[In, MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_Fields(
							[In] int lFieldConstant);
		
		/// <summary>
		/// Hidden and restricted, so it is not shown to scripting clients. Unlike the Missing slots
		/// it has no PreserveSig, so a failing HRESULT throws.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CloseDown();
		
		/// <summary>
		/// Checks one field by its constant, where Validate takes no argument. A failure reaches
		/// the caller as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ValidateField(
							[In] int lFieldConstant);
		
		/// <summary>
		/// Begin, Commit and Rollback keep no state on the managed side. Nothing here checks that a
		/// Begin is matched by one Commit or Rollback, so any such rule exists only in the COM
		/// object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeginFieldsTransaction();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CommitFieldsTransaction();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RollbackFieldsTransaction();
		
		/// <summary>
		/// Returns the field's default in the same VARIANT-converted form that get_Fields uses.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_DefaultValue(
							[In] int lFieldConstant);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_FieldIsForeignKey(
							[In] int lFieldConstant);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern EFormatDescriptors get_FormatDescriptor(
							[In] int lFieldConstant);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_MaxFieldLength(
							[In] int lFieldConstant);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_SpecialFieldNumber(
							[In] EBBSpecialFields SpecialField);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_TableNumber(
							[In] int lFieldConstant);
		
		/// <summary>
		/// The name comes back as a BSTR converted to a .NET string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name(
							[In] int lFieldConstant);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_Required(
							[In] int lFieldConstant);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UpdateIfNotDirty(
							[In] int lFieldConstant);
		
		/// <summary>
		/// Takes a name as a BSTR and returns an int, the same type the field-constant parameters
		/// elsewhere take.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int FieldNumberFromName(
							[In, MarshalAs(UnmanagedType.BStr)] string sName);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_StaticTableNumber(
							[In] int lFieldConstant);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UserRequired(
							[In] int lFieldConstant);
		
		/// <summary>
		/// The setters for UserRequired, UserHidden and UserLookup take the field constant first
		/// and the new flag second, matching the argument order of their getters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_UserRequired(
							[In] int lFieldConstant, 
							[In] bool __MIDL_0363);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UserHidden(
							[In] int lFieldConstant);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_UserHidden(
							[In] int lFieldConstant, 
							[In] bool __MIDL_0365);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UserLookup(
							[In] int lFieldConstant);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_UserLookup(
							[In] int lFieldConstant, 
							[In] bool __MIDL_0367);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_DisplayText(
							[In] int lFieldConstant);
		
		/// <summary>
		/// DisplayText is marshaled as a BSTR in both directions. A null string is passed as a null
		/// BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_DisplayText(
							[In] int lFieldConstant, 
							[In, MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);
		
		/// <summary>
		/// Save takes no arguments and returns nothing. A failure on the COM side reaches the
		/// caller as a COMException.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_UserTableNumber(
							[In] int lFieldConstant);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UserCanEdit(
							[In] int lFieldConstant);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_ReadOnly(
							[In] int lFieldConstant);
		
		/// <summary>
		/// The numeric bounds are ints per field constant. Whether a value equal to a bound is
		/// accepted is up to the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_MinNumericValue(
							[In] int lFieldConstant);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_MaxNumericValue(
							[In] int lFieldConstant);
		
		/// <summary>
		/// Takes both a field constant and an EBBFieldProperties value, so edit permission is asked
		/// for each property of a field rather than once per field.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_UserCanEditProperty(
							[In] int lFieldConstant, 
							[In] EBBFieldProperties eFieldProperty);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_ValidForSystem(
							[In] int lFieldConstant);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_ValidForObjectState(
							[In] int lFieldConstant);
	}
	
	/// <summary>
	/// The CoClass CAddressLinksClass.
	/// </summary>
	/// <guid>{C9197B08-5EFC-11D2-BCEB-00E0290E133D}</guid>
	[ComImport, Guid("C9197B08-5EFC-11D2-BCEB-00E0290E133D"), ClassInterface(ClassInterfaceType.None)]
	public class CAddressLinksClass : _CAddressLinks, CAddressLinks, IBBUICollection, IBBUIConfirmed, IBBAddressLinks, System.Collections.IEnumerable
	{
		/// <summary>
		/// Restricted placeholder slots for the collection. Like those on the single link, they
		/// take and return nothing, and PreserveSig discards any error HRESULT.
		/// </summary>
		[DispId(1610743808)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing7();
		
		[DispId(1610743809)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing8();
		
		[DispId(1610743810)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing9();
		
		[DispId(1610743811)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing10();
		
		[DispId(1610743812)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing11();
		
		[DispId(1610743813)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing12();
		
		/// <summary>
		/// BreakLink, Count and IsMember carry explicit DispIds, so late-bound callers going
		/// through IDispatch reach them by those ids.
		/// </summary>
		[DispId(1610809351)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BreakLink(
							[In] int lID);
		
		[DispId(1610809354)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Count();
		
		[DispId(1610809357)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsMember(
							[In] int lConstitAddressID);
		
		/// <summary>
		/// DispId 0 is the standard default-member id, so late-bound languages can index the
		/// collection directly. vIndex is a VARIANT, so the COM object decides which kinds of index
		/// it accepts.
		/// </summary>
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CAddressLink Item(
							[In, MarshalAs(UnmanagedType.Struct)] object vIndex);
		
		/// <summary>
		/// Returns a VARIANT whose contents are set by the COM object.
		/// </summary>
		[DispId(1610809358)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object Keys();
		
		/// <summary>
		/// DispId -4 is the standard new-enumerator id. The custom marshaler wraps the returned COM
		/// IEnumVARIANT as a .NET IEnumerator, which is what lets foreach work over this class
		/// through System.Collections.IEnumerable.
		/// </summary>
		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern System.Collections.IEnumerator GetEnumerator();
		
		/// <summary>
		/// IBBUICollection gets its own explicit GetEnumerator with the same marshaling. A caller
		/// holding only an IBBUICollection reference enumerates through this slot.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		extern System.Collections.IEnumerator IBBUICollection.GetEnumerator();
	}
	
	/// <summary>
	/// The CoClass CAddressLinksFormClass.
	/// </summary>
	/// <guid>{A8E1EB70-65C2-11D5-8044-00E0290ECC04}</guid>
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("A8E1EB70-65C2-11D5-8044-00E0290ECC04"), ClassInterface(ClassInterfaceType.None)]
	public class CAddressLinksFormClass : _CAddressLinksForm, CAddressLinksForm, IObjectSafety, IBBAddressLinksForm
	{
		/// <summary>
		/// FCanCreate marks the form as creatable, and its Missing slots behave like those on the
		/// other two classes.
		/// </summary>
		[DispId(1610743808)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing7();
		
		[DispId(1610743809)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing8();
		
		[DispId(1610743810)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing9();
		
		/// <summary>
		/// oSC and oAddressLinks are In/Out references, so if the COM side replaces either one, the
		/// new reference is written back into the caller's variable. Callers must therefore pass
		/// variables, not expressions. oFormToCenterOn is marshaled as IDispatch and may be
		/// omitted.
		/// </summary>
		[DispId(1610809347)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init(
							[In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC, 
							[In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBUICollection oAddressLinks, 
							[In] bool bAllowBreakLinks, 
							[In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
		
		/// <summary>
		/// ShowForm and CloseDown are the public, DispId-numbered versions. The IBBAddressLinksForm
		/// versions are declared separately and explicitly.
		/// </summary>
		[DispId(1610809348)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ShowForm();
		
		[DispId(1610809349)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CloseDown();
		
		/// <summary>
		/// The standard IObjectSafety pair. The first method reports the supported and enabled
		/// option masks for the given interface, and the second sets options under a mask.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetInterfaceSafetyOptions(
							[In] int riid, 
							[In] ref int pdwSupportedOptions, 
							[In] ref int pdwEnabledOptions);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetInterfaceSafetyOptions(
							[In] int riid, 
							[In] int dwOptionsSetMask, 
							[In] int dwEnabledOptions);
		
		/// <summary>
		/// This Init overload has no bAllowBreakLinks and no DispId. C# picks it when three
		/// arguments are given without a bool in the third place.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init(
							[In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC, 
							[In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBUICollection oAddressLinks, 
							[In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
		
		/// <summary>
		/// Explicit, so it is reached only by casting the form to IBBAddressLinksForm.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBBAddressLinksForm.CloseDown();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBBAddressLinksForm.ShowForm();
		
		/// <summary>
		/// Canceled is read-only and reachable only through IBBAddressLinksForm. Each read is a
		/// fresh COM call, so it returns the object's state at that moment.
		/// </summary>
		extern bool IBBAddressLinksForm.Canceled
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}
}
