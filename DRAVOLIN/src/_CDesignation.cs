/*
 * Declares a dual COM interface whose fifteen entries are all restricted and take no parameters.
 * Through this type, managed code can hold and pass a reference but can call nothing beyond what
 * IUnknown and IDispatch provide. The GUID binds the declaration to the component's interface, and
 * the order of the entries fixes the vtable layout the runtime uses.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using BBDomainObjects;

    [Guid("8E5F3500-CE29-42B1-8164-D4C5826F0A3F"), TypeLibType((short) 4304), ComImport]
    public interface _CDesignation
    {
        /// <summary>
        /// DispIds 0x60020000 to 0x6002000e run in step with declaration order, starting right
        /// after the seven IUnknown and IDispatch slots. PreserveSig means a failing HRESULT from
        /// any of these entries would not be raised as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020000), TypeLibFunc((short) 1)]
        void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020001)]
        void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020002)]
        void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020003), TypeLibFunc((short) 1)]
        void Missing10();
        [DispId(0x60020004), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing11();
        [TypeLibFunc((short) 1), DispId(0x60020005), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing12();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020006)]
        void Missing13();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020007), TypeLibFunc((short) 1)]
        void Missing14();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020008)]
        void Missing15();
        [TypeLibFunc((short) 1), DispId(0x60020009), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing16();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000a)]
        void Missing17();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x6002000b)]
        void Missing18();
        [TypeLibFunc((short) 1), DispId(0x6002000c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing19();
        [DispId(0x6002000d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        void Missing20();
        /// <summary>
        /// New members belong after this last entry, because inserting one earlier would shift the
        /// slot of every entry below it.
        /// </summary>
        [DispId(0x6002000e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        void Missing21();
    }
}
