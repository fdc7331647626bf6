/*
 * IDispatch-only interface bound by its GUID; its one method at DispId 1 has the same signature as
 * the RefreshAddress handler delegate.
 */
namespace DRAVOLIN
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[TypeLibType((short)0x1090), Guid("07CC507B-4D15-11D4-80B5-00B0D0119B1C"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport]
	public interface __CAddressForm
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
		void RefreshAddress([In] bool bDeleteOnly);
	}
}
