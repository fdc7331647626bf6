/*
 * Declares the COM interface _CJobSpecialNeed, identified by its Guid, for use through COM interop
 * from .NET. It holds twelve parameterless methods, Missing7 to Missing18, each marked restricted
 * and PreserveSig. They take consecutive vtable slots, starting after the IDispatch methods, in
 * declaration order.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType 0x10d0 combines the hidden, dual, non-extensible and dispatchable flags. Dual
    /// means the vtable opens with the IUnknown and IDispatch methods before the declared ones.
    /// </summary>
    [ComImport, Guid("196DC9BB-4B9C-11D4-80B5-00B0D0119B1C"), TypeLibType(0x10d0)]
    public interface _CJobSpecialNeed
    {
        /// <summary>
        /// TypeLibFunc(1) marks these methods restricted. Because of PreserveSig, a failing HRESULT
        /// is not raised as an exception, and the void return means the caller gets nothing back.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000), TypeLibFunc(1)]
        void Missing7();
        [DispId(0x60020001), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing8();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)]
        void Missing9();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)]
        void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004), TypeLibFunc(1)]
        void Missing11();
        [TypeLibFunc(1), DispId(0x60020005), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing12();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020006)]
        void Missing13();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020007)]
        void Missing14();
        [DispId(0x60020008), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1)]
        void Missing15();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020009), TypeLibFunc(1)]
        void Missing16();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), DispId(0x6002000a)]
        void Missing17();
        /// <summary>
        /// This is the final slot. Keeping all twelve declarations in order keeps each DispId and
        /// vtable position aligned with the native object.
        /// </summary>
        [TypeLibFunc(1), DispId(0x6002000b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing18();
    }
}
