/*
 * Wraps a COM form object for managed code: constructing this class has the runtime create the COM
 * class named by its Guid, and every extern method forwards to that object, so no method has a
 * managed body. Callers pass a session context to Init, display the form with ShowForm and end it
 * with CloseDown, and the IObjectSafety pair reports or sets option masks.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace DRAVOLIN 
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("F4B154D2-49EF-4002-B64C-710A830E5184")]
    [ComImport]
    public class CInstructorsFormClass : _CInstructorsForm, CInstructorsForm, IObjectSafety
    {
        /// <summary>
        /// PreserveSig keeps a failing HRESULT from becoming an exception, and with a void return
        /// that result is dropped; the restricted flag hides these three from scripting clients.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public extern virtual void Missing7();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public extern virtual void Missing8();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public extern virtual void Missing9();

        /// <summary>
        /// Without PreserveSig, a failing HRESULT from CloseDown, Init or ShowForm is thrown as a
        /// COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809345)]
        public extern virtual void CloseDown();

        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Init([In][MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);

        /// <summary>
        /// The argument is passed by reference as an IDispatch, so the COM side can replace it, and
        /// it may be omitted.
        /// </summary>
        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void ShowForm([In][Out][MarshalAs(UnmanagedType.IDispatch)][Optional] ref object oFormToCenterOn);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }
}
