/*
 * Declares a COM interface through which .NET code reaches a collection of CAction objects held by
 * an unmanaged component. The runtime dispatches each call through the object's vtable in
 * declaration order, so the fifteen restricted void methods at the top occupy the slots ahead of
 * Count, Item and GetEnumerator. Callers read the size with Count, fetch one element with Item, or
 * walk the elements with foreach, which goes through GetEnumerator.
 */
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The TypeLibType value 0x10d0 combines the dispatchable, non-extensible, dual and hidden
    /// flags. DefaultMember makes Item the member used when the collection is indexed through late
    /// binding.
    /// </summary>
    [ComImport, Guid("F17117B0-4B9D-11D4-80B5-00B0D0119B1C"), TypeLibType((short) 0x10d0), DefaultMember("Item")]
    public interface _CEventActions : IEnumerable
    {
        /// <summary>
        /// PreserveSig keeps a failing HRESULT from these methods from being turned into an
        /// exception, and TypeLibFunc(1) marks each one as restricted. Removing or reordering any
        /// of them shifts every later method onto the wrong vtable slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020000), TypeLibFunc(1)]
        void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1)]
        [DispId(0x60020001)]
        void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020002)]
        void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020003)]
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
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000c), TypeLibFunc(1)]
        void Missing19();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x6002000d)]
        void Missing20();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000e), TypeLibFunc(1)]
        void Missing21();
        /// <summary>
        /// Count is declared as a method, not a property, so C# callers must write Count(). Because
        /// it has no PreserveSig, a failing HRESULT surfaces as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030009)]
        int Count();
        /// <summary>
        /// DispId 0 marks Item as the default value member. vIndex crosses the boundary as a
        /// VARIANT, so any value a VARIANT can hold is passed through unchanged, and how it is
        /// interpreted is up to the component.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        CAction Item([MarshalAs(UnmanagedType.Struct), In] object vIndex);
        /// <summary>
        /// DispId -4 is the standard enumerator id. The custom marshaler wraps the IEnumVARIANT
        /// that the component returns as an IEnumerator, which is what lets foreach work over the
        /// IEnumerable base.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x40), DispId(-4)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }
}
