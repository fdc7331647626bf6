/*
 * Declares a COM dual interface that the runtime binds to a native object, so managed code can
 * call Validate on it. TypeLibType 4304 combines the dispatchable, nonextensible, dual and hidden
 * flags. Eighteen restricted members come before Validate so that it sits at its native vtable
 * position.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	/// <summary>
	/// The GUID must equal the native interface's IID. QueryInterface fails for any other value,
	/// and the cast to this interface then throws InvalidCastException.
	/// </summary>
	[Guid("D60E9655-4B9B-11D4-80B5-00B0D0119B1C")]
	[TypeLibType(4304)]
	[ComImport]
	public interface _CPackage
	{
		/// <summary>
		/// Each PreserveSig restricted member is declared only to fill its vtable slot. Deleting or
		/// reordering any of them moves Validate to a wrong slot, and calls then reach a different
		/// native method.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(1610743808)]
		void Missing7();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(1610743809)]
		void Missing8();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(1610743810)]
		void Missing9();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(1610743811)]
		void Missing10();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(1610743812)]
		void Missing11();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(1610743813)]
		void Missing12();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(1610743814)]
		void Missing13();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(1610743815)]
		void Missing14();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(1610743816)]
		void Missing15();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(1610743817)]
		void Missing16();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(1610743818)]
		void Missing17();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(1610743819)]
		void Missing18();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(1610743820)]
		void Missing19();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(1610743821)]
		void Missing20();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(1610743822)]
		void Missing21();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(1610743823)]
		void Missing22();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(1610743824)]
		void Missing23();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(1610743825)]
		void Missing24();

		/// <summary>
		/// Validate is not PreserveSig, so a failing HRESULT from the native call surfaces as an
		/// exception. Both flags default to true, so Validate() sends true, true. Late-bound
		/// callers reach it through DispId 1610809403.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809403)]
		void Validate([In] bool bValidateNumberSolicited = true, [In] bool bValidateOverallGoal = true);
	}
}
