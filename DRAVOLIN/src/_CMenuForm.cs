/*
 * Declares a COM dual interface to a native form object. Init gives it a session context, ShowForm
 * displays it, and CloseDown is a separate argument-less call. Three restricted entries precede
 * these and keep them on the vtable slots the native object defines.
 */
namespace DRAVOLIN {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden)]
    [Guid("7628FF98-5285-48CA-B028-777100730E01")]
    [ComImport()]
    public interface _CMenuForm {
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing7();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743809)]
        void Missing8();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing9();

        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseDown();

        /// <summary>
        /// oSC is passed by value here, so the caller's reference cannot be replaced, unlike the
        /// by-ref context in _CMemberships.Init.
        /// </summary>
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Init([In] [MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);

        /// <summary>
        /// oFormToCenterOn is optional, passed by ref and marshaled as IDispatch. Any object
        /// supplied must expose IDispatch, and the native side may replace the caller's reference.
        /// </summary>
        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowForm(
                [In] [Out] [System.Runtime.InteropServices.Optional()] [MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }
}
