/*
 * Wraps a COM class for use from managed code. Creating it with new starts the COM object
 * registered under the class GUID, and the runtime forwards each extern member to that object, so
 * the wrapper keeps no state of its own. Init takes a session context, the EFTSOParams property
 * moves a data object in and out, and ShowForm and CloseDown are separate calls. The two
 * IObjectSafety members report and set safety options.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    // Summary:
    //     The coclass CEFTSOParamsFormClass implements CEFTSOParamsForm
    [ComImport()]
    [Guid("6D0B49C8-4D16-11D4-80B5-00B0D0119B1C")]
    [ClassInterface((short)0)]
    [TypeLibType((short)2)]
    public class CEFTSOParamsFormClass : _CEFTSOParamsForm, CEFTSOParamsForm, IObjectSafety
    {
        /// <summary>
        /// Missing7 to Missing9 are marked restricted by TypeLibFunc 1 and keep dispatch ids
        /// 0x60020000 to 0x60020002. Because they combine PreserveSig with a void return, any
        /// HRESULT they produce is dropped instead of being thrown.
        /// </summary>
        [TypeLibFunc((short)1)]
        [DispId(0x60020000)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing7();
        [DispId(0x60020001)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        [DispId(0x60020002)]
        public virtual extern void Missing9();
        /// <summary>
        /// The getter and setter share dispatch id 0x68030000, which is how one COM property
        /// exposes both directions. The getter returns the data object as a COM interface pointer.
        /// </summary>
        [SpecialName]
        [DispId(0x68030000)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBDataObject get_EFTSOParams();
        /// <summary>
        /// The setter passes the interface by reference with both In and Out. After the call, the
        /// caller's variable may therefore hold whatever reference the COM side put back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(0x68030000)]
        public virtual extern void set_EFTSOParams([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_4510);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60030002)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        [DispId(0x60030003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void CloseDown();
        /// <summary>
        /// 1610809348 is 0x60030004, the id right after CloseDown's 0x60030003. bModal defaults to
        /// false when omitted, and oFormToCenterOn is marshaled by reference as an IDispatch
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610809348)]
        public virtual extern void ShowForm([Optional, DefaultParameterValue(false), In] bool bModal, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [Optional, In] bool bDoNotCloseDataObject);
        /// <summary>
        /// These calls use no PreserveSig. A failing HRESULT from either safety-option call is
        /// therefore thrown as an exception rather than returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }
}
