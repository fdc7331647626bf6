/*
 * Declares a COM-imported form proxy that, besides Init, ShowForm and CloseDown, exposes an
 * IBBUICollection through a get and set property pair and implements IObjectSafety. All members
 * are extern and forwarded to the COM object.
 */
namespace DRAVOLIN
{
	using System;
	using System.Security.Permissions;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.CustomMarshalers;

	/// <summary>
	/// TypeLibType 2 marks the coclass as creatable. IObjectSafety lets a host such as a script
	/// engine ask which safety options the object supports.
	/// </summary>
	[TypeLibType((short) 2), Guid("6D0B49C4-4D16-11D4-80B5-00B0D0119B1C"), ClassInterface((short) 0), ComImport()]
	public class CDupItemsFormClass : _CDupItemsForm, CDupItemsForm, IObjectSafety
	{
		[TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60010000)]
		public virtual extern void Missing7();
		[TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60010001)]
		public virtual extern void Missing8();
		[DispId(0x60010002), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Missing9();
		/// <summary>
		/// get_EFTGenerateDupItems and set_EFTGenerateDupItems share DispId 0x68030000 because they
		/// are the two accessors of one COM property. The setter takes its IBBUICollection by
		/// reference.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0x68030000), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern IBBUICollection get_EFTGenerateDupItems();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030000)]
		public virtual extern void set_EFTGenerateDupItems([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBUICollection __MIDL_4508);
		[DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void CloseDown();
		[DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
		/// <summary>
		/// bModal comes first and defaults to false, unlike the ShowForm of CDesignationsFormClass,
		/// which has no such parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)]
		public virtual extern void ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In] bool bViewOnly = false);
		/// <summary>
		/// Both IObjectSafety methods take riid as an int here, and the option values are int bit
		/// masks.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
	}
}
