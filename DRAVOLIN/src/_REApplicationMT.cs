/*
 * Imported COM interface bound by its GUID that declares only three placeholder entries, Missing7,
 * Missing8 and Missing9.
 */
namespace DRAVOLIN
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[Guid("27D87628-0724-11D4-BE1A-00C04F20D2DD"), TypeLibType((short)0x10D0), ComImport]
	public interface _REApplicationMT
	{
		/// <summary>
		/// These keep their declared order so the slot positions match the COM object; each is
		/// marked PreserveSig with a void return, so a failing HRESULT is not turned into an
		/// exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)1), DispId(0x60020000)]
		void Missing7();
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short)1), DispId(0x60020001)]
		void Missing8();
		
		[DispId(0x60020002), TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing9();
	}
}
