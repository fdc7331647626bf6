/*
 * Wraps a COM form class, created by CLSID, that is given a session context through Init, shown
 * through several ShowForm variants, bound to an IBBDataObject through the DataObject accessors,
 * and ended with CloseDown. Init and ShowForm each appear twice with different signatures
 * (by-value versus ref, and an extra IBBMoveServer argument), and CloseDown has an explicit
 * IBBUIForm form. This lets one class meet the differing member shapes of the interfaces it
 * implements. IObjectSafety options are also forwarded. No member has a managed body, so behavior
 * and state belong to the COM object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;

namespace DRAVOLIN {
	/// <summary>
	/// TypeLibType 2 marks the class as creatable, and ClassInterfaceType None means only the
	/// listed interfaces are exposed.
	/// </summary>
	[ComImport()]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("2AC4A52F-BC07-11D4-A6DA-00C04F231007")]
	[TypeLibType(2)]
	public class CFinancialSumFormClass : _CFinancialSumForm, CFinancialSumForm, IBBUIForm, IObjectSafety
	{
		/// <summary>
		/// Missing7 through Missing12 take DispIds 1610743808 to 1610743813 as restricted entries.
		/// PreserveSig keeps their HRESULTs from raising exceptions.
		/// </summary>
		[TypeLibFunc(1)]
		[PreserveSig()]
		[DispId(1610743808)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Missing7();
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig()]
		[DispId(1610743809)]
		public virtual extern void Missing8();
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig()]
		[DispId(1610743810)]
		public virtual extern void Missing9();
		[TypeLibFunc(1)]
		[DispId(1610743811)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig()]
		public virtual extern void Missing10();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[PreserveSig()]
		[DispId(1610743812)]
		public virtual extern void Missing11();
		[TypeLibFunc(1)]
		[PreserveSig()]
		[DispId(1610743813)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Missing12();
		[DispId(1610809345)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CloseDown();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809346)]
		public virtual extern void Init([MarshalAs(UnmanagedType.Interface)][In] IBBSessionContext oSC);
		/// <summary>
		/// bModal is passed by reference and defaults to false when omitted. bDoNotCloseDataObject
		/// defaults to true. oFormToCenterOn is marshaled as IDispatch.
		/// </summary>
		[DispId(1610809347)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ShowForm([Out][In][Optional][DefaultParameterValue(false)] ref bool bModal, [MarshalAs(UnmanagedType.IDispatch)][In][Out][Optional] ref object oFormToCenterOn, [In][Optional][DefaultParameterValue(true)] bool bDoNotCloseDataObject);
		/// <summary>
		/// SpecialName makes this pair the DataObject property accessors.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName()]
		public virtual extern IBBDataObject get_DataObject();
		/// <summary>
		/// The setter takes the object by ref, so the COM side can write back to the caller's
		/// variable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName()]
		public virtual extern void set_DataObject([Out][In][MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_0509);
		/// <summary>
		/// Calls through an IBBUIForm reference reach this explicit stub instead of the public
		/// CloseDown.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBBUIForm.CloseDown();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([MarshalAs(UnmanagedType.Interface)][In][Out] ref IBBSessionContext oSC);
		/// <summary>
		/// This overload passes bModal by value and adds an optional in/out IBBMoveServer argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ShowForm([In][Optional][DefaultParameterValue(false)] bool bModal, [In][Out][MarshalAs(UnmanagedType.IDispatch)][Optional] ref object oFormToCenterOn, [Optional][In] bool bDoNotCloseDataObject, [MarshalAs(UnmanagedType.Interface)][In][Optional][Out] ref IBBMoveServer oMoveServer);
		/// <summary>
		/// ShowFormOKCancel and ShowFormDeleteOnly return the Boolean that the COM method produces.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
	    public virtual extern bool ShowFormOKCancel([MarshalAs(UnmanagedType.IDispatch)][Optional][In][Out] ref object oFormToCenterOn);
	    [MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool ShowFormDeleteOnly([MarshalAs(UnmanagedType.IDispatch)][Optional][In][Out] ref object oFormToCenterOn);
		/// <summary>
		/// Both IObjectSafety members are forwarded unchanged to the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
	}
}
