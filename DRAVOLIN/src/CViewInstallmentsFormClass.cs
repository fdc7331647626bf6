/*
 * Gives .NET code a COM form class that it can create and call, with all members extern and
 * forwarded to the COM object by the runtime. GiftObject is exposed both as a public property and
 * as explicit _CViewInstallmentsForm accessors that take the value by ref. Init receives the
 * session context by ref. ShowForm takes four parameters, three of which have defaults.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    /// <summary>
    /// Instantiating this ComImport class creates the COM object registered under this Guid.
    /// </summary>
    [ClassInterface((short) 0), Guid("8396E8D9-4D15-11D4-80B5-00B0D0119B1C"), TypeLibType((short) 2), ComImport]
    public class CViewInstallmentsFormClass : _CViewInstallmentsForm, CViewInstallmentsForm, IObjectSafety
    {
        /// <summary>
        /// The explicit setter's argument is marked In and Out, so the COM side may write a
        /// different IBBDataObject back into the caller's variable.
        /// </summary>
        extern IBBDataObject _CViewInstallmentsForm.get_GiftObject();
        extern void _CViewInstallmentsForm.set_GiftObject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IBBDataObject __MIDL_3934);
        /// <summary>
        /// Failure codes from these PreserveSig void slots are discarded, not thrown.
        /// </summary>
        [PreserveSig, TypeLibFunc((short) 1), DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing7();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60020001)]
        public virtual extern void Missing8();
        [DispId(0x60020002), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        public virtual extern void Missing9();

        [DispId(0x68030000)]
        public virtual extern IBBDataObject GiftObject
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030000)]
            get;
            [param: In, MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030000)]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030001)]
        public virtual extern void CloseDown();
        /// <summary>
        /// oSC is passed by ref with In and Out, so after the call the caller's variable may hold a
        /// different session context.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030002)]
        public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC);
        /// <summary>
        /// With ShowForm(true, ref f), bShowBalance takes its default false and bShowRowSelectors
        /// its default true. Passing only bShowBalance: true still leaves row selectors on.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030003)]
        public virtual extern void ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In] bool bShowBalance = false, [In] bool bShowRowSelectors = true);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }
}
