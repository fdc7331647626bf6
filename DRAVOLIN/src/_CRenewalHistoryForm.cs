/*
 * Declares a COM-imported form interface that receives a session, an IDispatch object named
 * oRenewals, an optional filter date and an editable flag, then shows and closes the form. With no
 * placeholder slots, Init occupies the first position after IDispatch.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("24D4505C-4D16-11D4-80B5-00B0D0119B1C")]
	[TypeLibType(4304)]
	[ComImport]
	public interface _CRenewalHistoryForm
	{
		/// <summary>
		/// All by-ref arguments need caller variables. Omitting dtFilterDate passes
		/// default(DateTime), and bEditable defaults to false.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809344)]
		void Init([MarshalAs(UnmanagedType.Interface)][In][Out] ref IBBSessionContext oSession, [MarshalAs(UnmanagedType.IDispatch)][In][Out] ref object oRenewals, [In][Optional] DateTime dtFilterDate, [In][Out][Optional][DefaultParameterValue(false)] ref bool bEditable);

		[DispId(1610809345)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void CloseDown();

		/// <summary>
		/// Unlike the other forms, oFormToCenterOn is passed by value, not by ref.
		/// </summary>
		[DispId(1610809346)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void ShowForm([In][Optional][DefaultParameterValue(false)] bool bModal, [MarshalAs(UnmanagedType.IDispatch)][In][Optional] object oFormToCenterOn);
	}
}
