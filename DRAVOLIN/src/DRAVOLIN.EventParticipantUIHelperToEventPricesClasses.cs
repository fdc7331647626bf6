/*
 * Declares managed wrappers for three COM classes: an event participant helper, an event price
 * object, and a collection of those prices. Each class is a ComImport type whose Guid is the COM
 * class identifier. Its methods are extern with InternalCall, so the runtime forwards each call to
 * the COM object and the classes keep no managed state. Arguments cross the boundary through
 * interop marshalling: strings as BSTR, object values as VARIANT, interface references as COM
 * pointers and the Array result as a SAFEARRAY. The price collection hands out CEventPrice items
 * and exposes IEnumVARIANT enumeration, so managed code can loop over it with foreach.
 */
namespace DRAVOLIN { 
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices; 
	using System.Collections; 

	/// <summary>
	/// Creating this class with new activates the COM class registered under this Guid. FCanCreate
	/// marks the class as creatable. ClassInterfaceType.None means no class interface is generated,
	/// so its members are reached through the three listed interfaces.
	/// </summary>
	[ComImport] 
	[TypeLibType(TypeLibTypeFlags.FCanCreate)] 
	[ClassInterface(ClassInterfaceType.None)] 
	[Guid("1C9CB79B-A60D-4F9C-8880-3A7D2E4DC46B")] 
	public class CEventParticipantUIHelperClass : _CEventParticipantUIHelper, CEventParticipantUIHelper, IBBEventParticpantUIHelper
	{
		/// <summary>
		/// The session context is passed by reference with In and Out, so the COM side may replace
		/// the interface pointer and the caller's variable then holds whatever reference comes
		/// back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] 
		public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC);

		[MethodImpl(MethodImplOptions.InternalCall)] 
		public virtual extern void CloseDown();

		/// <summary>
		/// The participant is passed as an In/Out interface reference, so the caller's variable may
		/// be replaced on return. The record itself comes back as a separate interface result.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] 
		[return: MarshalAs(UnmanagedType.Interface)] 
		public virtual extern IBBTopObject GetParticipantRecord([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBTopObject oParticipant);

		/// <summary>
		/// Takes the event identifier by value and returns the plain integer the COM call produces.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] 
		public virtual extern int GetEventGuestCount([In] int lEventID);

		[MethodImpl(MethodImplOptions.InternalCall)] 
		public virtual extern int GetEventParticipantID([In] int lEventID, [In] int lRecordID);

		/// <summary>
		/// Both names cross the boundary as BSTR, the two integer arguments pass by value, and the
		/// integer result is whatever the COM method returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] 
		public virtual extern int FindNCinGroup([In, MarshalAs(UnmanagedType.BStr)] string sFirstName, [In, MarshalAs(UnmanagedType.BStr)] string sLastName, [In] int lKeyIndicator, [In] int lGroupID);

		[MethodImpl(MethodImplOptions.InternalCall)] 
		public virtual extern int GetEventParticipantIDByType([In] int lEventID, [In] int lRecordID, [In] int lParticipantType);

		/// <summary>
		/// The result arrives as a SAFEARRAY turned into a System.Array. Its element type and
		/// bounds come from the COM side, so read GetLowerBound and GetUpperBound rather than
		/// assume a zero-based vector.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] 
		public virtual extern Array GetEventParticipantIDs([In] int lEventID, [In] int lRecordID);
	}

	/// <summary>
	/// This class implements eight interfaces, and several of them declare members with the same
	/// names. That is why some members below are explicit interface implementations that sit beside
	/// public members of the same name.
	/// </summary>
	[ComImport] 
	[Guid("B9F83ED5-8F70-11D2-BD1D-00E02907E1E5")] 
	[ClassInterface(ClassInterfaceType.None)] 
	public class CEventPriceClass : _CEventPrice, CEventPrice, IBBMetaField, IBBSpecificRule, IBBDeletionRule, IBBUIConfirmed, IBBDataObject, IBBPermissionInfo
	{
        /// <summary>
        /// The explicit implementation keeps IBBMetaField's Count property apart from the public
        /// Count method and the explicit IBBDeletionRule Count method, which share the name.
        /// </summary>
        extern int IBBMetaField.Count { get; }
		/// <summary>
		/// The restricted members with consecutive DispIds from here through Missing24 carry
		/// PreserveSig. A failing HRESULT from them is therefore not raised as an exception, and
		/// because they return void it is simply discarded.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] 
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)] 
		[DispId(1610743808)] 
		public virtual extern void Missing7();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] 
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)] 
		[DispId(1610743809)] 
		public virtual extern void Missing8();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] 
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)] 
		[DispId(1610743810)] 
		public virtual extern void Missing9();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] 
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)] 
		[DispId(1610743811)] 
		public virtual extern void Missing10();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] 
		[DispId(1610743812)] 
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)] 
		public virtual extern void Missing11();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] 
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)] 
		[DispId(1610743813)] 
		public virtual extern void Missing12();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] 
		[DispId(1610743814)] 
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)] 
		public virtual extern void Missing13();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] 
		[DispId(1610743815)] 
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)] 
		public virtual extern void Missing14();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] 
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)] 
		[DispId(1610743816)] 
		public virtual extern void Missing15();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] 
		[DispId(1610743817)] 
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)] 
		public virtual extern void Missing16();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] 
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)] 
		[DispId(1610743818)] 
		public virtual extern void Missing17();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] 
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)] 
		[DispId(1610743819)] 
		public virtual extern void Missing18();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] 
		[DispId(1610743820)] 
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)] 
		public virtual extern void Missing19();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] 
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)] 
		[DispId(1610743821)] 
		public virtual extern void Missing20();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] 
		[DispId(1610743822)] 
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)] 
		public virtual extern void Missing21();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] 
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)] 
		[DispId(1610743823)] 
		public virtual extern void Missing22();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] 
		[DispId(1610743824)] 
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)] 
		public virtual extern void Missing23();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] 
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)] 
		[DispId(1610743825)] 
		public virtual extern void Missing24();

		/// <summary>
		/// Members without PreserveSig, such as this one, have a failing HRESULT turned into an
		/// exception by the runtime. Validate is separate from the explicit IBBDataObject.Validate
		/// further down.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] 
		[DispId(1610809403)] 
		public virtual extern void Validate();

		/// <summary>
		/// Indexed COM properties appear as get_ and set_ methods marked SpecialName, with the
		/// field constant as the index. This value returns as a VARIANT mapped to object, so its
		/// runtime type depends on the field asked for.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] 
		[return: MarshalAs(UnmanagedType.Struct)] 
		[SpecialName] 
		public virtual extern object get_DefaultValue([In] int lFieldConstant);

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
		/// Unlike its neighbours, this accessor is indexed by an EBBSpecialFields value rather than
		/// an integer field constant.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] 
		[SpecialName] 
		public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);

		[MethodImpl(MethodImplOptions.InternalCall)] 
		[SpecialName] 
		public virtual extern int get_TableNumber([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall)] 
		[SpecialName] 
		[return: MarshalAs(UnmanagedType.BStr)] 
		public virtual extern string get_Name([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall)] 
		[SpecialName] 
		public virtual extern bool get_Required([In] int lFieldConstant);

		[SpecialName] 
		[MethodImpl(MethodImplOptions.InternalCall)] 
		public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);

		/// <summary>
		/// The name is sent as a BSTR and an integer comes back; a failing HRESULT surfaces as an
		/// exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] 
		public virtual extern int FieldNumberFromName([In, MarshalAs(UnmanagedType.BStr)] string sName);

		[MethodImpl(MethodImplOptions.InternalCall)] 
		[SpecialName] 
		public virtual extern int get_StaticTableNumber([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall)] 
		[SpecialName] 
		public virtual extern bool get_UserRequired([In] int lFieldConstant);

		/// <summary>
		/// Paired with get_UserRequired. In COM method signatures the bool argument is marshalled
		/// as VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] 
		[SpecialName] 
		public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool bValue);

		[MethodImpl(MethodImplOptions.InternalCall)] 
		[SpecialName] 
		public virtual extern bool get_UserHidden([In] int lFieldConstant);

		/// <summary>
		/// Paired with get_UserHidden and taking the same field constant, with the flag marshalled
		/// as VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] 
		[SpecialName] 
		public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool bValue);

		[MethodImpl(MethodImplOptions.InternalCall)] 
		[SpecialName] 
		public virtual extern bool get_UserLookup([In] int lFieldConstant);

		/// <summary>
		/// Paired with get_UserLookup, following the same field constant and flag pattern as the
		/// other user setters.
		/// </summary>
		[SpecialName] 
		[MethodImpl(MethodImplOptions.InternalCall)] 
		public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool bValue);

		[SpecialName] 
		[return: MarshalAs(UnmanagedType.BStr)] 
		[MethodImpl(MethodImplOptions.InternalCall)] 
		public virtual extern string get_DisplayText([In] int lFieldConstant);

		/// <summary>
		/// Paired with get_DisplayText; the text is sent as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] 
		[SpecialName] 
		public virtual extern void set_DisplayText([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.BStr)] string sValue);

		[MethodImpl(MethodImplOptions.InternalCall)] 
		public virtual extern void Save();

		[MethodImpl(MethodImplOptions.InternalCall)] 
		[SpecialName] 
		public virtual extern int get_UserTableNumber([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall)] 
		[SpecialName] 
		public virtual extern bool get_UserCanEdit([In] int lFieldConstant);

		[SpecialName] 
		[MethodImpl(MethodImplOptions.InternalCall)] 
		public virtual extern bool get_ReadOnly([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall)] 
		[SpecialName] 
		public virtual extern int get_MinNumericValue([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall)] 
		[SpecialName] 
		public virtual extern int get_MaxNumericValue([In] int lFieldConstant);

		/// <summary>
		/// This accessor takes two indexes: the field constant and an EBBFieldProperties value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] 
		[SpecialName] 
		public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);

		[MethodImpl(MethodImplOptions.InternalCall)] 
		[SpecialName] 
		public virtual extern bool get_ValidForSystem([In] int lFieldConstant);

		[SpecialName] 
		[MethodImpl(MethodImplOptions.InternalCall)] 
		public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall)] 
		public virtual extern int Count();

		[MethodImpl(MethodImplOptions.InternalCall)] 
		[return: MarshalAs(UnmanagedType.BStr)] 
		public virtual extern string Description([In] int lRuleNumber);

		/// <summary>
		/// lInvalidField is optional and passed by reference, so the COM side can write a field
		/// number back into it. The other Valid overload takes only the rule number.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] 
		public virtual extern bool Valid([In] int lRuleNumber, [In, Out, Optional] ref int lInvalidField);

		/// <summary>
		/// This explicit IBBDeletionRule member keeps a call slot separate from the public Count,
		/// even though both have the same signature.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] 
		extern int IBBDeletionRule.Count();

		/// <summary>
		/// An explicit counterpart to the public Description. Calls made through an IBBDeletionRule
		/// reference reach this member.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)] 
		[MethodImpl(MethodImplOptions.InternalCall)] 
		extern string IBBDeletionRule.Description([In] int lRuleNumber);

		[MethodImpl(MethodImplOptions.InternalCall)] 
		public virtual extern bool Valid([In] int lRuleNumber);

		/// <summary>
		/// Omitting the argument passes false.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] 
		public virtual extern void QuickView([In] bool bNonModal = false);

		/// <summary>
		/// Calls made through an IBBDataObject reference land here, not on the public Validate.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] 
		extern void IBBDataObject.Validate();

		/// <summary>
		/// The value is marshalled as a VARIANT, so any type that converts to one can be passed.
		/// get_Fields reads it back for the same field constant.
		/// </summary>
		[SpecialName] 
		[MethodImpl(MethodImplOptions.InternalCall)] 
		public virtual extern void set_Fields([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.Struct)] object vValue);

		[MethodImpl(MethodImplOptions.InternalCall)] 
		[SpecialName] 
		[return: MarshalAs(UnmanagedType.Struct)] 
		public virtual extern object get_Fields([In] int lFieldConstant);

		/// <summary>
		/// The member is restricted and hidden from type library consumers but has no PreserveSig,
		/// so a failing HRESULT still raises an exception.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)] 
		[MethodImpl(MethodImplOptions.InternalCall)] 
		public virtual extern void CloseDown();

		[MethodImpl(MethodImplOptions.InternalCall)] 
		public virtual extern void ValidateField([In] int lFieldConstant);

		/// <summary>
		/// This and the two calls after it take no arguments and return nothing, so any failure is
		/// reported only as an exception from the HRESULT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] 
		public virtual extern void BeginFieldsTransaction();

		[MethodImpl(MethodImplOptions.InternalCall)] 
		public virtual extern void CommitFieldsTransaction();

		[MethodImpl(MethodImplOptions.InternalCall)] 
		public virtual extern void RollbackFieldsTransaction();

		/// <summary>
		/// Both out values are optional references. The COM side may fill in a reason enum and a
		/// BSTR message next to the bool result, and callers can leave either out.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] 
		public virtual extern bool CanBeSaved([In, Out, Optional] ref bbCantSaveReasons lDeniedReason, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);

		/// <summary>
		/// Uses the same optional reason and message references as CanBeSaved, and reports its
		/// answer through the bool result.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] 
		public virtual extern bool CanBeDeleted([In, Out, Optional] ref bbCantSaveReasons lDeniedReason, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
	}

	/// <summary>
	/// This wrapper for the price collection also implements IEnumerable through the GetEnumerator
	/// below, so instances work directly in foreach.
	/// </summary>
	[ComImport] 
	[ClassInterface(ClassInterfaceType.None)] 
	[Guid("B9F83EDA-8F70-11D2-BD1D-00E02907E1E5")] 
	public class CEventPricesClass : _CEventPrices, CEventPrices, IBBUICollection, IBBUIConfirmed, IEnumerable
	{
		/// <summary>
		/// These restricted members carry PreserveSig and run in consecutive DispIds through
		/// Missing15, following the same pattern as in CEventPriceClass.
		/// </summary>
		[DispId(1610743808)] 
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)] 
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] 
		public virtual extern void Missing7();

		[DispId(1610743809)] 
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] 
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)] 
		public virtual extern void Missing8();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)] 
		[DispId(1610743810)] 
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] 
		public virtual extern void Missing9();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)] 
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] 
		[DispId(1610743811)] 
		public virtual extern void Missing10();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] 
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)] 
		[DispId(1610743812)] 
		public virtual extern void Missing11();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] 
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)] 
		[DispId(1610743813)] 
		public virtual extern void Missing12();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)] 
		[DispId(1610743814)] 
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] 
		public virtual extern void Missing13();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)] 
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] 
		[DispId(1610743815)] 
		public virtual extern void Missing14();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] 
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)] 
		[DispId(1610743816)] 
		public virtual extern void Missing15();

		/// <summary>
		/// Returns the new element as a CEventPrice interface reference from the COM side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] 
		[return: MarshalAs(UnmanagedType.Interface)] 
		[DispId(1610809352)] 
		public virtual extern CEventPrice Add();

		[DispId(1610809353)] 
		[MethodImpl(MethodImplOptions.InternalCall)] 
		public virtual extern int Count();

		/// <summary>
		/// Takes a plain integer, while Item and Remove take a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] 
		[DispId(1610809355)] 
		public virtual extern bool IsMember([In] int lPriceID);

		/// <summary>
		/// DispId 0 marks Item as the default member, so late-bound callers can index the
		/// collection directly. The index travels as a VARIANT, so its accepted types are set by
		/// the COM side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] 
		[return: MarshalAs(UnmanagedType.Interface)] 
		[DispId(0)] 
		public virtual extern CEventPrice Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);

		/// <summary>
		/// DispId -4 is the standard new-enum identifier. The custom marshaler wraps the
		/// IEnumVARIANT the COM object returns in a managed IEnumerator, which is what makes
		/// foreach work.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] 
		[DispId(-4)] 
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")] 
		[TypeLibFunc(TypeLibFuncFlags.FHidden)] 
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// The argument is marshalled as a VARIANT, so which values identify an element is decided
		/// by the COM side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] 
		[DispId(1610809360)] 
		public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object vClassOrKey);

		/// <summary>
		/// This explicit IBBUICollection member uses the same enumerator marshaling as the public
		/// GetEnumerator but answers only calls made through that interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] 
		[TypeLibFunc(TypeLibFuncFlags.FHidden)] 
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")] 
		extern IEnumerator IBBUICollection.GetEnumerator();
	}
}
