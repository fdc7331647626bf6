/*
 * Imported COM interface bound by its GUID, with a single Validate call that goes straight to the
 * COM object.
 */
namespace DRAVOLIN
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport, TypeLibType((short)0x10D0), Guid("EFE45309-4B9B-11D4-80B5-00B0D0119B1C")]
	public interface _IBBWriteOff
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030004)]
		void Validate();
	}
}
