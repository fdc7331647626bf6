/*
 * Declares the managed view of a native track object with a load, save and delete lifecycle. Init
 * supplies a session context, and Load reads by a 32-bit ID, optionally read-only. Save and Delete
 * write back, while CanBeSaved and CanBeDeleted report whether those writes are allowed and can
 * return a reason. Thirty-six restricted entries, Missing7 through Missing42, occupy the vtable
 * ahead of CloseDown. ComImport calls bind by declaration order, so none of these entries may be
 * removed or reordered.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	/// <summary>
	/// The GUID ties this type to the native interface, and the type library flags mark it as dual
	/// and dispatchable, so it can be reached through the vtable or by dispatch id.
	/// </summary>
	[Guid("F1711791-4B9D-11D4-80B5-00B0D0119B1C")]
	[ComImport]
	[TypeLibType((short)0x10d0)]
	public interface _CTrack
	{
		/// <summary>
		/// This is the first restricted slot; PreserveSig with a void return drops any failing
		/// HRESULT instead of throwing.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc((short)1)]
		[DispId(0x60020000)]
		void Missing7();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x60020001)]
		[TypeLibFunc((short)1)]
		void Missing8();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc((short)1)]
		[DispId(0x60020002)]
		void Missing9();
		[DispId(0x60020003)]
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing10();
		[TypeLibFunc((short)1)]
		[DispId(0x60020004)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing11();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc((short)1)]
		[DispId(0x60020005)]
		void Missing12();
		/// <summary>
		/// Dispatch ids in this run rise by one per slot from 0x60020000, and keeping that sequence
		/// intact keeps each later member on its native slot.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc((short)1)]
		[DispId(0x60020006)]
		void Missing13();
		[DispId(0x60020007)]
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing14();
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x60020008)]
		void Missing15();
		[DispId(0x60020009)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc((short)1)]
		void Missing16();
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x6002000a)]
		void Missing17();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc((short)1)]
		[DispId(0x6002000b)]
		void Missing18();
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x6002000c)]
		void Missing19();
		/// <summary>
		/// Deleting any of these entries would shift CloseDown and every member after it onto the
		/// wrong native function.
		/// </summary>
		[DispId(0x6002000d)]
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing20();
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x6002000e)]
		void Missing21();
		[TypeLibFunc((short)1)]
		[DispId(0x6002000f)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing22();
		[TypeLibFunc((short)1)]
		[DispId(0x60020010)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing23();
		[DispId(0x60020011)]
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing24();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc((short)1)]
		[DispId(0x60020012)]
		void Missing25();
		[TypeLibFunc((short)1)]
		[DispId(0x60020013)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing26();
		/// <summary>
		/// Because these entries are restricted, late-bound clients reading the type library are
		/// not offered them.
		/// </summary>
		[DispId(0x60020014)]
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing27();
		[DispId(0x60020015)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc((short)1)]
		void Missing28();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc((short)1)]
		[DispId(0x60020016)]
		void Missing29();
		[TypeLibFunc((short)1)]
		[DispId(0x60020017)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing30();
		[TypeLibFunc((short)1)]
		[DispId(0x60020018)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing31();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc((short)1)]
		[DispId(0x60020019)]
		void Missing32();
		[DispId(0x6002001a)]
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing33();
		/// <summary>
		/// Calling one of these from managed code still reaches the native function in that slot,
		/// but its failures never surface as exceptions.
		/// </summary>
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x6002001b)]
		void Missing34();
		[DispId(0x6002001c)]
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing35();
		[TypeLibFunc((short)1)]
		[DispId(0x6002001d)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing36();
		[DispId(0x6002001e)]
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing37();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x6002001f)]
		[TypeLibFunc((short)1)]
		void Missing38();
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x60020020)]
		void Missing39();
		[DispId(0x60020021)]
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing40();
		[DispId(0x60020022)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc((short)1)]
		void Missing41();
		/// <summary>
		/// This is the last restricted slot, at dispatch id 0x60020023; CloseDown follows it
		/// directly.
		/// </summary>
		[DispId(0x60020023)]
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing42();
		/// <summary>
		/// From here on the methods lack PreserveSig, so a failing HRESULT from the native object
		/// becomes a managed exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x60030035)]
		void CloseDown();
		
		/// <summary>
		/// Unlike the form interfaces, Init takes the session context by reference, so the callee
		/// may replace the caller's variable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x60030044)]
		void Init([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
		
		/// <summary>
		/// bReadOnly defaults to false, so Load(lID) is the same call as Load(lID, false).
		/// </summary>
		[DispId(0x60030045)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Load([In] int lID, [In] bool bReadOnly = false);
		
		/// <summary>
		/// Save and Delete return nothing, so a failed write shows up only as an exception raised
		/// from a failing HRESULT.
		/// </summary>
		[DispId(0x60030047)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Save();
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x60030049)]
		void Delete();
		
		/// <summary>
		/// Returns a bool for Delete. Both by-reference arguments are optional, and when supplied
		/// the callee can write a bbCantSaveReasons value and a BStr message back into them.
		/// </summary>
		[DispId(0x60030065)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool CanBeDeleted([In][Out][Optional] ref bbCantSaveReasons lDeniedReason, [In][Out][Optional][MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
		
		/// <summary>
		/// This has the same shape as CanBeDeleted but applies to Save, writing any reason back
		/// through the same two optional by-reference arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x60030066)]
		bool CanBeSaved([In][Out][Optional] ref bbCantSaveReasons lDeniedReason, [In][Out][Optional][MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
	}
}
