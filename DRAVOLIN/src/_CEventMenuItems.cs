/*
 * Declares how .NET code calls a dual COM collection of menu items: callers create an item with
 * Add, test membership by price identifier, fetch by index, enumerate and remove. Nine restricted
 * methods hold the leading vtable slots, and declaration order decides which slot each call
 * reaches. Add takes no arguments and returns the new item, so that returned CEventMenuItem is the
 * caller's only handle on it.
 */
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// DefaultMember, together with Item's DispId 0, gives late-bound callers default-member
    /// access. C# code still calls Item explicitly.
    /// </summary>
    [ComImport, DefaultMember("Item"), TypeLibType((short) 0x10d0), Guid("BFDD176E-65B7-11D5-8044-00E0290ECC04")]
    public interface _CEventMenuItems : IEnumerable
    {
        /// <summary>
        /// These restricted slots must keep their count of nine and their order. Otherwise Add and
        /// every later method would bind to the wrong vtable entry.
        /// </summary>
        [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), PreserveSig]
        void Missing7();
        [DispId(0x60020001), TypeLibFunc(1), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing8();
        [TypeLibFunc(1), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)]
        void Missing9();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003), TypeLibFunc(1)]
        void Missing10();
        [PreserveSig, DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1)]
        void Missing11();
        [DispId(0x60020005), PreserveSig, TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing12();
        [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), PreserveSig]
        void Missing13();
        [DispId(0x60020007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, TypeLibFunc(1)]
        void Missing14();
        [TypeLibFunc(1), PreserveSig, DispId(0x60020008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing15();
        /// <summary>
        /// The returned pointer is wrapped as CEventMenuItem. A failing HRESULT is thrown as an
        /// exception, not turned into a null return.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CEventMenuItem Add();
        [DispId(0x6003000a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Count();
        /// <summary>
        /// IsMember takes a plain int, while Item and Remove take VARIANTs. This signature
        /// therefore accepts only a numeric identifier, never a menu item object.
        /// </summary>
        [DispId(0x6003000c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsMember([In] int lPriceID);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CEventMenuItem Item([MarshalAs(UnmanagedType.Struct), In] object vIndex);
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// vItemOrKey is a VARIANT, so the object sees the variant type of whatever is passed. An
        /// int and its string form arrive differently.
        /// </summary>
        [DispId(0x60030010), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([MarshalAs(UnmanagedType.Struct), In] object vItemOrKey);
    }
}
