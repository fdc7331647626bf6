/*
 * Declares how .NET code calls a dual COM interface for a single menu item, whose only callable
 * method is Validate. Eighteen restricted methods occupy the vtable slots ahead of it. The runtime
 * binds calls by slot position, so Validate reaches the right entry only while all eighteen stay
 * declared in this order. The runtime routes every call to the COM object, and none of it runs in
 * managed code.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// There is no IEnumerable base, and the IID differs from _CEventMenuItems. A cast from one to
    /// the other goes through QueryInterface and succeeds only if the object answers for both.
    /// </summary>
    [TypeLibType((short) 0x10d0), ComImport, Guid("BFDD176A-65B7-11D5-8044-00E0290ECC04")]
    public interface _CEventMenuItem
    {
        /// <summary>
        /// Missing7 through Missing24 are restricted and PreserveSig with a void return. Any
        /// HRESULT they return is dropped rather than thrown, so calling them from managed code
        /// gives no checked result.
        /// </summary>
        [PreserveSig, DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1)]
        void Missing7();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001), PreserveSig, TypeLibFunc(1)]
        void Missing8();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), DispId(0x60020002)]
        void Missing9();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, TypeLibFunc(1), DispId(0x60020003)]
        void Missing10();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004), PreserveSig]
        void Missing11();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005), PreserveSig, TypeLibFunc(1)]
        void Missing12();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x60020006)]
        void Missing13();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), DispId(0x60020007)]
        void Missing14();
        [DispId(0x60020008), PreserveSig, TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing15();
        /// <summary>
        /// Missing16 to Missing24 extend the block to eighteen slots, twice the nine in the
        /// collection interfaces. That puts Validate at a later slot than the collections' first
        /// callable method.
        /// </summary>
        [DispId(0x60020009), TypeLibFunc(1), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing16();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), DispId(0x6002000a), PreserveSig]
        void Missing17();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000b), PreserveSig]
        void Missing18();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000c), PreserveSig, TypeLibFunc(1)]
        void Missing19();
        [DispId(0x6002000d), TypeLibFunc(1), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing20();
        [DispId(0x6002000e), TypeLibFunc(1), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing21();
        [TypeLibFunc(1), DispId(0x6002000f), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing22();
        [PreserveSig, DispId(0x60020010), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing23();
        [PreserveSig, DispId(0x60020011), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing24();
        /// <summary>
        /// Validate is not PreserveSig, so a failing HRESULT from the object is raised as an
        /// exception. That is the only outcome this void signature can report.
        /// </summary>
        [DispId(0x6003003a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Validate();
    }
}
