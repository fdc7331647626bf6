/*
 * Gives .NET code a COM form class that it can create and call, with every member extern and
 * forwarded to the COM object. Membership is typed object and crosses as IDispatch, while the
 * sibling form classes use IBBDataObject for their data properties. Membership is exposed both as
 * a public property and as explicit accessors. Init takes the session context by ref, and ShowForm
 * takes a modal flag and a form reference.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    /// <summary>
    /// ComImport makes new create the COM object registered under this Guid.
    /// </summary>
    [Guid("8396E912-4D15-11D4-80B5-00B0D0119B1C"), TypeLibType((short) 2), ClassInterface((short) 0), ComImport]
    public class CViewMemTransFormClass : _CViewMemTransForm, CViewMemTransForm, IObjectSafety
    {
        /// <summary>
        /// The explicit setter passes Membership In and Out by ref as IDispatch, so the COM side
        /// may replace the caller's object.
        /// </summary>
        extern object _CViewMemTransForm.get_Membership();
        extern void _CViewMemTransForm.set_Membership([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object __MIDL_3972);
        /// <summary>
        /// PreserveSig on these void slots means their failure codes are dropped, not thrown.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60020000)]
        public virtual extern void Missing7();
        [TypeLibFunc((short) 1), DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        public virtual extern void Missing8();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60020002)]
        public virtual extern void Missing9();

        /// <summary>
        /// Whatever is assigned to Membership is marshaled as an IDispatch pointer, and a read
        /// returns an IDispatch-backed object.
        /// </summary>
        [DispId(0x68030001)]
        public virtual extern object Membership
        {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030001)]
            get;
            [param: In, MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030001)]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030002)]
        public virtual extern void CloseDown();
        /// <summary>
        /// oSC is marked In and Out, so the caller's variable may point to a different session
        /// context when Init returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030003)]
        public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC);
        /// <summary>
        /// When only oFormToCenterOn is supplied, bModal defaults to false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030004)]
        public virtual extern void ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }
}
