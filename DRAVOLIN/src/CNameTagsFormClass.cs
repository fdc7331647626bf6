/*
 * Binds a creatable COM name-tags form into .NET. Init takes the session context, ShowForm
 * displays the form, optionally centered over another form given as an IDispatch, and CloseDown is
 * the teardown call. It also implements IObjectSafety. All members are extern InternalCall
 * methods, so the class forwards every call to the COM object and keeps no managed state.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    [Guid("362903B0-BADA-4EE6-BADA-BA526B9F1C7C")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class CNameTagsFormClass : _CNameTagsForm, CNameTagsForm, IObjectSafety
    {
        /// <summary>
        /// These three restricted members are hidden from scripting clients, and PreserveSig stops
        /// a failure HRESULT from being thrown.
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
        [DispId(1610809347)]
        public virtual extern void CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809348)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] 
                                       IBBSessionContext oSC);
        /// <summary>
        /// The centering form is optional, passed by ref and marshaled as IDispatch, so the
        /// caller's variable may be changed on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809349)]
        public virtual extern void ShowForm([In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] 
                                    ref object oFormToCenterOn);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }
}
