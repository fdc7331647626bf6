/*
 * IDispatch-only interface bound by its GUID whose two methods, at DispIds 1 and 2, each take an
 * IBBTopObject.
 */
namespace DRAVOLIN
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("07CC5084-4D15-11D4-80B5-00B0D0119B1C"), TypeLibType((short)0x1090), ComImport]
	public interface __CEducationForm
	{
		/// <summary>
		/// oRecord travels in and out, so the callee may replace the reference the caller passed.
		/// </summary>
		[DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void AddCreatedConstituent([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBTopObject oRecord);
		
		[DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void RemoveCreatedConstituent([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBTopObject oRecord);
	}
}
