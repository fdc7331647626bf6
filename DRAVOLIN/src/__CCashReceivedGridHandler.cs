/*
 * IDispatch-only interface bound by its GUID with two methods at DispIds 1 and 2; only
 * SaveConstituent has a matching handler delegate.
 */
namespace DRAVOLIN
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[TypeLibType((short)0x1090), Guid("E3BBAD27-4DCA-4843-9BDE-8C7C77FED494"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport]
	public interface __CCashReceivedGridHandler
	{
		/// <summary>
		/// The message is passed as a BSTR and is input only.
		/// </summary>
		[DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void NewStatusMessage([In, MarshalAs(UnmanagedType.BStr)] string sMsg);
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
		void SaveConstituent();
	}
}
