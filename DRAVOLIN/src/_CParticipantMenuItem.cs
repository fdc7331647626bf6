/*
 * Gives .NET code a typed view of a native dual COM interface, so that calls reach the object
 * through its vtable or through IDispatch. The runtime supplies every method body, and calls go
 * through COM stubs in the order the methods are declared. The first declared method takes vtable
 * slot 7, after the three IUnknown and four IDispatch slots. Every member except Validate is
 * restricted and exists to keep its slot in the layout.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	/// <summary>
	/// The Guid is the interface ID the runtime passes to QueryInterface, so if it differs from the
	/// native object's IID, casting the COM object to this interface throws InvalidCastException.
	/// FDual lets callers bind either through the vtable or through IDispatch with the DispIds
	/// below.
	/// </summary>
	[Guid("BFDD177C-65B7-11D5-8044-00E0290ECC04")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface _CParticipantMenuItem
	{
		/// <summary>
		/// Restricted members are hidden from macro and scripting languages. PreserveSig with a
		/// void return means the runtime checks no HRESULT here, so a native failure raises nothing
		/// in managed code.
		/// </summary>
		[DispId(1610743808)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Missing7();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743809)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Missing8();

		[DispId(1610743810)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing9();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743811)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Missing10();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743812)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Missing11();

		[DispId(1610743813)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Missing12();

		[DispId(1610743814)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing13();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743815)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Missing14();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743816)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Missing15();

		/// <summary>
		/// Declaration order, not the DispId, fixes the vtable slot, so moving or deleting any of
		/// these declarations shifts every later method by one slot and sends calls to the wrong
		/// native function.
		/// </summary>
		[DispId(1610743817)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing16();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743818)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Missing17();

		[DispId(1610743819)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Missing18();

		[DispId(1610743820)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Missing19();

		[DispId(1610743821)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing20();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743822)]
		void Missing21();

		[DispId(1610743823)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Missing22();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743824)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Missing23();

		/// <summary>
		/// This is the 18th declared method, so it sits in slot 7 + 17 = 24, and Validate follows
		/// it in slot 25.
		/// </summary>
		[DispId(1610743825)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Missing24();

		/// <summary>
		/// Without PreserveSig, the runtime checks the HRESULT that Validate returns and throws a
		/// managed exception on a failure code, so errors from the native object reach the caller
		/// as exceptions.
		/// </summary>
		[DispId(1610809400)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Validate();
	}
}
