/*
 * Binds a creatable COM menu form into .NET. Init takes a session context, ShowForm displays the
 * form, optionally centered on another form passed as an IDispatch, and CloseDown is the teardown
 * call. The object also exposes IObjectSafety. Every member is extern with InternalCall, so each
 * call goes straight to the COM object named by the Guid.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    [Guid("F08AD8B1-857C-418E-BF85-5E0646CD2904")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class CMenuFormClass : _CMenuForm, CMenuForm, IObjectSafety
    {
        /// <summary>
        /// Missing7 to Missing9 are FRestricted, hidden from scripting clients; PreserveSig keeps
        /// their failure HRESULTs from becoming exceptions.
        /// </summary>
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
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809345)]
        public virtual extern void CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809346)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] 
                                       IBBSessionContext oSC);
        /// <summary>
        /// oFormToCenterOn is optional and passed by reference as an IDispatch, so the COM side may
        /// replace the caller's reference while showing the form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809347)]
        public virtual extern void ShowForm([In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] 
                                    ref object oFormToCenterOn);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }
}
