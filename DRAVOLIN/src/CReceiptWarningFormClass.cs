/*
 * Binds a native COM form class with Init, ShowForm and CloseDown plus IObjectSafety. Its dispatch
 * members run in native code through InternalCall. The safety methods have no DispId and are
 * reached through the IObjectSafety vtable.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using mshtml;
using System.Security;

namespace DRAVOLIN
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("C83F0B86-D517-11D5-A70C-00B0D029A7D3")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class CReceiptWarningFormClass : _CReceiptWarningForm, CReceiptWarningForm, IObjectSafety
    {
        /// <summary>
        /// Missing7 to Missing9 are restricted entries with DispIds 1610743808 to 1610743810 that
        /// keep the native table aligned.
        /// </summary>
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743809)]
        public virtual extern void Missing8();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing9();
        /// <summary>
        /// The session context is a ref in both directions, so the native side may replace the
        /// caller's reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809348)]
        public virtual extern void Init([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC);
        /// <summary>
        /// The form to center on is optional, passed by value and marshaled as IDispatch. There is
        /// no modal flag, unlike the other forms' ShowForm.
        /// </summary>
        [DispId(1610809349)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowForm([In][Optional][MarshalAs(UnmanagedType.IDispatch)] object oFormToCenterOn);
        /// <summary>
        /// Takes no arguments and returns nothing. A failing HRESULT arrives as a COMException
        /// because PreserveSig is absent.
        /// </summary>
        [DispId(1610809350)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseDown();
        /// <summary>
        /// Reports the supported and enabled safety option masks through the two ref ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        /// <summary>
        /// dwOptionsSetMask selects which bits of dwEnabledOptions take effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }
}
