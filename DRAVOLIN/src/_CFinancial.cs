/*
 * Declares a dual COM interface whose usable calls from .NET are Validate and two checks that
 * report whether the object may be deleted or saved, with optional reason values written back.
 * Twenty-seven restricted parameterless members come first, each holding one vtable slot, so the
 * three calls reach the right native methods only while that count and order are kept. The runtime
 * supplies every body by forwarding to the COM object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace DRAVOLIN
{
	/// <summary>
	/// A cast of a COM object to this interface issues QueryInterface for the Guid below. If the
	/// object does not implement that id, the cast throws InvalidCastException.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("9D8694BE-4B9B-11D4-80B5-00B0D0119B1C")]
	public interface _CFinancial
	{
		/// <summary>
		/// The first declared member occupies vtable slot 7, counting from zero, after the three
		/// IUnknown and four IDispatch methods. Each following declaration takes the next slot.
		/// </summary>
		[DispId(1610743808)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
		void Missing7();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610743809)]
		void Missing8();

		[DispId(1610743810)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
		void Missing9();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610743811)]
		void Missing10();

		[DispId(1610743812)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
		void Missing11();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610743813)]
		void Missing12();

		[DispId(1610743814)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
		void Missing13();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743815)]
		void Missing14();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610743816)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing15();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610743817)]
		void Missing16();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610743818)]
		void Missing17();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610743819)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing18();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610743820)]
		void Missing19();

		/// <summary>
		/// None of these members takes arguments or returns data. PreserveSig on a void return
		/// throws away the HRESULT, so calling one never turns a failing result into an exception.
		/// </summary>
		[DispId(1610743821)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
		void Missing20();

		[DispId(1610743822)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
		void Missing21();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610743823)]
		void Missing22();

		[DispId(1610743824)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
		void Missing23();

		[DispId(1610743825)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
		void Missing24();

		[DispId(1610743826)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
		void Missing25();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610743827)]
		void Missing26();

		[DispId(1610743828)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
		void Missing27();

		[DispId(1610743829)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
		void Missing28();

		[DispId(1610743830)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
		void Missing29();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610743831)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing30();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610743832)]
		void Missing31();

		[DispId(1610743833)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
		void Missing32();

		/// <summary>
		/// This is the last of the 27 restricted slots, which run from slot 7 through slot 33, so
		/// Validate falls at slot 34. Adding or removing a member before Validate would move
		/// Validate, CanBeDeleted and CanBeSaved onto other native methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743834)]
		void Missing33();

		/// <summary>
		/// Validate has no PreserveSig, so the runtime turns a failing HRESULT from the COM object
		/// into a .NET exception, typically COMException. A successful call returns nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809408)]
		void Validate();

		/// <summary>
		/// Both parameters are optional in/out references: the enum crosses as its underlying
		/// integer and the string as a BSTR. The COM object can write values back through them for
		/// the caller to read after the call returns. The bool result crosses as VARIANT_BOOL. C#
		/// lets calls on COM interfaces omit ref and optional arguments, and any value written back
		/// to an omitted argument is then lost.
		/// </summary>
		[DispId(1610809440)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool CanBeDeleted([In][Out][Optional] ref bbCantSaveReasons lDeniedReason, [In][Optional][Out][MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);

		/// <summary>
		/// CanBeSaved has the same parameters and marshaling as CanBeDeleted, so the same calling
		/// rules apply. It is a separate native method in the next slot: Validate sits at 34,
		/// CanBeDeleted at 35 and CanBeSaved at 36. Swapping the two declarations would swap which
		/// check each name performs.
		/// </summary>
		[DispId(1610809441)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool CanBeSaved([In][Optional][Out] ref bbCantSaveReasons lDeniedReason, [In][Out][Optional][MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
	}
}
