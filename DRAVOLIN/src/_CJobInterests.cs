/*
 * Lets .NET code drive a COM collection object through its _CJobInterests interface. Add creates
 * an entry, Count and IsMember query the collection, Item fetches one entry, Remove drops one, and
 * foreach works through GetEnumerator. Every call crosses into native code. The declaration order
 * fixes each method's vtable slot, so members must not be moved or dropped.
 */
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType 0x10d0 sets the hidden, dual, non-extensible and dispatchable flags, so the
    /// object can be called through its vtable or by DispId.
    /// </summary>
    [ComImport, Guid("196DC9C1-4B9C-11D4-80B5-00B0D0119B1C"), DefaultMember("Item"), TypeLibType(0x10d0)]
    public interface _CJobInterests : IEnumerable
    {
        /// <summary>
        /// Missing7 to Missing9 fill the three restricted slots ahead of Add. Removing them would
        /// shift Add and every later method onto the wrong native function.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000), TypeLibFunc(1)]
        void Missing7();
        [TypeLibFunc(1), DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), DispId(0x60020002)]
        void Missing9();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030006)]
        CJobInterest Add();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030007)]
        int Count();
        /// <summary>
        /// The bool return is marshaled as a VARIANT_BOOL, which is the default for COM interface
        /// signatures.
        /// </summary>
        [DispId(0x60030009)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsMember([In] int JobInterestID);
        /// <summary>
        /// DispId 0 together with DefaultMember("Item") makes Item the default member for
        /// late-bound callers. vIndex travels as a VARIANT, so how it is read is up to the COM
        /// object.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CJobInterest Item([MarshalAs(UnmanagedType.Struct), In] object vIndex);
        /// <summary>
        /// DispId -4 is the standard enumerator slot. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, so foreach works on this interface.
        /// </summary>
        [TypeLibFunc(0x40), DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000d)]
        void Remove([MarshalAs(UnmanagedType.Struct), In] object vJobInterestOrKey);
    }
}
