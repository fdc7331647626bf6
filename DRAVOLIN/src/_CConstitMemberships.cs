/*
 * Declares the COM-imported interface through which managed code reads a collection of
 * DRAVOLIN.CMembership objects held by an unmanaged server. The interface has no fields, so the
 * runtime wrapper passes every call to the server object. Calls go through the vtable in
 * declaration order: fifteen restricted void slots, then Count, then Item, then GetEnumerator. A
 * caller can ask Count and index with Item, or use foreach, which goes through GetEnumerator and
 * its custom marshaler.
 */
namespace DRAVOLIN
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the IID requested when a runtime-callable wrapper is cast to this interface, so
    /// it must match the server's type library. DefaultMember names Item, which also carries DispId
    /// 0.
    /// </summary>
    [Guid("2E649721-4B9C-11D4-80B5-00B0D0119B1C"), ComImport, TypeLibType((short) 4304), DefaultMember("Item")]
    public interface _CConstitMemberships : System.Collections.IEnumerable
    {
        /// <summary>
        /// TypeLibFunc 1 marks these slots restricted. With PreserveSig on a void method, any
        /// HRESULT the server returns is dropped rather than thrown. ComImport vtables follow
        /// declaration order, so these entries hold the positions that Count, Item and
        /// GetEnumerator depend on; removing or reordering any of them sends later calls to a
        /// different server function.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000), TypeLibFunc((short) 1)]
        void Missing7();
        [DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1)]
        void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60020002)]
        void Missing9();
        [TypeLibFunc((short) 1), DispId(0x60020003), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing10();
        [DispId(0x60020004), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing11();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005)]
        void Missing12();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020006)]
        void Missing13();
        [DispId(0x60020007), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing14();
        [DispId(0x60020008), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing15();
        [DispId(0x60020009), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing16();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000a)]
        void Missing17();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000b)]
        void Missing18();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000c), TypeLibFunc((short) 1)]
        void Missing19();
        [DispId(0x6002000d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1)]
        void Missing20();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x6002000e)]
        void Missing21();
        /// <summary>
        /// Without PreserveSig, the runtime reads the native return as an HRESULT, throws on
        /// failure and hands back the server's retval as this int. Count is a method, so callers
        /// write Count() rather than Count.
        /// </summary>
        [DispId(0x6003000a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Count();
        /// <summary>
        /// DispId 0 is DISPID_VALUE. vIndex is marshalled as a VARIANT, so any boxed value can be
        /// passed, and the server decides how it is matched. The result comes back as an interface
        /// pointer wrapped as DRAVOLIN.CMembership.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DRAVOLIN.CMembership Item([MarshalAs(UnmanagedType.Struct), In] object vIndex);
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM, and TypeLibFunc 0x40 hides the member from type browsers.
        /// EnumeratorToEnumVariantMarshaler turns the server's IEnumVARIANT into a managed
        /// IEnumerator, which lets foreach walk the collection.
        /// </summary>
        [DispId(-4), TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();
    }
}
