/*
 * Declares four COM interop interfaces through which managed code calls form and payout objects
 * implemented outside .NET. Each interface is bound to a fixed GUID. Each starts with a run of
 * parameterless restricted members and then lists its callable operations: a CloseDown in every
 * interface, plus, depending on the interface, an Init taking an IBBSessionContext, form display,
 * a property, or load, save, validate and delete calls. The runtime reaches these members by
 * vtable position and by DispId, so the declaration order and every DispId must match the
 * component's type library exactly.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	/// <summary>
	/// TypeLibType 4304 combines the TypeLibTypeFlags FDispatchable, FNonExtensible, FDual and
	/// FHidden, so this is a hidden dual interface that callers can reach through either the vtable
	/// or IDispatch.
	/// </summary>
	[ComImport, Guid("8396E90B-4D15-11D4-80B5-00B0D0119B1C"), TypeLibType(4304)]
	public interface _CParticipantTypeForm
	{
		/// <summary>
		/// TypeLibFunc(1) marks this member restricted, and PreserveSig on a void return means any
		/// failing HRESULT is discarded instead of thrown. These members hold vtable positions so
		/// that Init and the later members land in the right slots; removing or reordering any of
		/// them shifts every call below to a different slot.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743808)]
		void Missing7();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743809)]
		void Missing8();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743810)]
		void Missing9();
		/// <summary>
		/// oSC is passed In and Out by ref, so the callee can hand back a different session context
		/// in the caller's variable. oFormToCenterOn is optional and marshalled as IDispatch;
		/// omitting it from C# passes Type.Missing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809346)]
		void Init([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBSessionContext oSC, [Optional, MarshalAs(UnmanagedType.IDispatch), In] object oFormToCenterOn);
		/// <summary>
		/// Without PreserveSig, a failing HRESULT from ShowForm or CloseDown surfaces as an
		/// exception in the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809347)]
		void ShowForm();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809348)]
		void CloseDown();
	}
}
namespace DRAVOLIN
{
	/// <summary>
	/// Uses the same hidden dual interface flags and the same three restricted slots as
	/// _CParticipantTypeForm, with a property declared ahead of Init.
	/// </summary>
	[ComImport, Guid("8396E942-4D15-11D4-80B5-00B0D0119B1C"), TypeLibType(4304)]
	public interface _CPaymentDistributionForm
	{
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743808)]
		void Missing7();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743809)]
		void Missing8();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743810)]
		void Missing9();
		/// <summary>
		/// The getter and setter share DispId 1745027073 because they are the get and put halves of
		/// one AdjustmentServer property; SpecialName marks them as accessors.
		/// </summary>
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(1745027073)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object get_AdjustmentServer();
		/// <summary>
		/// The value goes In and Out by ref, so the variable the caller passes may hold a different
		/// object after the call.
		/// </summary>
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(1745027073)]
		void set_AdjustmentServer([MarshalAs(UnmanagedType.IDispatch), In, Out] ref object __MIDL_4002);
		/// <summary>
		/// Unlike _CParticipantTypeForm.Init, the session context here is passed by value, so the
		/// caller's reference cannot be replaced.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809347)]
		void Init([MarshalAs(UnmanagedType.Interface), In] IBBSessionContext oSC);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809348)]
		void CloseDown();
		/// <summary>
		/// bModal defaults to false, so ShowForm() with no arguments sends false. oFormToCenterOn
		/// is an optional by-ref IDispatch.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809349)]
		void ShowForm([Optional, DefaultParameterValue(false), In] bool bModal, [MarshalAs(UnmanagedType.IDispatch), Optional, In, Out] ref object oFormToCenterOn);
	}
}
namespace DRAVOLIN
{
	/// <summary>
	/// Declares 45 restricted slot holders, Missing7 through Missing51, before Init. That run fixes
	/// Init at the slot right after them, so its length and order must stay unchanged.
	/// </summary>
	[ComImport, Guid("7717B42D-E876-44B3-8CB3-07FC096BFEE9"), TypeLibType(4304)]
	public interface _CPayout
	{
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743808)]
		void Missing7();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743809)]
		void Missing8();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743810)]
		void Missing9();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743811)]
		void Missing10();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743812)]
		void Missing11();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743813)]
		void Missing12();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743814)]
		void Missing13();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743815)]
		void Missing14();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743816)]
		void Missing15();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743817)]
		void Missing16();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743818)]
		void Missing17();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743819)]
		void Missing18();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743820)]
		void Missing19();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743821)]
		void Missing20();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743822)]
		void Missing21();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743823)]
		void Missing22();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743824)]
		void Missing23();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743825)]
		void Missing24();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743826)]
		void Missing25();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743827)]
		void Missing26();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743828)]
		void Missing27();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743829)]
		void Missing28();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743830)]
		void Missing29();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743831)]
		void Missing30();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743832)]
		void Missing31();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743833)]
		void Missing32();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743834)]
		void Missing33();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743835)]
		void Missing34();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743836)]
		void Missing35();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743837)]
		void Missing36();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743838)]
		void Missing37();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743839)]
		void Missing38();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743840)]
		void Missing39();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743841)]
		void Missing40();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743842)]
		void Missing41();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743843)]
		void Missing42();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743844)]
		void Missing43();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743845)]
		void Missing44();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743846)]
		void Missing45();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743847)]
		void Missing46();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743848)]
		void Missing47();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743849)]
		void Missing48();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743850)]
		void Missing49();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743851)]
		void Missing50();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743852)]
		void Missing51();
		/// <summary>
		/// Callable members run in DispId order from 1610809399 to 1610809408, matching their
		/// declaration order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809399)]
		void Init([MarshalAs(UnmanagedType.Interface), In] IBBSessionContext oSessionContext);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809400)]
		void CloseDown();
		/// <summary>
		/// bReadOnly defaults to false, so Load(42) sends ID 42 with bReadOnly set to false.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809401)]
		void Load([In] int lID, [In] bool bReadOnly = false);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809402)]
		void Save();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809403)]
		void Validate();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809404)]
		void Delete();
		/// <summary>
		/// Returns a bool, and the reason code and message travel back through the ref parameters.
		/// The caller reads them after the call; both may be omitted. CanBeSaved uses the same
		/// pattern.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809405)]
		bool CanBeDeleted([Optional, In, Out] ref bbCantSaveReasons lDeniedReason, [Optional, In, Out, MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809406)]
		bool CanBeSaved([Optional, In, Out] ref bbCantSaveReasons lDeniedReason, [Optional, MarshalAs(UnmanagedType.BStr), In, Out] ref string sDeniedMsg);
		/// <summary>
		/// The BSTR result is marshalled into a managed string, and oProcessCallback is passed as
		/// an interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809407)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string CreatePayouts([MarshalAs(UnmanagedType.Interface), In] IBBProcessCallback oProcessCallback);
		/// <summary>
		/// All four IDs are optional and have no declared default, so any that a C# caller omits
		/// are sent as 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809408)]
		void DeletePayoutDetails([Optional, In] int lAccountID, [In, Optional] int lAgencyID, [Optional, In] int lConstitID, [Optional, In] int lPayoutID);
	}
}
namespace DRAVOLIN
{
	/// <summary>
	/// Reserves six restricted slots, Missing7 through Missing12, and then exposes only CloseDown.
	/// </summary>
	[ComImport, TypeLibType(4304), Guid("75D493EF-8C54-4AAC-87B6-73220FB7590C")]
	public interface _CPayoutDetail
	{
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743808)]
		void Missing7();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743809)]
		void Missing8();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743810)]
		void Missing9();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743811)]
		void Missing10();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743812)]
		void Missing11();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(1610743813)]
		void Missing12();
		/// <summary>
		/// CloseDown sits at DispId 1610809385 in the slot right after the six reserved members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809385)]
		void CloseDown();
	}
}
