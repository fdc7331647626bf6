/*
 * Declares a COM dual interface whose only members are six restricted PreserveSig placeholders.
 * Managed code gets a type to cast the native object to through the Guid, but no business methods
 * to call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[ComImport]
	[Guid("9D8694EA-4B9B-11D4-80B5-00B0D0119B1C")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface _CGiftDeleteParams
	{
		/// <summary>
		/// These hold vtable slots 7 to 12, after IUnknown and IDispatch. With PreserveSig on a
		/// void return, any HRESULT from the slot is discarded rather than raised.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743808), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing7();

		[DispId(1610743809), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing8();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743810), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing9();

		[DispId(1610743811), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing10();

		[DispId(1610743812), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing11();

		[DispId(1610743813), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing12();
	}
}
