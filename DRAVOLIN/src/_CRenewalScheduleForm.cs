/*
 * Declares a COM-imported form interface initialised with a session and an IDispatch object named
 * oMemCat, then shown and closed. ShowForm precedes CloseDown in this interface's vtable.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("24D4506A-4D16-11D4-80B5-00B0D0119B1C")]
	[TypeLibType(4304)]
	[ComImport]
	public interface _CRenewalScheduleForm
	{
		/// <summary>
		/// Both arguments are by ref, so caller variables are required and either may be replaced.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809344)]
		void Init([MarshalAs(UnmanagedType.Interface)][In][Out] ref IBBSessionContext oSession, [MarshalAs(UnmanagedType.IDispatch)][In][Out] ref object oMemCat);

		/// <summary>
		/// ShowForm is declared before CloseDown, unlike in the other forms; keep this order so
		/// each call reaches its own slot.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809345)]
		void ShowForm([In][Optional][DefaultParameterValue(false)] bool bModal, [MarshalAs(UnmanagedType.IDispatch)][In][Out][Optional] ref object oFormToCenterOn);

		[DispId(1610809346)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void CloseDown();
	}
}
