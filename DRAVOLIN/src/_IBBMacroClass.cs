/*
 * Imported COM interface bound by its GUID; each call goes to the COM object, so declaration order
 * and DispIds must match its type library.
 */
namespace DRAVOLIN
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport, Guid("F89DE7F5-D3CB-11D5-A70C-00B0D029A7D3"), TypeLibType((short)0x10D0)]
	public interface _IBBMacroClass
	{
		/// <summary>
		/// Both BSTR arguments travel in and out, so the callee may replace either value and the
		/// caller sees the change.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030000)]
		void Authenticate([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sSerialNumber, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sThirdPartyName);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030001)]
		void OnConnection([In, MarshalAs(UnmanagedType.Interface)] REApplicationMT Application);
		
		[DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnDisconnection();
	}
}
