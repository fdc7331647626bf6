/*
 * Declares a COM dual interface made only of fifteen restricted placeholder slots, Missing7 to
 * Missing21, which match the native vtable from slot 7 onward. Casting a COM object to it queries
 * for the Guid below. FRestricted hides the slots from late binding, and they take no parameters
 * and return nothing.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	/// <summary>
	/// The flags mark the interface as hidden, dual, non-extensible and dispatchable, and they must
	/// agree with the native type library.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	[Guid("007C4AAE-10F2-495C-8A67-25FE73A59D71")]
	public interface _CGiftDesignation
	{
		/// <summary>
		/// Each placeholder's DispId rises by one with its slot, from 1610743808 here to 1610743821
		/// at Missing21. Declaration order, not the DispId, fixes the vtable slot, so inserting or
		/// removing a member shifts every slot after it.
		/// </summary>
		[DispId(1610743808), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing7();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743809)]
		void Missing8();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743810), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing9();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743811), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing10();

		[DispId(1610743812), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing11();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743813)]
		void Missing12();

		[DispId(1610743814), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing13();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743815)]
		void Missing14();

		[DispId(1610743816), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing15();

		[DispId(1610743817), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing16();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743818), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing17();

		[DispId(1610743819), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing18();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743820)]
		void Missing19();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743821), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing20();

		/// <summary>
		/// This last placeholder occupies slot 21, the highest slot the interface maps.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743822), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing21();
	}
}
