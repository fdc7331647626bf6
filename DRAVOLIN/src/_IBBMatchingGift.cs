/*
 * Imported COM interface bound by its GUID, with three calls whose declaration order and DispIds
 * must stay as declared.
 */
namespace DRAVOLIN
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport, TypeLibType((short)0x10D0), Guid("EFE452D8-4B9B-11D4-80B5-00B0D0119B1C")]
	public interface _IBBMatchingGift
	{
		[DispId(0x60030012), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Validate();
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030013)]
		void DefaultMGInfoFromGift();
		
		/// <summary>
		/// Both arguments are optional and travel in and out, so callers may omit them or pass
		/// variables for the callee to fill.
		/// </summary>
		[DispId(0x60030014), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool CanBeSaved([In][Out, Optional] ref bbCantSaveReasons eDeniedReason, [MarshalAs(UnmanagedType.BStr)][In][Out, Optional] ref string sDeniedMsg);
	}
}
