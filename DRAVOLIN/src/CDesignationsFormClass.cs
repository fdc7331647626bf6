/*
 * Declares a COM-imported form proxy with three extern members: Init receives an
 * IBBSessionContext, and ShowForm and CloseDown are forwarded to the COM object.
 */
namespace DRAVOLIN
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.CustomMarshalers;

	[TypeLibType((short) 2), ClassInterface((short) 0), Guid("82EC7946-5AD8-480C-A10E-6985D32C0BA0"), ComImport()]
	public class CDesignationsFormClass : _CDesignationsForm, CDesignationsForm
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)]
		public virtual extern void CloseDown();
		[DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
		/// <summary>
		/// oFormToCenterOn is an optional by-reference IDispatch that may be omitted, and bViewOnly
		/// defaults to false when left out.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)]
		public virtual extern void ShowForm([In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In] bool bViewOnly = false);
	}
}
