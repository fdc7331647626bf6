/*
 * Declares a COM dual interface whose members are all restricted void placeholders, so it offers
 * no typed operations from .NET. It can still hold a reference to the object and be cast or
 * queried by its GUID, and it keeps the vtable layout intact.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace DRAVOLIN
{
    [TypeLibType((short)4304)]
    [ComImport]
    [Guid("EFE452D6-4B9B-11D4-80B5-00B0D0119B1C")]
    public interface _CMGDisplayInfo
    {
        /// <summary>
        /// All nine placeholders are restricted and PreserveSig with void return, so any call to
        /// one discards the native result. Keeping them in this order preserves the slot layout the
        /// interface GUID describes, and dropping or reordering one would misalign anything derived
        /// from it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(1)]
        [DispId(1610743808)]
        [PreserveSig]
        void Missing7();
        [DispId(1610743809)]
        [PreserveSig]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing8();
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(1)]
        [PreserveSig]
        void Missing9();
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743811)]
        [PreserveSig]
        void Missing10();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(1)]
        [DispId(1610743812)]
        [PreserveSig]
        void Missing11();
        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig]
        [TypeLibFunc(1)]
        void Missing12();
        [TypeLibFunc(1)]
        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig]
        void Missing13();
        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig]
        [TypeLibFunc(1)]
        void Missing14();
        [PreserveSig]
        [DispId(1610743816)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(1)]
        void Missing15();
    }
}
