/*
 * Wraps a COM participant benefits form: the runtime creates the object from the class GUID and
 * each extern member forwards to it with no managed body, offering setup with a session context,
 * display and close-down, plus IObjectSafety options.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace DRAVOLIN
{
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("3CF9B9FE-71C7-43F1-A52B-090771B65B0D")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class CParticipantBenefitsFormClass : _CParticipantBenefitsForm, CParticipantBenefitsForm, IObjectSafety
	{
		/// <summary>
		/// PreserveSig keeps the raw COM signature, so a failing HRESULT from these restricted
		/// members raises no managed exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743808)]
		public virtual extern void Missing7();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743809)]
		public virtual extern void Missing8();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743810)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void Missing9();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809346)]
		public virtual extern void CloseDown();

		[DispId(1610809347)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([In][MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);

		/// <summary>
		/// The centering form is optional and passed by reference as IDispatch.
		/// </summary>
		[DispId(1610809348)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ShowForm([In][Out][Optional][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);

		/// <summary>
		/// Supported and enabled options for riid come back through the ref parameters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
	}
}
