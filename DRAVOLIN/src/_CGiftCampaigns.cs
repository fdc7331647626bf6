/*
 * Declares a COM collection of CGiftCampaign items that offers only counting, indexed lookup and
 * enumeration. Unlike the asset and beneficiary collections, it declares no Add, IsMember,
 * Validate, Remove or transaction members.
 */
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(4304), DefaultMember("Item"), Guid("EFE452ED-4B9B-11D4-80B5-00B0D0119B1C"), ComImport]
    public interface _CGiftCampaigns : IEnumerable
    {
        [PreserveSig, DispId(0x60510000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1)]
        void Missing7();
        [TypeLibFunc(1), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60510001)]
        void Missing8();
        [PreserveSig, DispId(0x60510002), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing9();
        /// <summary>
        /// Count comes directly after the three placeholder slots, and early-bound calls depend on
        /// that position rather than on its DispId.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x605d0006)]
        int Count();
        /// <summary>
        /// DispId 0 and DefaultMember make Item the default member. Its VARIANT index accepts any
        /// boxed value, and the COM object decides how that value is matched.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CGiftCampaign Item([MarshalAs(UnmanagedType.Struct), In] object vIndex);
        /// <summary>
        /// DispId -4 marks the standard enumerator, and the custom marshaler adapts it so that C#
        /// foreach works.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
        new IEnumerator GetEnumerator();
    }
}
