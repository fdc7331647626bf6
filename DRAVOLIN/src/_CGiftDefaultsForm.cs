/*
 * Declares the COM dual interface for a gift-defaults form. Three restricted placeholders fill
 * vtable slots 7 to 9, and CloseDown, Init and ShowForm follow in slots 10 to 12, matching their
 * declaration order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("26B87B46-9F23-4DF1-B051-3E1D36664F27")]
	public interface _CGiftDefaultsForm
	{
		[DispId(1610743808), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing7();

		[DispId(1610743809), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing8();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743810), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing9();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809345)]
		void CloseDown();

		/// <summary>
		/// Unlike the helper interface's Init, this one takes the session context by value, so the
		/// caller's reference cannot be replaced.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809346)]
		void Init([In][MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);

		/// <summary>
		/// The centering form is optional and by reference, so C# callers may leave it out.
		/// </summary>
		[DispId(1610809347), MethodImpl(MethodImplOptions.InternalCall)]
		void ShowForm([In][Out][Optional][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
	}
}
