/*
 * Declares managed wrappers for four COM classes so that .NET code can create and call them: a
 * form object that takes a session context and is shown, a sub-category record that exposes field
 * metadata, rules and saving, a collection of those records, and a membership data helper. None of
 * the classes has a managed body or field. Every member is an extern method that the runtime
 * routes to the matching COM interface, so all state and behaviour live in the COM objects.
 * Several members take or return IBBDataObject, IBBSessionContext or CMemSubCat references, and
 * these types are how objects move between the classes. A call that fails with an HRESULT throws
 * an exception, except on the members marked PreserveSig.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections;

namespace DRAVOLIN
{
	/// <summary>
	/// Creating this class with new makes the runtime create the COM object, using the Guid below
	/// as the class ID. ClassInterfaceType.None means no class interface is generated, so callers
	/// reach the members through _CMemRenewalScheduleForm, CMemRenewalScheduleForm or
	/// IObjectSafety.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("8396E92F-4D15-11D4-80B5-00B0D0119B1C")]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	public class CMemRenewalScheduleFormClass : _CMemRenewalScheduleForm, CMemRenewalScheduleForm, IObjectSafety
	{
		/// <summary>
		/// PreserveSig makes this parameterless member return whatever it returns unchanged, so a
		/// failing HRESULT is dropped rather than thrown. The restricted flag keeps it out of
		/// normal type-library browsing. Missing8 and Missing9 below follow the same pattern.
		/// </summary>
		[DispId(1610743808)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void Missing7();
		
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743809)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void Missing8();
		
		[DispId(1610743810)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public extern virtual void Missing9();
		
		/// <summary>
		/// The getter and setter share one dispatch ID, which is how COM pairs them into a single
		/// GiftObject property. The getter hands back the object as a plain interface pointer.
		/// </summary>
		[DispId(1745027072)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IBBDataObject get_GiftObject();

		/// <summary>
		/// The setter takes the object by reference with In and Out, so any change the COM side
		/// makes to the reference is copied back into the caller's variable.
		/// </summary>
		[DispId(1745027072)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void set_GiftObject([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBDataObject oGiftObject);

		[DispId(1610809346)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void CloseDown();
		
		/// <summary>
		/// Here Init takes the session context by value, while CMemberDataHelperClass.Init takes it
		/// by ref. The class holds no managed state, so nothing on this side tracks whether Init
		/// ran before ShowForm or CloseDown.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809347)]
		public extern virtual void Init([In][MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
		
		/// <summary>
		/// When bModal is omitted it is false. oFormToCenterOn is optional, marshalled as an
		/// IDispatch pointer and passed by reference, so callers may leave it out, and any value
		/// the COM side writes into it comes back to them.
		/// </summary>
		[DispId(1610809348)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void ShowForm([In][Optional][DefaultParameterValue(false)] bool bModal, [In][Optional][Out][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);

		/// <summary>
		/// This member and SetInterfaceSafetyOptions implement IObjectSafety, which a host uses to
		/// query and set the object's safety options. This one receives its two option masks by
		/// reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
	}
}

namespace DRAVOLIN
{
	/// <summary>
	/// Wrapper for a sub-category record. Unlike the form and helper classes, its type-library
	/// attributes carry no FCanCreate flag. It implements seven interfaces. Several of them declare
	/// members with the same name, so some members are implemented explicitly and can be reached
	/// only through their interface.
	/// </summary>
	[Guid("2E6496F7-4B9C-11D4-80B5-00B0D0119B1C")]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	public class CMemSubCatClass : _CMemSubCat, CMemSubCat, IBBDeletionRule, IBBUIConfirmed, IBBSpecificRule, IBBDataObject, IBBMetaField
	{
        /// <summary>
        /// Count exists in three forms here: this explicit property for IBBMetaField, the explicit
        /// IBBSpecificRule.Count method below and a public Count method. The type a caller casts to
        /// decides which one runs.
        /// </summary>
        extern int IBBMetaField.Count { get; }
		/// <summary>
		/// Missing7 through Missing21 are fifteen parameterless, restricted PreserveSig members
		/// with consecutive dispatch IDs. Any HRESULT they return is discarded rather than thrown.
		/// </summary>
		[DispId(1610743808)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void Missing7();
		
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743809)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void Missing8();
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743810)]
		public extern virtual void Missing9();
		
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743811)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void Missing10();
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610743812)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public extern virtual void Missing11();
		
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743813)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void Missing12();
		
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743814)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void Missing13();
		
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743815)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void Missing14();
		
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743816)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void Missing15();
		
		[DispId(1610743817)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void Missing16();
		
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743818)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void Missing17();
		
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743819)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void Missing18();
		
		[DispId(1610743820)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void Missing19();
		
		[DispId(1610743821)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void Missing20();
		
		[DispId(1610743822)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public extern virtual void Missing21();

		/// <summary>
		/// Validate appears twice: here with a dispatch ID, and below as the explicit
		/// IBBDataObject.Validate. A call made through an IBBDataObject reference goes to the
		/// explicit one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809401)]
		public extern virtual void Validate();

		/// <summary>
		/// Description and Valid below take an lRuleNumber. The managed side checks no range, so an
		/// out-of-range number is handled, or rejected with an exception, only by the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual int Count();

		/// <summary>
		/// The BSTR result is converted into a managed string by the marshaller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string Description([In] int lRuleNumber);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual bool Valid([In] int lRuleNumber);
		
		/// <summary>
		/// These explicit IBBSpecificRule versions of Count and Description are kept apart from the
		/// public ones above, so each interface binds to its own member.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern int IBBSpecificRule.Count();
		
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern string IBBSpecificRule.Description([In] int lRuleNumber);
		
		/// <summary>
		/// This overload adds an optional by-ref lInvalidField through which the COM side can
		/// report a field number to the caller. The one-argument Valid above has no such output.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual bool Valid([In] int lRuleNumber, [In][Optional][Out] ref int lInvalidField);
		
		/// <summary>
		/// When the argument is omitted, bNonModal is false.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void QuickView([In] bool bNonModal = false);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IBBDataObject.Validate();
		
		/// <summary>
		/// set_Fields and get_Fields form an indexed property keyed by lFieldConstant. The value
		/// travels as a VARIANT, so any COM-compatible type can pass through, and callers must cast
		/// the object that get_Fields returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void set_Fields([In] int lFieldConstant, [In][MarshalAs(UnmanagedType.Struct)] object vValue);
		
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual object get_Fields([In] int lFieldConstant);
		
		/// <summary>
		/// Here CloseDown is flagged both restricted and hidden, unlike the CloseDown on the form
		/// class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		public extern virtual void CloseDown();
		
		/// <summary>
		/// ValidateField uses the same lFieldConstant key as the field accessors and returns
		/// nothing, so a failed check can reach the caller only as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void ValidateField([In] int lFieldConstant);
		
		/// <summary>
		/// The three transaction members take no arguments and return nothing, so whether a fields
		/// transaction is open is known only inside the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void BeginFieldsTransaction();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void CommitFieldsTransaction();
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void RollbackFieldsTransaction();
		
		/// <summary>
		/// Like get_Fields, get_DefaultValue returns a VARIANT, so the result needs a cast before
		/// use.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object get_DefaultValue([In] int lFieldConstant);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual bool get_FieldIsForeignKey([In] int lFieldConstant);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual int get_MaxFieldLength([In] int lFieldConstant);
		
		/// <summary>
		/// Unlike the getters around it, this one is keyed by an EBBSpecialFields value rather than
		/// a field constant, and it returns an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual int get_TableNumber([In] int lFieldConstant);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string get_Name([In] int lFieldConstant);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual bool get_Required([In] int lFieldConstant);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual bool get_UpdateIfNotDirty([In] int lFieldConstant);
		
		/// <summary>
		/// FieldNumberFromName takes a BSTR name and returns an int, the opposite direction to
		/// get_Name, which takes an int and returns a name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual int FieldNumberFromName([In][MarshalAs(UnmanagedType.BStr)] string sName);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual int get_StaticTableNumber([In] int lFieldConstant);
		
		/// <summary>
		/// UserRequired, UserHidden and UserLookup each pair a getter with a setter. Both are keyed
		/// by lFieldConstant, and the setter carries the new bool value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual bool get_UserRequired([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void set_UserRequired([In] int lFieldConstant, [In] bool bValue);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual bool get_UserHidden([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void set_UserHidden([In] int lFieldConstant, [In] bool bValue);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual bool get_UserLookup([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void set_UserLookup([In] int lFieldConstant, [In] bool bValue);
		
		/// <summary>
		/// get_DisplayText and set_DisplayText pass the text as a BSTR in both directions.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string get_DisplayText([In] int lFieldConstant);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void set_DisplayText([In] int lFieldConstant, [In][MarshalAs(UnmanagedType.BStr)] string sValue);
		
		/// <summary>
		/// Save takes no arguments and returns nothing, so a failure reaches the caller only as an
		/// exception raised from its HRESULT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void Save();
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual int get_UserTableNumber([In] int lFieldConstant);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual bool get_UserCanEdit([In] int lFieldConstant);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual bool get_ReadOnly([In] int lFieldConstant);
		
		/// <summary>
		/// get_MinNumericValue and get_MaxNumericValue return int, so neither can report a bound
		/// outside the 32-bit signed range.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual int get_MinNumericValue([In] int lFieldConstant);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual int get_MaxNumericValue([In] int lFieldConstant);
		
		/// <summary>
		/// This getter is keyed by two values: a field constant and an EBBFieldProperties value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual bool get_ValidForSystem([In] int lFieldConstant);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual bool get_ValidForObjectState([In] int lFieldConstant);
	}
}

namespace DRAVOLIN
{
	/// <summary>
	/// Wrapper for the sub-category collection. DefaultMember("Item"), together with DispId(0) on
	/// Item, makes Item the default member. IEnumerable is backed by the COM enumerator, so foreach
	/// works over the collection.
	/// </summary>
	[Guid("2E6496FC-4B9C-11D4-80B5-00B0D0119B1C")]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[DefaultMember("Item")]
	public class CMemSubCatsClass : _CMemSubCats, CMemSubCats, IBBUIConfirmed, IEnumerable
	{
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743808)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void Missing7();
		
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610743809)]
		public extern virtual void Missing8();
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610743810)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public extern virtual void Missing9();
		
		/// <summary>
		/// Add takes no arguments and returns a CMemSubCat as an interface pointer, the same record
		/// type that Item returns.
		/// </summary>
		[DispId(1610809348)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual CMemSubCat Add();
		
		[DispId(1610809349)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual int Count();
		
		/// <summary>
		/// GetIndexFromDescription maps description text to an int, and IsMember maps an int ID to
		/// a bool.
		/// </summary>
		[DispId(1610809351)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual int GetIndexFromDescription([In][MarshalAs(UnmanagedType.BStr)] string sSubCategoryDesc);
		
		[DispId(1610809352)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual bool IsMember([In] int lSubcategoryID);
		
		/// <summary>
		/// vIndex is marshalled as a VARIANT, so a caller can pass an integer, a string or any
		/// other COM-compatible value in the same call.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual CMemSubCat Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);
		
		/// <summary>
		/// The -4 dispatch ID marks the standard enumerator member. The custom marshaller wraps the
		/// IEnumVARIANT returned by the COM object in an IEnumerator, which is what lets C# foreach
		/// walk the collection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public extern virtual IEnumerator GetEnumerator();
		
		[DispId(1610809355)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void Validate();
		
		/// <summary>
		/// Remove takes a VARIANT whose name allows either a record or a key, so both can go
		/// through the same parameter.
		/// </summary>
		[DispId(1610809356)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void Remove([In][MarshalAs(UnmanagedType.Struct)] object vMemSubCatOrKey);
	}
}

namespace DRAVOLIN
{
	/// <summary>
	/// Wrapper for the membership helper. Like the form class, it is flagged creatable, and it
	/// exposes its members through three interfaces.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("419DAD00-7EE0-4662-8113-A6313FB20721")]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	public class CMemberDataHelperClass : _CMemberDataHelper, CMemberDataHelper, IBBMemberDataHelper
	{
		/// <summary>
		/// DropAllMemberships receives the record as an IBBDataObject, so any object implementing
		/// that interface fits the parameter, CMemSubCatClass among them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void DropAllMemberships([In][MarshalAs(UnmanagedType.Interface)] IBBDataObject oRecordObject);
		
		/// <summary>
		/// Init takes the session context as an In/Out ref, so a different context the COM side
		/// writes back replaces the caller's variable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void Init([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void CloseDown();

		/// <summary>
		/// This member and the three after it are restricted and hidden. When lProgramID is omitted
		/// it is 0. lMemCatID is an optional In/Out ref, so the bool result can come with a value
		/// written back into it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		public extern virtual bool ValidateCategoryAndProgram([In] int lCategoryID, [In][Optional][DefaultParameterValue(0)] int lProgramID, [In][Out][Optional] ref int lMemCatID);
		
		/// <summary>
		/// oMemTrans is an In/Out ref passed together with the string ID, so the caller's reference
		/// reflects whatever the COM side leaves in it.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void SetCPTransactionID([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBDataObject oMemTrans, [In][MarshalAs(UnmanagedType.BStr)] string sCPTransactionID);

		/// <summary>
		/// Returns a bool and passes two ints as In/Out refs, so the caller supplies starting
		/// values and reads back what the COM side writes.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual bool FindMemTransFromCPTransactionID([In][MarshalAs(UnmanagedType.BStr)] string sCPTransactionID, [In][Out] ref int lMembershipID, [In][Out] ref int lMemTransID);
		
		/// <summary>
		/// ValidateSubcategory takes two int IDs and returns a bool. The first shares its name with
		/// the lMemCatID used by ValidateCategoryAndProgram.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual bool ValidateSubcategory([In] int lMemCatID, [In] int lSubcategoryID);
	}
}
