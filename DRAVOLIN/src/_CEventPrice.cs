/*
 * Declares how .NET code calls a dual COM interface for a single price, whose only callable method
 * is Validate. Its layout matches _CEventMenuItem: eighteen restricted slots followed by Validate,
 * with identical DispIds except on Validate. The runtime binds each call by vtable position, so
 * the restricted methods must stay in place for Validate to reach its entry.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The IID differs from _CEventMenuItem's despite the identical shape. An object can be cast to
    /// either interface only if it answers QueryInterface for both.
    /// </summary>
    [ComImport, Guid("BFDD1760-65B7-11D5-8044-00E0290ECC04"), TypeLibType((short) 0x10d0)]
    public interface _CEventPrice
    {
        /// <summary>
        /// Missing7 to Missing24 are restricted (TypeLibFunc 1) and PreserveSig with a void return,
        /// so calling one yields no checked result. Their count of eighteen fixes Validate's slot.
        /// </summary>
        [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), PreserveSig]
        void Missing7();
        [TypeLibFunc(1), PreserveSig, DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing8();
        [DispId(0x60020002), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1)]
        void Missing9();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, TypeLibFunc(1), DispId(0x60020003)]
        void Missing10();
        [DispId(0x60020004), PreserveSig, TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing11();
        [DispId(0x60020005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), PreserveSig]
        void Missing12();
        [PreserveSig, DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1)]
        void Missing13();
        [PreserveSig, TypeLibFunc(1), DispId(0x60020007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing14();
        [DispId(0x60020008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), PreserveSig]
        void Missing15();
        /// <summary>
        /// This second half of the block, Missing16 onward, must stay as well. Dropping it would
        /// make Validate bind nine slots too early.
        /// </summary>
        [TypeLibFunc(1), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020009)]
        void Missing16();
        [DispId(0x6002000a), PreserveSig, TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing17();
        [DispId(0x6002000b), TypeLibFunc(1), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing18();
        [TypeLibFunc(1), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000c)]
        void Missing19();
        [DispId(0x6002000d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), PreserveSig]
        void Missing20();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), DispId(0x6002000e)]
        void Missing21();
        [DispId(0x6002000f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, TypeLibFunc(1)]
        void Missing22();
        [DispId(0x60020010), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1)]
        void Missing23();
        [DispId(0x60020011), TypeLibFunc(1), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing24();
        /// <summary>
        /// Late-bound callers dispatch through DispId 0x6003003b, while early-bound calls use the
        /// vtable slot. Without PreserveSig, a failing HRESULT surfaces as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003003b)]
        void Validate();
    }
}
