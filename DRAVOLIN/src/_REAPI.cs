/*
 * Imported COM interface bound by its GUID; its first three entries are placeholders, and its
 * remaining calls take BSTR strings and return a bool or a VARIANT.
 */
namespace DRAVOLIN
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport, Guid("13FCEC5E-4B9B-11D4-80B5-00B0D0119B1C"), TypeLibType((short)0x10D0)]
	public interface _REAPI
	{
		/// <summary>
		/// Missing7, Missing8 and Missing9 hold the first three slots in declaration order, so
		/// removing or reordering them would shift every later method onto the wrong slot.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000), TypeLibFunc((short)1)]
		void Missing7();
		
		[TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)]
		void Missing8();
		
		[TypeLibFunc((short)1), DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing9();
		
		/// <summary>
		/// Only sSerialNumber is required; the other parameters carry C# defaults, with lAppMode
		/// defaulting to AppMode.amStandalone.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000A)]
		bool Init([In, MarshalAs(UnmanagedType.BStr)] string sSerialNumber, [In, MarshalAs(UnmanagedType.BStr)] string sUserName = "", [MarshalAs(UnmanagedType.BStr), In] string sPWD = "", [In] int DatabaseNumber = 0, [In, MarshalAs(UnmanagedType.BStr)] string sThirdPartyVendor = "", [In] AppMode lAppMode = AppMode.amStandalone);
		
		[DispId(0x6003000B), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool QueryShutDown();
		
		[DispId(0x6003000D), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetAvailableRegistryKeys();
	}
}
