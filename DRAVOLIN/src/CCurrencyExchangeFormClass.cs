/*
 * Wraps a COM currency-exchange form for .NET callers, with IObjectSafety alongside its own
 * interface. FCanCreate lets the class be instantiated with new, and each extern call is forwarded
 * by the runtime to the COM object. The form is given a session context, a gift data object
 * through the GiftObject property, and display options when shown.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace DRAVOLIN
{
	/// <summary>
	/// CoClass for the CCurrencyExchangeForm interface
	/// </summary>
	[ComImport,Guid("BF6A2A4C-C695-11D2-BD1C-00E0290E1347")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class CCurrencyExchangeFormClass : _CCurrencyExchangeForm, CCurrencyExchangeForm, IObjectSafety
	{

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743808)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing7();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743809)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing8();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743810)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing9();

		/// <summary>
		/// The getter and setter share DispId 1745027072, which makes them a single COM property.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027072)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IBBDataObject get_GiftObject();

		/// <summary>
		/// The object is passed in and out by reference, so the COM side can replace the reference
		/// the caller holds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1745027072)]
		public virtual extern void set_GiftObject([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_3901);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809345)]
		public virtual extern void CloseDown();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809346)]
		public virtual extern void Init([In][MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);

		/// <summary>
		/// bModal and bViewOnly default to false, and oFormToCenterOn is optional and marshaled as
		/// IDispatch.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809347)]
		public virtual extern void ShowForm([In][Optional][DefaultParameterValue(false)] bool bModal, [In][Out][Optional][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In] bool bViewOnly = false);

		/// <summary>
		/// These two IObjectSafety methods carry no DispId, so they are reached through the
		/// interface vtable rather than through IDispatch.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
	}
}
