/*
 * Declares the COM interface for one gift campaign. Its six members are PreserveSig void slots
 * with no parameters, so managed code gets no values from it and no exceptions when a call fails.
 */
namespace DRAVOLIN
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid must match the registered interface for a cast from a COM object to succeed. The
    /// six slots must also keep this order, because they define the vtable layout.
    /// </summary>
    [TypeLibType(4304), ComImport, Guid("EFE452EB-4B9B-11D4-80B5-00B0D0119B1C")]
    public interface _CGiftCampaign
    {
        [PreserveSig, DispId(0x60510000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1)]
        void Missing7();
        [PreserveSig, DispId(0x60510001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1)]
        void Missing8();
        [DispId(0x60510002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), PreserveSig]
        void Missing9();
        [DispId(0x60510003), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void Missing10();
        [TypeLibFunc(1), DispId(0x60510004), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing11();
        [TypeLibFunc(1), PreserveSig, DispId(0x60510005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing12();
    }
}
