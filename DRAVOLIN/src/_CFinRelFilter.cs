/*
 * Declares a dual COM interface whose six members are all restricted calls that take no arguments
 * and return nothing. .NET code can cast a COM object to this interface and hold it, but no data
 * passes through its members. Each member holds one vtable slot in declaration order, starting at
 * slot 7 after the IUnknown and IDispatch methods.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace DRAVOLIN
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("A2DEFE66-19C9-495A-9489-90370012E315")]
	public interface _CFinRelFilter
	{
		/// <summary>
		/// PreserveSig on a void method makes the runtime drop the returned HRESULT, so a failing
		/// call raises no exception. The declaration order must stay as it is, since an early-bound
		/// call picks its native method by position, not by name.
		/// </summary>
		[DispId(1610743808)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
		void Missing7();

		[DispId(1610743809)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing8();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610743810)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing9();

		[DispId(1610743811)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
		void Missing10();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610743812)]
		void Missing11();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610743813)]
		void Missing12();
	}
}
