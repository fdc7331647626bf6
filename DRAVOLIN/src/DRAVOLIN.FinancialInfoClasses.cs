/*
 * Declares two COM-imported classes through which managed code creates and calls native objects: a
 * financial-information form and the data object behind it. Every member is an extern
 * InternalCall, so the runtime forwards each call to the COM object created from the class's Guid,
 * and no logic runs in managed code. The form takes its data object through the FinancialInfo or
 * DataObject setter, while the data object exposes field values, field metadata and numbered rules
 * keyed by integer constants, with VARIANTs marshaled to object. Several members exist both
 * publicly and as explicit interface implementations, so the static type of the reference decides
 * which one runs.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace DRAVOLIN
{
	/// <summary>
	/// Using new on this class asks COM for the object registered under this Guid.
	/// ClassInterfaceType.None generates no class interface, so callers reach members through the
	/// implemented interfaces, and FCanCreate marks the type as creatable in the type library.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("54EF24A2-7A8E-11D3-BE45-00E0290E133D")]
	[ComImport]
	public class CFinancialInfoFormClass : _CFinancialInfoForm, CFinancialInfoForm, IObjectSafety, IBBUIForm
	{
		/// <summary>
		/// The six Missing members here take consecutive DispIds from 1610743808 to 1610743813.
		/// PreserveSig with a void return means a failing HRESULT from them raises no exception,
		/// and FRestricted marks them as not meant for macro-language callers.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743808), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing7();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743809), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing8();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743810), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing9();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743811), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing10();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743812), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing11();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743813), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing12();
		/// <summary>
		/// The setter and getter share DispId 1745027073, so late-bound callers see a single
		/// FinancialInfo property. The setter passes the data object by ref with In and Out, so the
		/// native side may replace the caller's reference when it returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027073)]
		public virtual extern void set_FinancialInfo([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_4383);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027073), SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IBBDataObject get_FinancialInfo();
		/// <summary>
		/// Calls made through an IBBUIForm-typed reference bind to the explicit IBBUIForm.CloseDown
		/// further down, not to this member.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809348)]
		public virtual extern void CloseDown();
		/// <summary>
		/// C# picks between the two Init overloads by the ref keyword at the call site: Init(ctx)
		/// binds here, and Init(ref ctx) binds to the by-reference overload below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809349)]
		public virtual extern void Init([In] [MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
		/// <summary>
		/// All four parameters are optional and bModal defaults to false. oFormToCenterOn travels
		/// as an IDispatch pointer, and both ref arguments may be changed by the native call. Calls
		/// through IBBUIForm reach the explicit ShowForm below instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809350)]
		public virtual extern void ShowForm([In] [Optional] [DefaultParameterValue(false)] bool bModal, [In] [Out] [MarshalAs(UnmanagedType.IDispatch)] [Optional] ref object oFormToCenterOn, [In] [Optional] bool bDoNotCloseDataObject, [In] [Out] [MarshalAs(UnmanagedType.Interface)] [Optional] ref IBBMoveServer oMoveServer);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
		/// <summary>
		/// Under the IObjectSafety convention, only options whose bits are set in dwOptionsSetMask
		/// change, and each takes its value from the same bit in dwEnabledOptions. For example, a
		/// mask of binary 11 with enabled binary 01 turns the lower option on and the next one off,
		/// and leaves all other options as they are.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
		/// <summary>
		/// The DataObject setter also takes its IBBDataObject by ref with In and Out, so, as with
		/// FinancialInfo, the caller's variable may hold a different reference after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern void set_DataObject([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_0509);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IBBDataObject get_DataObject();
		/// <summary>
		/// This member is reachable only through an IBBUIForm-typed reference. A call on the class
		/// type binds to the public CloseDown with DispId 1610809348.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBBUIForm.CloseDown();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC);
		/// <summary>
		/// The signature matches the public ShowForm, but dispatch depends on the reference type:
		/// an IBBUIForm variable lands here, and a CFinancialInfoFormClass variable lands on the
		/// public member.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBBUIForm.ShowForm([In] [Optional] [DefaultParameterValue(false)] bool bModal, [In] [Out] [MarshalAs(UnmanagedType.IDispatch)] [Optional] ref object oFormToCenterOn, [In] [Optional] bool bDoNotCloseDataObject, [In] [Out] [MarshalAs(UnmanagedType.Interface)] [Optional] ref IBBMoveServer oMoveServer);
		/// <summary>
		/// Unlike ShowForm, this method takes only the optional form to center on and hands a bool
		/// from the native side back to the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool ShowFormOKCancel([In] [Out] [MarshalAs(UnmanagedType.IDispatch)] [Optional] ref object oFormToCenterOn);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool ShowFormDeleteOnly([In] [Out] [MarshalAs(UnmanagedType.IDispatch)] [Optional] ref object oFormToCenterOn);
	}
	/// <summary>
	/// One COM object serves all eight listed interfaces. Field values and metadata are keyed by an
	/// integer field constant, and rules are addressed by an integer rule number.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Guid("C57DCA4D-76C6-11D3-BE3C-00E0290E133D")]
	[ComImport]
	public class CFinancialInfoClass : _CFinancialInfo, CFinancialInfo, IBBUIConfirmed, IBBPermissionInfo, IBBMetaField, IBBSpecificRule, IBBDeletionRule, IBBDataObject
	{
        /// <summary>
        /// Through an IBBMetaField reference, Count is a read-only property. On the class type,
        /// Count() resolves to the public method further down, and IBBDeletionRule has its own
        /// explicit Count().
        /// </summary>
        extern int IBBMetaField.Count { get; }
		/// <summary>
		/// The 21 Missing members, Missing7 through Missing27, take DispIds 1610743808 through
		/// 1610743828 in order. Like those on the form class, they are PreserveSig with a void
		/// return, so their HRESULT raises nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743808), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing7();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743809), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing8();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743810), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing9();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743811), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing10();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743812), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing11();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743813), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing12();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743814), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing13();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743815), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing14();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743816), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing15();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743817), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing16();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743818), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing17();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743819), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing18();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743820), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing19();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743821), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing20();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743822), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing21();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743823), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing22();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743824), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing23();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743825), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing24();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743826), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing25();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743827), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing26();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743828), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing27();
		/// <summary>
		/// Because this member is not PreserveSig, a failing HRESULT from the native Validate
		/// reaches the caller as a COMException.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809401)]
		public virtual extern void Validate();
		/// <summary>
		/// Both arguments are optional and flow in and out. The answer comes back as the bool
		/// result, and lDeniedReason and sDeniedMsg may be filled by the native side, with the
		/// message marshaled as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanBeSaved([In] [Optional] [Out] ref bbCantSaveReasons lDeniedReason, [In] [Optional] [Out] [MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
		/// <summary>
		/// This method has the same shape as CanBeSaved: a bool result plus an optional reason code
		/// and BSTR message that the native side may fill.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanBeDeleted([In] [Optional] [Out] ref bbCantSaveReasons lDeniedReason, [In] [Optional] [Out] [MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
		/// <summary>
		/// The VARIANT result is unmarshaled to object, so the managed type follows the variant
		/// type: a VT_I4 arrives as int, and a VT_BSTR arrives as string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_DefaultValue([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern int get_MaxFieldLength([In] int lFieldConstant);
		/// <summary>
		/// This getter runs in the other direction from its neighbours: it takes an
		/// EBBSpecialFields value and returns the integer field constant that the other field
		/// getters take.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern int get_TableNumber([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern bool get_Required([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);
		/// <summary>
		/// The returned int is of the same kind as the lFieldConstant that the metadata getters and
		/// get_Fields and set_Fields take.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int FieldNumberFromName([In] [MarshalAs(UnmanagedType.BStr)] string sName);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern int get_StaticTableNumber([In] int lFieldConstant);
		/// <summary>
		/// The UserRequired, UserHidden and UserLookup get and set pairs each form an indexed
		/// property keyed by the field constant. The setter's second argument is the new value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern bool get_UserRequired([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern bool get_UserHidden([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern bool get_UserLookup([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_DisplayText([In] int lFieldConstant);
		/// <summary>
		/// The new display text is marshaled to the native side as a BSTR for the given field
		/// constant.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern void set_DisplayText([In] int lFieldConstant, [In] [MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);
		/// <summary>
		/// A failing HRESULT from Save is thrown as a COMException. CanBeSaved, by contrast,
		/// returns its answer as a bool with a reason code and message.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save();
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern int get_UserTableNumber([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern bool get_UserCanEdit([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern bool get_ReadOnly([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern int get_MinNumericValue([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern int get_MaxNumericValue([In] int lFieldConstant);
		/// <summary>
		/// This getter takes two keys, the field constant and an EBBFieldProperties value, so a
		/// field can be editable for one property and not for another.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern bool get_ValidForSystem([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);
		/// <summary>
		/// This public Count() is what a call on the class type reaches. Calls through IBBMetaField
		/// or IBBDeletionRule bind to their explicit members instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Count();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Description([In] int lRuleNumber);
		/// <summary>
		/// When Valid(n) is called with one argument, C# binds it to the one-parameter overload
		/// below, because a candidate that needs no omitted optional argument wins. Passing ref
		/// lInvalidField selects this overload, and the native side may write a field constant into
		/// that argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Valid([In] int lRuleNumber, [In] [Optional] [Out] ref int lInvalidField);
		/// <summary>
		/// Count and Description reached through an IBBDeletionRule reference run these explicit
		/// members rather than the public Count and Description above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int IBBDeletionRule.Count();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string IBBDeletionRule.Description([In] int lRuleNumber);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Valid([In] int lRuleNumber);
		/// <summary>
		/// bNonModal defaults to false, so QuickView() with no argument passes false to the native
		/// object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QuickView([In] bool bNonModal = false);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBBDataObject.Validate();
		/// <summary>
		/// The value is marshaled as a VARIANT: a managed int goes as VT_I4, a string as VT_BSTR,
		/// and null as VT_EMPTY.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public virtual extern void set_Fields([In] int lFieldConstant, [In] [MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_Fields([In] int lFieldConstant);
		/// <summary>
		/// FRestricted together with FHidden keeps this CloseDown out of type-library browsers and
		/// macro-language callers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		public virtual extern void CloseDown();
		/// <summary>
		/// This call checks a single field by its constant, whereas Validate checks the whole
		/// object. A failure surfaces as a COMException.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ValidateField([In] int lFieldConstant);
		/// <summary>
		/// The three transaction members take no arguments and return nothing, so a failure shows
		/// only as a COMException thrown from the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeginFieldsTransaction();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CommitFieldsTransaction();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RollbackFieldsTransaction();
	}
}
