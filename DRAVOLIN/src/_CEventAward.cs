/*
 * Declares a COM interface for a single CEventAward object exposed by an unmanaged component,
 * where Validate is the only member not marked restricted. The eighteen restricted void methods
 * ahead of it fill vtable slots in declaration order, so Validate is reached through the slot that
 * follows them. Unlike the collection interfaces beside it, this interface has no enumerator and
 * no default member.
 */
namespace DRAVOLIN
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The TypeLibType flags 0x10d0 mark the interface as dispatchable, non-extensible, dual and
    /// hidden. It does not derive from IEnumerable, so foreach cannot be used on it.
    /// </summary>
    [ComImport, TypeLibType((short) 0x10d0), Guid("BFDD176F-65B7-11D5-8044-00E0290ECC04")]
    public interface _CEventAward
    {
        /// <summary>
        /// Each of these methods is restricted through TypeLibFunc(1) and uses PreserveSig, so a
        /// failing HRESULT is not raised as an exception. Their position matters more than their
        /// names: inserting, deleting or reordering one moves Validate onto a different vtable
        /// slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020000), TypeLibFunc(1)]
        void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020001)]
        void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020002)]
        void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020003), TypeLibFunc(1)]
        void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020004), TypeLibFunc(1)]
        void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020005), TypeLibFunc(1)]
        void Missing12();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020006), TypeLibFunc(1)]
        void Missing13();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020007)]
        void Missing14();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020008), TypeLibFunc(1)]
        void Missing15();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020009)]
        void Missing16();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x6002000a)]
        void Missing17();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000b), TypeLibFunc(1)]
        void Missing18();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x6002000c)]
        void Missing19();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000d), TypeLibFunc(1)]
        void Missing20();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x6002000e)]
        void Missing21();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000f), TypeLibFunc(1)]
        void Missing22();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020010)]
        void Missing23();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020011)]
        void Missing24();
        /// <summary>
        /// Validate takes and returns nothing, so its outcome reaches .NET code only through an
        /// HRESULT, which the runtime raises as a COMException on failure. Its DispId 0x60030039
        /// differs from the one on _CEventClass.Validate, so late-bound callers cannot share the id
        /// between the two.
        /// </summary>
        [DispId(0x60030039), MethodImpl(MethodImplOptions.InternalCall)]
        void Validate();
    }
}
