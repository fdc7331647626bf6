/*
 * Declares the COM interface for a single gift beneficiary. Every member is a parameterless void
 * slot marked PreserveSig, so none of them returns data to managed code or raises an exception
 * when it fails.
 */
namespace DRAVOLIN
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// As a dual interface by default, its fifteen slots map by position onto the native vtable
    /// after the IDispatch methods. Removing or reordering one moves every slot after it. The Guid
    /// must match the registered interface for a cast to succeed.
    /// </summary>
    [TypeLibType(4304), Guid("4704B0E4-23F3-4068-B8EE-1E3C35C2141A"), ComImport]
    public interface _CGiftBeneficiary
    {
        /// <summary>
        /// DispIds run consecutively from 0x60510000 through 0x6051000e across these slots, and
        /// late-bound callers use those ids instead of vtable position.
        /// </summary>
        [DispId(0x60510000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, TypeLibFunc(1)]
        void Missing7();
        [TypeLibFunc(1), DispId(0x60510001), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing8();
        [TypeLibFunc(1), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60510002)]
        void Missing9();
        [PreserveSig, DispId(0x60510003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1)]
        void Missing10();
        [DispId(0x60510004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, TypeLibFunc(1)]
        void Missing11();
        [PreserveSig, DispId(0x60510005), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing12();
        [DispId(0x60510006), TypeLibFunc(1), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing13();
        [PreserveSig, DispId(0x60510007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1)]
        void Missing14();
        [DispId(0x60510008), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void Missing15();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60510009), TypeLibFunc(1), PreserveSig]
        void Missing16();
        [DispId(0x6051000a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, TypeLibFunc(1)]
        void Missing17();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), PreserveSig, DispId(0x6051000b)]
        void Missing18();
        [TypeLibFunc(1), DispId(0x6051000c), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing19();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), PreserveSig, DispId(0x6051000d)]
        void Missing20();
        /// <summary>
        /// This is the last slot, so a new member can only go after it if the positions above are
        /// to stay where they are.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), PreserveSig, DispId(0x6051000e)]
        void Missing21();
    }
}
