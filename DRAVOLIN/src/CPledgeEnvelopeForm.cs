/*
 * Wraps a creatable COM form class that exposes a pledge envelope data object. The runtime
 * forwards every extern call to the COM object, so no logic runs in managed code. The members
 * cover session setup through Init, two data-object properties, a DeleteOnly flag, several
 * ShowForm calls and IObjectSafety options. Two member sets overlap: public members that carry
 * DispIds, and IBBUIForm members. Some of the IBBUIForm members are explicit implementations that
 * can be reached only through an IBBUIForm reference.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	/// <summary>
	/// ClassInterface 0 is ClassInterfaceType.None, so no class interface is generated and callers
	/// go through the listed interfaces. TypeLibType 2 is FCanCreate, which marks the class as
	/// creatable.
	/// </summary>
	[ComImport, ClassInterface((short)0), Guid("02E10CAB-28F8-4F65-A8F6-0A2FE6BCBF33"), TypeLibType((short)2)]
	public class CPledgeEnvelopeFormClass : _CPledgeEnvelopeForm, CPledgeEnvelopeForm, IBBUIForm, IObjectSafety
	{
		/// <summary>
		/// Missing7 through Missing12 are restricted members (TypeLibFunc 1) with no arguments and
		/// no result. PreserveSig stops a failing HRESULT from being raised as an exception, so
		/// these calls report nothing back.
		/// </summary>
		[TypeLibFunc(1), DispId(1610743808), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing7();

		[TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743809)]
		public virtual extern void Missing8();

		[DispId(1610743810), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing9();

		[DispId(1610743811), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing10();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743812), TypeLibFunc(1)]
		public virtual extern void Missing11();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743813), TypeLibFunc(1)]
		public virtual extern void Missing12();

		[DispId(1745027075), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IBBDataObject get_PledgeEnvelopeObject();

		/// <summary>
		/// This setter shares DispId 1745027075 with its getter, which pairs them as one COM
		/// property. The object is passed by reference and marshaled in both directions, so callers
		/// must pass a variable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1745027075)]
		public virtual extern void set_PledgeEnvelopeObject([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_4695);

		[DispId(1745027073), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_DeleteOnly();

		[DispId(1745027073), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_DeleteOnly([In][Out] ref bool __MIDL_4697);

		[DispId(1610809348), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CloseDown();

		[DispId(1610809349), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([In][MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);

		/// <summary>
		/// Only bModal has an explicit default, which is false. The other arguments are optional,
		/// and COM interop lets C# callers leave out the ref ones too.
		/// </summary>
		[DispId(1610809350), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ShowForm([In][Optional][DefaultParameterValue(false)] bool bModal, [In][Out][Optional][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In][Optional] bool bDoNotCloseDataObject, [In][Out][Optional][MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveServer);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809358)]
		public virtual extern bool ShowFormOKCancel([In][Out][Optional][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IBBDataObject get_DataObject();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_DataObject([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_0509);

		/// <summary>
		/// This explicit IBBUIForm member is callable only through an IBBUIForm reference. Through
		/// the class type, the public DispId members above handle the call instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBBUIForm.CloseDown();

		/// <summary>
		/// This Init overload takes the session context by ref with in/out marshaling. The DispId
		/// 1610809349 Init takes it by value. C# binds to this overload only when the caller writes
		/// ref.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBBUIForm.ShowForm([In][Optional][DefaultParameterValue(false)] bool bModal, [In][Out][Optional][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In][Optional] bool bDoNotCloseDataObject, [In][Out][Optional][MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveServer);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IBBUIForm.ShowFormOKCancel([In][Out][Optional][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool ShowFormDeleteOnly([In][Out][Optional][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);

		/// <summary>
		/// Without PreserveSig, a failing HRESULT from either IObjectSafety member surfaces as a
		/// COMException.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
	}
}
