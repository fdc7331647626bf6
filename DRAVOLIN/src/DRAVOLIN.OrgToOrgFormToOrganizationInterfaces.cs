/*
 * Declares two COM interfaces so managed code can call a form object and an organization object
 * through their dual dispatch interfaces. Each interface opens with a run of restricted
 * placeholder members. These fill vtable slots in declaration order, so the public members after
 * them land at the offsets the COM object expects. The form interface exposes two property get/put
 * pairs, an Init taking a session context, and methods to show and close the form. The
 * organization interface exposes validation and save/delete checks.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace DRAVOLIN
{
	/// <summary>
	/// The GUID identifies the interface when the runtime queries the COM object for it.
	/// Declaration order is the vtable order, so inserting, removing or reordering any member
	/// shifts every call that follows it onto the wrong native method.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible), Guid("07CC506D-4D15-11D4-80B5-00B0D0119B1C")]
	public interface _COrgToOrgForm
	{
		/// <summary>
		/// The three restricted placeholders hold DispIds 1610743808 through 1610743810, one per
		/// slot. PreserveSig keeps them as raw slots with no HRESULT-to-exception wrapping. They
		/// must stay in place even though nothing calls them.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743808), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing7();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743809)]
		void Missing8();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743810)]
		void Missing9();
		/// <summary>
		/// The getter and the setter below share DispId 1745027077, so a late-bound caller reaches
		/// both through one id and picks between them by invoke kind. The value crosses as an
		/// IDispatch pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027077)][return: MarshalAs(UnmanagedType.IDispatch)]
		object get_ConstitOrganizationObjects();
		/// <summary>
		/// The setter takes its value by reference and marshals it in both directions as IDispatch.
		/// A value the caller passes in may therefore be replaced on return.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027077)]
		void set_ConstitOrganizationObjects([In] [Out] [MarshalAs(UnmanagedType.IDispatch)] ref object __MIDL_2680);
		/// <summary>
		/// The setter is declared before the getter here, unlike the property above, and the vtable
		/// follows this order. Swapping them would send reads to the put slot.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027074), SpecialName]
		void set_MoveServer([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer __MIDL_2687);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027074), SpecialName][return: MarshalAs(UnmanagedType.Interface)]
		IBBMoveServer get_MoveServer();
		/// <summary>
		/// Only the session context is required. The form to center on is optional in the type
		/// library, and bReadOnly defaults to false when omitted. Without PreserveSig, a failing
		/// HRESULT from this and the following methods is raised as a managed exception instead of
		/// being returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809352)]
		void Init([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC, [In] [Out] [Optional] [MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In] bool bReadOnly = false);
		/// <summary>
		/// Takes no arguments, so any state it needs must already be held by the COM object, for
		/// example from an earlier Init call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809353)]
		void ShowForm();
		/// <summary>
		/// Like ShowForm, it passes nothing across, and any failure reaches the caller only as an
		/// exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809354)]
		void CloseDown();
	}

	/// <summary>
	/// Declared with the same flags as the form interface. Its 33 restricted slots, Missing7 to
	/// Missing39, must all stay before Validate for the later offsets to stay correct.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible), Guid("9D8694B4-4B9B-11D4-80B5-00B0D0119B1C")]
	public interface _COrganization
	{
		/// <summary>
		/// DispIds climb by one per slot, from 1610743808 here to 1610743840 on Missing39:
		/// 1610743840 − 1610743808 = 32, plus one gives 33 slots.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743808), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing7();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743809)]
		void Missing8();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743810), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing9();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743811), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing10();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743812), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing11();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743813)]
		void Missing12();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743814), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing13();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743815)]
		void Missing14();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743816)]
		void Missing15();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743817)]
		void Missing16();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743818)]
		void Missing17();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743819)]
		void Missing18();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743820)]
		void Missing19();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743821)]
		void Missing20();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743822)]
		void Missing21();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743823), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing22();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743824), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing23();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743825), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing24();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743826)]
		void Missing25();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743827)]
		void Missing26();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743828), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing27();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743829), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing28();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743830), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing29();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743831)]
		void Missing30();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743832)]
		void Missing31();
		[DispId(1610743833), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing32();
		[TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743834), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing33();
		[TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743835)]
		void Missing34();
		[DispId(1610743836), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing35();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743837)]
		void Missing36();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743838)]
		void Missing37();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743839), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing38();
		[DispId(1610743840), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing39();
		/// <summary>
		/// Returns nothing, so a failed validation can reach managed code only as an exception
		/// converted from the HRESULT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809421)]
		void Validate();
		/// <summary>
		/// The boolean result answers the check. The reason code and the message are optional
		/// by-reference parameters, and the message is marshalled as a BSTR both ways, so the
		/// object can fill either on return.
		/// </summary>
		[DispId(1610809467), MethodImpl(MethodImplOptions.InternalCall)]
		bool CanBeDeleted([In] [Out] [Optional] ref bbCantSaveReasons lDeniedReason, [In] [Out] [Optional] [MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
		/// <summary>
		/// Has the same shape as CanBeDeleted, with the same enum and BSTR out-parameters. A caller
		/// can use one handling path for both checks.
		/// </summary>
		[DispId(1610809468), MethodImpl(MethodImplOptions.InternalCall)]
		bool CanBeSaved([In] [Out] [Optional] ref bbCantSaveReasons lDeniedReason, [In] [Out] [MarshalAs(UnmanagedType.BStr)] [Optional] ref string sDeniedMsg);
		/// <summary>
		/// Takes no arguments and answers from the object's own state. It follows CanBeSaved
		/// directly in the vtable.
		/// </summary>
		[DispId(1610809470), MethodImpl(MethodImplOptions.InternalCall)]
		bool RelationIsGiftAcknowledgee();
	}
}
