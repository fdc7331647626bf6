/*
 * Wraps a COM class, created from the CLSID in its Guid, that presents a form. Every member is an
 * extern call that the runtime forwards to the native object, so no logic runs in managed code. A
 * caller supplies a session context, an optional form to center on and a read-only flag through
 * Init. It can set or read a move server, display the form with ShowForm and release it with
 * CloseDown. The two IObjectSafety members report and set the object's safety options.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("9F4FC5B9-C0E7-4C92-A59F-BFE031762A0F"), ClassInterface(ClassInterfaceType.None)]
	public class CEducation2FormClass : _CEducation2Form, CEducation2Form, IObjectSafety
	{
		/// <summary>
		/// Missing7 through Missing12 are flagged restricted in the type library and carry
		/// PreserveSig while returning void, so any failure code they produce is dropped rather
		/// than raised.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743808)]
		public virtual extern void Missing7();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1610743809), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing8();
		[DispId(1610743810), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing9();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743811)]
		public virtual extern void Missing10();
		[DispId(1610743812), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void Missing11();
		[TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743813), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void Missing12();
		/// <summary>
		/// The setter and getter share one DispId, so late-bound callers see them as a single
		/// property; the setter takes its value by reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027077)]
		public virtual extern void set_MoveServer([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer __MIDL_2766);
		[DispId(1745027077), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IBBMoveServer get_MoveServer();
		[DispId(1610809353), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC, [Optional][In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In] bool bReadOnly = false);
		[DispId(1610809354), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ShowForm([In] bool bOKCancel = false);
		[DispId(1610809355), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CloseDown();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
	}
}
