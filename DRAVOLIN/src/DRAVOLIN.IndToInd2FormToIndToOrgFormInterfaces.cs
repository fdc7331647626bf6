/*
 * Declares four COM interfaces that .NET code uses to drive form objects implemented outside the
 * runtime. Each form receives a session context through Init, exposes helper objects as get_/set_
 * property pairs, and has ShowForm and CloseDown members. Because each interface is ComImport,
 * member order in the source is the vtable order the runtime calls through, so members must not be
 * reordered, removed or inserted. The getter and setter of one property share a DispId. The same
 * property name carries different DispIds in different interfaces, so those ids belong to each
 * interface alone.
 */
namespace DRAVOLIN
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	//CIndToInd2Form
	[TypeLibType((System.Int16)4304), Guid("44F278AC-27A6-4A73-A9C2-4D4419B5E159")]
	[ComImport]
	public interface _CIndToInd2Form
	{
		/// <summary>
		/// These three members take no arguments and return nothing; they fill vtable positions
		/// ahead of the properties so later members land at the right offsets. PreserveSig means
		/// any HRESULT they return is dropped rather than raised as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((System.Int16)1), DispId(0x60020000)]
		void Missing7();
		[DispId(0x60020001), TypeLibFunc((System.Int16)1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing8();
		[DispId(0x60020002), TypeLibFunc((System.Int16)1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing9();
		/// <summary>
		/// This member and those after it lack PreserveSig, so a failing HRESULT is thrown as an
		/// exception and the declared return value comes from the native out parameter.
		/// </summary>
		[return:MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030008)]
		IBBTopObject get_ConstituentObject();
		/// <summary>
		/// The setter takes the object by ref with In and Out, so it is marshalled both ways and
		/// the callee may leave a different reference in the caller's variable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030008)]
		void set_ConstituentObject([MarshalAs(UnmanagedType.Interface), Out, In] ref IBBTopObject __MIDL_2744);
		[return:MarshalAs(UnmanagedType.Interface)]
		[DispId(0x68030007), MethodImpl(MethodImplOptions.InternalCall)]
		IBBAddrSalProvider get_AddrSalProvider();
		[DispId(0x68030007), MethodImpl(MethodImplOptions.InternalCall)]
		void set_AddrSalProvider([MarshalAs(UnmanagedType.Interface), Out, In] ref IBBAddrSalProvider __MIDL_2746);
		/// <summary>
		/// Here the setter comes before the getter, unlike ConstituentObject and AddrSalProvider
		/// above. This order mirrors the native vtable, so swapping the two would send calls to the
		/// wrong entry.
		/// </summary>
		[DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall)]
		void set_MoveServer([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBMoveServer __MIDL_2758);
		[return:MarshalAs(UnmanagedType.Interface)]
		[DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall)]
		IBBMoveServer get_MoveServer();
		/// <summary>
		/// oFormToCenterOn is passed as a late-bound IDispatch and marked Optional, and bReadOnly
		/// defaults to false when the caller leaves it out.
		/// </summary>
		[DispId(0x6003000B), MethodImpl(MethodImplOptions.InternalCall)]
		void Init([MarshalAs(UnmanagedType.Interface), Out, In] ref IBBSessionContext oSC, [Optional, In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In] bool bReadOnly = false);
		/// <summary>
		/// Only the bOKCancel parameter sets this ShowForm apart from the one in _CIndToIndForm,
		/// which takes no argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000C)]
		void ShowForm([In] bool bOKCancel = false);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000D)]
		void CloseDown();
	}



	//IndToIndForm
	[Guid("07CC5047-4D15-11D4-80B5-00B0D0119B1C"), TypeLibType((System.Int16)4304)]
	[ComImport]
	public interface _CIndToIndForm
	{
		/// <summary>
		/// The same three leading no-argument members appear here with the same DispIds as in
		/// _CIndToInd2Form. The Guid differs, so QueryInterface treats the two interfaces as
		/// separate types.
		/// </summary>
		[DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((System.Int16)1)]
		void Missing7();
		[TypeLibFunc((System.Int16)1), DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing8();
		[DispId(0x60020002), TypeLibFunc((System.Int16)1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing9();
		[DispId(0x68030008), MethodImpl(MethodImplOptions.InternalCall)]
		[return:MarshalAs(UnmanagedType.Interface)]
		IBBTopObject get_ConstituentObject();
		[DispId(0x68030008), MethodImpl(MethodImplOptions.InternalCall)]
		void set_ConstituentObject([Out, In, MarshalAs(UnmanagedType.Interface)] ref IBBTopObject __MIDL_2577);
		[DispId(0x68030007), MethodImpl(MethodImplOptions.InternalCall)]
		[return:MarshalAs(UnmanagedType.Interface)]
		IBBAddrSalProvider get_AddrSalProvider();
		[DispId(0x68030007), MethodImpl(MethodImplOptions.InternalCall)]
		void set_AddrSalProvider([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBAddrSalProvider __MIDL_2579);
		/// <summary>
		/// The individual-object collections cross the boundary as IDispatch and come back as plain
		/// object, so callers must use late binding or cast to a known interface.
		/// </summary>
		[DispId(0x68030006), MethodImpl(MethodImplOptions.InternalCall)]
		[return:MarshalAs(UnmanagedType.IDispatch)]
		object get_ConstitIndividualObjects();
		[DispId(0x68030006), MethodImpl(MethodImplOptions.InternalCall)]
		void set_ConstitIndividualObjects([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object __MIDL_2581);
		[DispId(0x68030005), MethodImpl(MethodImplOptions.InternalCall)]
		[return:MarshalAs(UnmanagedType.IDispatch)]
		object get_SpouseIndividualObjects();
		[DispId(0x68030005), MethodImpl(MethodImplOptions.InternalCall)]
		void set_SpouseIndividualObjects([Out, In, MarshalAs(UnmanagedType.IDispatch)] ref object __MIDL_2583);
		/// <summary>
		/// As in _CIndToInd2Form, the MoveServer setter precedes its getter to match the native
		/// slot order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030000)]
		void set_MoveServer([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer __MIDL_2593);
		[DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall)]
		[return:MarshalAs(UnmanagedType.Interface)]
		IBBMoveServer get_MoveServer();
		[DispId(0x6003000B), MethodImpl(MethodImplOptions.InternalCall)]
		void Init([Out, In, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In] bool bReadOnly = false);
		/// <summary>
		/// This ShowForm has no parameters, so a caller cannot pass an OK/Cancel flag to this form.
		/// </summary>
		[DispId(0x6003000C), MethodImpl(MethodImplOptions.InternalCall)]
		void ShowForm();
		[DispId(0x6003000D), MethodImpl(MethodImplOptions.InternalCall)]
		void CloseDown();
	}

	//IndToOrg2Form
	[Guid("D14973BA-0C20-409C-B716-96BAA1B3EC40"), TypeLibType((System.Int16)4304)]
	[ComImport]
	public interface _CIndToOrg2Form
	{
		/// <summary>
		/// This interface has six leading no-argument members instead of three, so its first real
		/// member sits three vtable slots later than in the other interfaces. Its only property is
		/// MoveServer.
		/// </summary>
		[DispId(0x60020000), TypeLibFunc((System.Int16)1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing7();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020001), TypeLibFunc((System.Int16)1)]
		void Missing8();
		[DispId(0x60020002), TypeLibFunc((System.Int16)1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing9();
		[TypeLibFunc((System.Int16)1), DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing10();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020004), TypeLibFunc((System.Int16)1)]
		void Missing11();
		[DispId(0x60020005), TypeLibFunc((System.Int16)1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing12();
		/// <summary>
		/// The setter again comes before the getter, and both share one DispId.
		/// </summary>
		[DispId(0x68030006), MethodImpl(MethodImplOptions.InternalCall)]
		void set_MoveServer([Out, In, MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer __MIDL_2832);
		[DispId(0x68030006), MethodImpl(MethodImplOptions.InternalCall)]
		[return:MarshalAs(UnmanagedType.Interface)]
		IBBMoveServer get_MoveServer();
		[DispId(0x6003000D), MethodImpl(MethodImplOptions.InternalCall)]
		void Init([Out, In, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In] bool bReadOnly = false);
		[DispId(0x6003000E), MethodImpl(MethodImplOptions.InternalCall)]
		void ShowForm([In] bool bOKCancel = false);
		[DispId(0x6003000F), MethodImpl(MethodImplOptions.InternalCall)]
		void CloseDown();
	}


	/// <summary>
	/// After the three leading members, this interface exposes organization collections and
	/// MoveServer. It has no ConstituentObject or AddrSalProvider property.
	/// </summary>
	[TypeLibType((System.Int16)4304), Guid("07CC504D-4D15-11D4-80B5-00B0D0119B1C")]
	[ComImport]
	public interface _CIndToOrgForm
	{
		[DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((System.Int16)1)]
		void Missing7();
		[TypeLibFunc((System.Int16)1), DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing8();
		[TypeLibFunc((System.Int16)1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020002)]
		void Missing9();
		/// <summary>
		/// Like the individual collections of _CIndToIndForm, this collection is returned as
		/// IDispatch, and its setter below shares the DispId.
		/// </summary>
		[DispId(0x68030007), MethodImpl(MethodImplOptions.InternalCall)]
		[return:MarshalAs(UnmanagedType.IDispatch)]
		object get_ConstitOrganizationObjects();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030007)]
		void set_ConstitOrganizationObjects([Out, In, MarshalAs(UnmanagedType.IDispatch)] ref object __MIDL_2594);
		[DispId(0x68030006), MethodImpl(MethodImplOptions.InternalCall)]
		[return:MarshalAs(UnmanagedType.IDispatch)]
		object get_SpouseOrganizationObjects();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030006)]
		void set_SpouseOrganizationObjects([Out, In, MarshalAs(UnmanagedType.IDispatch)] ref object __MIDL_2596);
		[DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall)]
		void set_MoveServer([Out, In, MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer __MIDL_2603);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030003)]
		[return:MarshalAs(UnmanagedType.Interface)]
		IBBMoveServer get_MoveServer();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000A)]
		void Init([Out, In, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC, [Optional, In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In] bool bReadOnly = false);
		/// <summary>
		/// The flag here is bGlobalAdd rather than bOKCancel, with the same false default, so a C#
		/// call that omits it passes false.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000B)]
		void ShowForm([In] bool bGlobalAdd = false);
		/// <summary>
		/// CloseDown takes no arguments, and because PreserveSig is not set, a failure surfaces as
		/// an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000C)]
		void CloseDown();
	}
}
