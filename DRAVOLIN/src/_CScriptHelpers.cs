/*
 * Declares a COM dual interface with two calls that each take any object as an IDispatch pointer
 * and return it typed as IBBDataObject or IBBUIForm, so late-bound values can be used through
 * those interfaces.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[TypeLibType((short) 4304), Guid("13FCEC5D-4B9B-11D4-80B5-00B0D0119B1C"), ComImport]
	public interface _CScriptHelpers
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610809344)]
		IBBDataObject QI_IBBDataObject([MarshalAs(UnmanagedType.IDispatch), In] object o);
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610809345)]
		IBBUIForm QI_IBBUIForm([MarshalAs(UnmanagedType.IDispatch), In] object o);
	}
}
