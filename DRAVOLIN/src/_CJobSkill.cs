/*
 * Declares the COM interface _CJobSkill by its Guid, so a COM object exposing it can be typed and
 * cast in .NET. Its members are twelve parameterless, restricted methods, Missing7 to Missing18,
 * with DispIds 0x60020000 through 0x6002000b. Each one occupies one vtable slot in the order it is
 * declared, after the IDispatch methods.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The 0x10d0 type flags mark the interface as dual, so calls go through the vtable, and the
    /// methods below must match it slot for slot.
    /// </summary>
    [ComImport, Guid("196DC9B2-4B9C-11D4-80B5-00B0D0119B1C"), TypeLibType(0x10d0)]
    public interface _CJobSkill
    {
        /// <summary>
        /// TypeLibFunc(1) flags each method restricted. PreserveSig means the native HRESULT is
        /// returned as is instead of being thrown, and because the return type is void that HRESULT
        /// is discarded.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), DispId(0x60020000)]
        void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001), TypeLibFunc(1)]
        void Missing8();
        [TypeLibFunc(1), DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing9();
        [DispId(0x60020003), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1)]
        void Missing10();
        [DispId(0x60020004), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005), TypeLibFunc(1)]
        void Missing12();
        [DispId(0x60020006), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing13();
        [DispId(0x60020007), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing14();
        [TypeLibFunc(1), DispId(0x60020008), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing15();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020009), TypeLibFunc(1)]
        void Missing16();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000a)]
        void Missing17();
        /// <summary>
        /// Missing18 is the twelfth and last slot. Inserting a method anywhere above it would shift
        /// every later slot and misroute calls to the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000b), TypeLibFunc(1)]
        void Missing18();
    }
}
