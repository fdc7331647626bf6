/*
 * Gives .NET code a way to create and call a COM form class. Every member is extern and
 * implemented by the runtime, so each call goes straight to the COM object and no managed code
 * runs. Init takes a session context, ShowForm takes an optional form reference, and CloseDown and
 * the IObjectSafety calls complete the surface.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    /// <summary>
    /// Because of ComImport, creating this class with new asks COM for the object registered under
    /// this Guid, so the Guid has to match that registration.
    /// </summary>
    [Guid("C93F87E7-415B-4D28-81D6-06EA0FB33AAE"), TypeLibType((short) 2), ClassInterface((short) 0), ComImport]
    public class CVendorExpensesFormClass : _CVendorExpensesForm, CVendorExpensesForm, IObjectSafety
    {
        /// <summary>
        /// With PreserveSig and a void return, a failure code from Missing7, Missing8 or Missing9
        /// is dropped rather than raised as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000), PreserveSig, TypeLibFunc((short) 1)]
        public virtual extern void Missing7();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60020001), PreserveSig]
        public virtual extern void Missing8();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60020002)]
        public virtual extern void Missing9();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030002)]
        public virtual extern void CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030003)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        /// <summary>
        /// oFormToCenterOn crosses as an IDispatch reference marked In and Out, so the COM side may
        /// replace the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030004)]
        public virtual extern void ShowForm([In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }
}
