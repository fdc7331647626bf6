/*
 * Binds a COM class so managed code can create and drive it. ComImport lets `new` create the COM
 * object from the Guid, and every extern member is forwarded by COM interop to that object. The
 * class therefore holds no state and enforces no call order itself. Its members come from the form
 * interfaces and IObjectSafety listed on the class.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	/// <summary>
	/// Wrapper class for the COM component with CLSID BF6A2A48-C695-11D2-BD1C-00E0290E1347.
	/// </summary>
	[Guid("BF6A2A48-C695-11D2-BD1C-00E0290E1347")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class CScheduleFormClass : _CScheduleForm, CScheduleForm, IObjectSafety
	{
		#region CScheduleForm Members

		/// <summary>
		/// Restricted entry (TypeLibFunc 1) at the first of three consecutive dispatch IDs;
		/// PreserveSig stops the runtime from turning a failure code into an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x60120000)]
		[TypeLibFunc(1)]
		public virtual extern void Missing7();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(0x60120001)]
		public virtual extern void Missing8();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x60120002)]
		[TypeLibFunc(1)]
		public virtual extern void Missing9();
		/// <summary>
		/// Gets or sets the GiftObject property.
		/// </summary>
		/// <remarks>
		/// This property returns an object with an interface of type IBBDataObject.
		/// </remarks>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[SpecialName]
		[DispId(0x68030000)]
		public virtual extern IBBDataObject get_GiftObject();
		/// <summary>
		/// Uses the same dispatch ID, 0x68030000, as get_GiftObject, which makes the pair the get
		/// and set halves of one COM property; the interface is passed in and may be written back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(0x68030000)]
		public virtual extern void set_GiftObject([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_3899);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x60130001)]
		public virtual extern void CloseDown();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x60130002)]
		public virtual extern void Init([In][MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
		/// <summary>
		/// Omitted flags pass false; oFormToCenterOn is marshaled as IDispatch and, being [In][Out]
		/// by reference, may come back changed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x60130003)]
		public virtual extern void ShowForm(
			[In][Optional][DefaultParameterValue(false)] bool bModal,
			[In][Out][Optional][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn,
			[In] bool bViewOnly = false);

		#endregion

		#region IObjectSafety Members

		/// <summary>
		/// Has no DispId, so it is reached through the IObjectSafety interface rather than by
		/// dispatch name; both option values are passed by reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetInterfaceSafetyOptions(
			[In] int riid,
			[In] ref int pdwSupportedOptions,
			[In] ref int pdwEnabledOptions);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetInterfaceSafetyOptions(
			[In] int riid,
			[In] int dwOptionsSetMask,
			[In] int dwEnabledOptions);

		#endregion
	}
}
