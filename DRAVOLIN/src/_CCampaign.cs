/*
 * Declares the COM dual interface for loading, checking, saving and deleting a campaign through a
 * native server. Any failing HRESULT on a member without PreserveSig is thrown as an exception.
 * The 36 restricted fillers occupy vtable slots 7 to 42, which puts LoadByField at slot 43.
 * Early-bound calls use only declaration order, not the DispId or the name, to reach the native
 * method.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	/// <summary>
	/// TypeLibType 4304 combines the hidden, dual, non-extensible and dispatchable flags. With no
	/// InterfaceType attribute, the runtime treats the interface as dual, so its own slots start
	/// after IDispatch's seven.
	/// </summary>
	[Guid("D60E9670-4B9B-11D4-80B5-00B0D0119B1C")]
	[TypeLibType(4304)]
	[ComImport]
	public interface _CCampaign
	{
		/// <summary>
		/// These restricted fillers exist only to hold vtable positions in order. PreserveSig stops
		/// their HRESULT from being turned into an exception.
		/// </summary>
		[TypeLibFunc(1)]
		[PreserveSig]
		[DispId(1610743808)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Missing7();

		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(1610743809)]
		void Missing8();

		[TypeLibFunc(1)]
		[DispId(1610743810)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		void Missing9();

		[PreserveSig]
		[DispId(1610743811)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		void Missing10();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		[TypeLibFunc(1)]
		[DispId(1610743812)]
		void Missing11();

		[DispId(1610743813)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[PreserveSig]
		void Missing12();

		[TypeLibFunc(1)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743814)]
		void Missing13();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		[TypeLibFunc(1)]
		[DispId(1610743815)]
		void Missing14();

		[DispId(1610743816)]
		[TypeLibFunc(1)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Missing15();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(1610743817)]
		[PreserveSig]
		void Missing16();

		[DispId(1610743818)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[PreserveSig]
		void Missing17();

		[DispId(1610743819)]
		[PreserveSig]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Missing18();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[PreserveSig]
		[DispId(1610743820)]
		void Missing19();

		[PreserveSig]
		[DispId(1610743821)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Missing20();

		[PreserveSig]
		[DispId(1610743822)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		void Missing21();

		[DispId(1610743823)]
		[PreserveSig]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Missing22();

		[DispId(1610743824)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		[TypeLibFunc(1)]
		void Missing23();

		[DispId(1610743825)]
		[TypeLibFunc(1)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Missing24();

		/// <summary>
		/// DispIds in this run rise by one per slot, from 1610743808 on Missing7 to 1610743843 on
		/// Missing42. Late-bound IDispatch callers use these numbers; vtable calls ignore them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(1610743826)]
		[PreserveSig]
		void Missing25();

		[TypeLibFunc(1)]
		[PreserveSig]
		[DispId(1610743827)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Missing26();

		[PreserveSig]
		[DispId(1610743828)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		void Missing27();

		[PreserveSig]
		[DispId(1610743829)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Missing28();

		[PreserveSig]
		[DispId(1610743830)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Missing29();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(1610743831)]
		[PreserveSig]
		void Missing30();

		[DispId(1610743832)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[PreserveSig]
		void Missing31();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		[DispId(1610743833)]
		[TypeLibFunc(1)]
		void Missing32();

		[DispId(1610743834)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		void Missing33();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(1610743835)]
		[PreserveSig]
		void Missing34();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[PreserveSig]
		[DispId(1610743836)]
		void Missing35();

		[DispId(1610743837)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		void Missing36();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[PreserveSig]
		[DispId(1610743838)]
		void Missing37();

		[DispId(1610743839)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[PreserveSig]
		void Missing38();

		[DispId(1610743840)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		void Missing39();

		[DispId(1610743841)]
		[TypeLibFunc(1)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Missing40();

		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(1610743842)]
		void Missing41();

		[DispId(1610743843)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		void Missing42();

		/// <summary>
		/// The enum selects which unique field to match, and the VARIANT carries the value, so any
		/// type the server accepts for that field can be passed.
		/// </summary>
		[DispId(1610809400)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void LoadByField([In] bbCampaignUniqueFields lUniqueField, [In] [MarshalAs(UnmanagedType.Struct)] object vFieldValue);

		[DispId(1610809403)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CloseDown();

		/// <summary>
		/// Both optional out values are ref parameters marked In and Out. The caller's values go
		/// in, and whatever the server writes comes back alongside the bool result.
		/// </summary>
		[DispId(1610809411)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CanBeDeleted([Out] [In] [Optional] ref bbCantSaveReasons lDeniedReason, [Out] [In] [Optional] [MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);

		/// <summary>
		/// Has the same parameter shape as CanBeDeleted. Because both parameters are Optional, C#
		/// callers of this COM interface may omit them.
		/// </summary>
		[DispId(1610809413)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CanBeSaved([Out] [Optional] [In] ref bbCantSaveReasons lDeniedReason, [Optional] [Out] [In] [MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);

		/// <summary>
		/// The session context travels by reference as an interface pointer, so the server can
		/// replace the caller's reference.
		/// </summary>
		[DispId(1610809423)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Init([MarshalAs(UnmanagedType.Interface)] [Out] [In] ref IBBSessionContext oSessionContext);

		/// <summary>
		/// The false default for bReadOnly is compiled into each calling site, so changing it here
		/// does not affect callers that are already compiled.
		/// </summary>
		[DispId(1610809424)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Load([In] int lID, [In] bool bReadOnly = false);

		/// <summary>
		/// Delete, Save and Validate take no arguments and return nothing, so the only way they
		/// report failure is an exception raised from their HRESULT.
		/// </summary>
		[DispId(1610809426)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Delete();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809427)]
		void Save();

		[DispId(1610809429)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Validate();
	}
}
