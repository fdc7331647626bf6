/*
 * IDispatch-only interface bound by its GUID with one parameterless method at DispId 1, matching
 * the SaveParent handler delegate.
 */
namespace DRAVOLIN
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[Guid("07CC5058-4D15-11D4-80B5-00B0D0119B1C"), ComImport, TypeLibType((short)0x1090), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface __CBankRelationForm
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
		void SaveParent();
	}
}
