/*
 * Declares a COM dual interface to a native form object with Init taking a session context,
 * ShowForm and CloseDown. Three restricted entries come first to keep those members on the vtable
 * slots the native object defines.
 */
namespace DRAVOLIN {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// The member signatures match _CMenuForm, but the Guid and DispIds differ. An object is
    /// reachable through this type only if it answers QueryInterface for this Guid, and a
    /// late-bound call must use these DispIds.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden)]
    [Guid("1AA7A544-670D-48B3-A03B-30A6ABE2D90F")]
    [ComImport()]
    public interface _CNameTagsForm {
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing7();

        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing8();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing9();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809347)]
        void CloseDown();

        [DispId(1610809348)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Init([In] [MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);

        /// <summary>
        /// As in _CMenuForm.ShowForm, the optional by-ref argument must expose IDispatch, and the
        /// callee may replace it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809349)]
        void ShowForm(
                [In] [Out] [System.Runtime.InteropServices.Optional()] [MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }
}
