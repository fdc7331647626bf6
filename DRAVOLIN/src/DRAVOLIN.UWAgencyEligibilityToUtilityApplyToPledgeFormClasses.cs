/*
 * Declares COM interop wrappers for five COM classes: a data object that exposes field values,
 * per-field metadata and numbered rules, three forms that are set up with Init and shown with
 * ShowForm, and a helper that answers integer lookups by record ID. Each wrapper is a ComImport
 * class whose Guid is the COM class identifier, so constructing it with new makes the runtime
 * create the COM object. Every member is an extern InternalCall with no managed body, and the
 * runtime forwards each call through COM interop. No wrapper keeps managed state; all state lives
 * in the COM object behind it. ClassInterfaceType.None means no class interface is generated, so
 * callers reach the object only through the interfaces each class lists.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN {
	/// <summary>
	/// Six interfaces are served by one COM object: field get/set and validation, per-field
	/// metadata, and numbered rules. Unlike the other four classes, it has no FCanCreate flag among
	/// its type library attributes.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("B2F03EBA-F659-4D02-AF1D-C2308C9E74AA")]
	public class CUWAgencyEligibilityClass : _CUWAgencyEligibility, CUWAgencyEligibility, IBBUIConfirmed, IBBMetaField, IBBDataObject, IBBSpecificRule {
        /// <summary>
        /// This is an explicit interface implementation because the class also has a public Count()
        /// method, and C# does not let a class declare a property and a method with the same name.
        /// </summary>
        extern int IBBMetaField.Count { get; }
		/// <summary>
		/// Missing7 through Missing21 are restricted members that take and return nothing.
		/// PreserveSig means a failing HRESULT from any of them is not turned into an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743808), TypeLibFunc(TypeLibFuncFlags.FRestricted)] public virtual extern void Missing7();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743809), TypeLibFunc(TypeLibFuncFlags.FRestricted)] public virtual extern void Missing8();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743810), TypeLibFunc(TypeLibFuncFlags.FRestricted)] public virtual extern void Missing9();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743811), TypeLibFunc(TypeLibFuncFlags.FRestricted)] public virtual extern void Missing10();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743812), TypeLibFunc(TypeLibFuncFlags.FRestricted)] public virtual extern void Missing11();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743813), TypeLibFunc(TypeLibFuncFlags.FRestricted)] public virtual extern void Missing12();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743814), TypeLibFunc(TypeLibFuncFlags.FRestricted)] public virtual extern void Missing13();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743815), TypeLibFunc(TypeLibFuncFlags.FRestricted)] public virtual extern void Missing14();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743816), TypeLibFunc(TypeLibFuncFlags.FRestricted)] public virtual extern void Missing15();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743817), TypeLibFunc(TypeLibFuncFlags.FRestricted)] public virtual extern void Missing16();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743818), TypeLibFunc(TypeLibFuncFlags.FRestricted)] public virtual extern void Missing17();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743819), TypeLibFunc(TypeLibFuncFlags.FRestricted)] public virtual extern void Missing18();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743820), TypeLibFunc(TypeLibFuncFlags.FRestricted)] public virtual extern void Missing19();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743821), TypeLibFunc(TypeLibFuncFlags.FRestricted)] public virtual extern void Missing20();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743822), TypeLibFunc(TypeLibFuncFlags.FRestricted)] public virtual extern void Missing21();
		/// <summary>
		/// Each metadata read below takes the integer field constant as its key. This one returns a
		/// VARIANT that is marshaled to object, so the caller has to cast the result.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] public virtual extern object get_DefaultValue([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern int get_MaxFieldLength([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern int get_TableNumber([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] public virtual extern string get_Name([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern bool get_Required([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);
		/// <summary>
		/// Converts a BSTR field name into the integer field constant that the other field members
		/// take.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern int FieldNumberFromName([In] [MarshalAs(UnmanagedType.BStr)] string sName);
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern int get_StaticTableNumber([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern bool get_UserRequired([In] int lFieldConstant);
		/// <summary>
		/// Indexed COM properties show up as get_/set_ method pairs, because C# cannot declare
		/// named properties that take an argument. Each setter takes the field constant first and
		/// the new value second.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool value);
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern bool get_UserHidden([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool value);
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern bool get_UserLookup([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool value);
		[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] public virtual extern string get_DisplayText([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void set_DisplayText([In] int lFieldConstant, [In] [MarshalAs(UnmanagedType.BStr)] string value);
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void Save();
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern int get_UserTableNumber([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern bool get_UserCanEdit([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern bool get_ReadOnly([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern int get_MinNumericValue([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern int get_MaxNumericValue([In] int lFieldConstant);
		/// <summary>
		/// Unlike the other per-field reads, this one also takes an EBBFieldProperties value, so
		/// edit permission is checked for one property of one field.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern bool get_ValidForSystem([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);
		/// <summary>
		/// If bNonModal is omitted, C# passes false.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void QuickView([In] bool bNonModal = false);
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void Validate();
		/// <summary>
		/// Field values go in and come out as VARIANTs, so any type the COM side accepts can be
		/// passed as object and must be cast when read back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void set_Fields([In] int lFieldConstant, [In] [MarshalAs(UnmanagedType.Struct)] object value);
		[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] public virtual extern object get_Fields([In] int lFieldConstant);
		/// <summary>
		/// This member is flagged restricted and hidden in the type library, which hides it from
		/// type library browsers, but C# code can still call it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)] public virtual extern void CloseDown();
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void ValidateField([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void BeginFieldsTransaction();
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void CommitFieldsTransaction();
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void RollbackFieldsTransaction();
		/// <summary>
		/// Description and Valid both take a rule number. Valid passes lInvalidField by reference
		/// in both directions. Because it is marked Optional, late-bound callers may leave it out.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern int Count();
		[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] public virtual extern string Description([In] int lRuleNumber);
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern bool Valid([In] int lRuleNumber, [In] [Out] [Optional] ref int lInvalidField);
	}
	/// <summary>
	/// Creatable form wrapper. Besides the form calls, it implements IObjectSafety so a host can
	/// query and set its safety options.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("4DA8E993-6642-4BB3-BF02-9D0B44E624B9")]
	public class CUWAgencySummaryFormClass : _CUWAgencySummaryForm, CUWAgencySummaryForm, IObjectSafety {
		/// <summary>
		/// These are the same restricted, PreserveSig members that open the data object class
		/// above.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743808), TypeLibFunc(TypeLibFuncFlags.FRestricted)] public virtual extern void Missing7();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743809), TypeLibFunc(TypeLibFuncFlags.FRestricted)] public virtual extern void Missing8();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743810), TypeLibFunc(TypeLibFuncFlags.FRestricted)] public virtual extern void Missing9();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809344)] public virtual extern void CloseDown();
		/// <summary>
		/// This Init is the only one in this file that takes a second argument, an agency ID, after
		/// the session context.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809345)] public virtual extern void Init([In] [MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC, [In] int lAgencyID);
		/// <summary>
		/// No DefaultParameterValue is given here, so when bModal is omitted C# passes
		/// default(bool), which is false. That matches the explicit default on the apply-to-pledge
		/// form's ShowForm. oFormToCenterOn is passed by reference and marshaled as IDispatch.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809346)] public virtual extern void ShowForm([In] [Optional] bool bModal, [In] [Out] [Optional] [MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
		/// <summary>
		/// Here riid is declared as an int, not a GUID. Both option values are passed by reference
		/// so the COM object can write into them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
	}
	/// <summary>
	/// Creatable form wrapper without IObjectSafety. Its ShowForm has no bModal parameter and takes
	/// only the optional form to center on.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("79E76F59-5EA3-4A94-A86A-33E83BF99B43")]
	[ClassInterface(ClassInterfaceType.None)]
	public class CUWBatchHeaderFormClass : _CUWBatchHeaderForm, CUWBatchHeaderForm {
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809346)] public virtual extern void CloseDown();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809347)] public virtual extern void Init([In] [MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809348)] public virtual extern void ShowForm([In] [Out] [Optional] [MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
	}
	/// <summary>
	/// Creatable helper with no form. Apart from Init and CloseDown, each member takes an integer
	/// ID and returns an integer computed by the COM object.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("812F01E4-1D7D-4FF2-B55C-31A3AEDBABDA")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class CUWHelperClass : _CUWHelper, CUWHelper {
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809344)] public virtual extern void Init([In] [MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809345)] public virtual extern void CloseDown();
		/// <summary>
		/// Takes an envelope ID plus an EST_PledgeTypes value and returns an integer ID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809346)] public virtual extern int GetPledgeCardID([In] int lEnvelopeID, [In] EST_PledgeTypes lPledgeType);
		/// <summary>
		/// Takes a record ID and returns a count from the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809347)] public virtual extern int NumCreditCards([In] int lRecordID);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809348)] public virtual extern int GetCoordinatorForAccount([In] int lRecordID);
	}
	/// <summary>
	/// Creatable form wrapper with IObjectSafety that also exposes two read/write properties,
	/// AdjustmentServer and AdjustmentObject, each as a getter and setter pair.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("8396E94B-4D15-11D4-80B5-00B0D0119B1C")]
	public class CUtilityApplyToPledgeFormClass : _CUtilityApplyToPledgeForm, CUtilityApplyToPledgeForm, IObjectSafety {
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743808), TypeLibFunc(TypeLibFuncFlags.FRestricted)] public virtual extern void Missing7();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743809), TypeLibFunc(TypeLibFuncFlags.FRestricted)] public virtual extern void Missing8();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743810), TypeLibFunc(TypeLibFuncFlags.FRestricted)] public virtual extern void Missing9();
		/// <summary>
		/// The getter and setter share one DispId, as COM property accessors do. The getter returns
		/// an IBBDataObject interface, while the setter takes any object by reference, marshaled as
		/// IDispatch. A value set through the setter is therefore read back through IBBDataObject.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027074)] [return: MarshalAs(UnmanagedType.Interface)] public virtual extern IBBDataObject get_AdjustmentServer();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027074)] public virtual extern void set_AdjustmentServer([In] [Out] [MarshalAs(UnmanagedType.IDispatch)] ref object value);
		/// <summary>
		/// Unlike AdjustmentServer, both accessors here are typed as IBBDataObject, and the setter
		/// still passes the value by reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027073)] [return: MarshalAs(UnmanagedType.Interface)] public virtual extern IBBDataObject get_AdjustmentObject();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027073)] public virtual extern void set_AdjustmentObject([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IBBDataObject value);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809347)] public virtual extern void CloseDown();
		/// <summary>
		/// Init takes only the session context.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809348)] public virtual extern void Init([In] [MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
		/// <summary>
		/// The default of false is stated explicitly here, so an omitted bModal behaves as it does
		/// on the summary form's ShowForm.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809349)] public virtual extern void ShowForm([In] [Optional] [DefaultParameterValue(false)] bool bModal, [In] [Out] [Optional] [MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
		/// <summary>
		/// These have the same shape as the summary form's IObjectSafety members, with riid
		/// declared as an int and the option values passed by reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
		[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
	}
}
