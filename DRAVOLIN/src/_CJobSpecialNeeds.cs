/*
 * Exposes a COM collection of CJobSpecialNeed entries to .NET through the _CJobSpecialNeeds
 * interface. Add creates an entry, Count reports the size, IsMember checks an ID, Item fetches an
 * entry, Remove deletes one, and foreach walks the entries through GetEnumerator. Methods without
 * PreserveSig raise a failing HRESULT as an exception. Their order reflects the native vtable and
 * must not change.
 */
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, DefaultMember("Item"), TypeLibType(0x10d0), Guid("196DC9BD-4B9C-11D4-80B5-00B0D0119B1C")]
    public interface _CJobSpecialNeeds : IEnumerable
    {
        /// <summary>
        /// These three restricted, PreserveSig slots come before Add. Without them, Add and every
        /// later member would bind to the wrong native function.
        /// </summary>
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)]
        void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), DispId(0x60020001)]
        void Missing8();
        [TypeLibFunc(1), DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing9();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CJobSpecialNeed Add();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030007)]
        int Count();
        /// <summary>
        /// The ID is passed as an int, and the bool return is marshaled as a VARIANT_BOOL.
        /// </summary>
        [DispId(0x60030009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsMember([In] int JobSpecNeedID);
        /// <summary>
        /// DispId 0 and DefaultMember("Item") make Item the default member for late-bound use. The
        /// index is sent as a VARIANT.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CJobSpecialNeed Item([MarshalAs(UnmanagedType.Struct), In] object vIndex);
        /// <summary>
        /// DispId -4 marks the enumerator. The custom marshaler adapts the native IEnumVARIANT to
        /// the IEnumerator that IEnumerable requires.
        /// </summary>
        [TypeLibFunc(0x40), DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000d)]
        void Remove([MarshalAs(UnmanagedType.Struct), In] object vJobSpecNeedOrKey);
    }
}
