/*
 * Wraps a COM collection of CEFTXmitCCReportInfo items. Add takes an int credit type and returns
 * an item, Item looks one up by a VARIANT, IsMember checks an int id, and Remove and RemoveAll
 * delete entries. Count is a method call here, not a property. The enumerator at dispatch id -4
 * lets foreach walk the items. The class keeps no state and the runtime forwards every call to the
 * COM object created from its GUID.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    // Summary:
    //     The coclass CEFTXmitCCReportInfosClass implements CEFTXmitCCReportInfos
    [ComImport]
    [ClassInterface((short)0)]
    [Guid("44445329-4D14-11D4-80B5-00B0D0119B1C")]
    public class CEFTXmitCCReportInfosClass : _CEFTXmitCCReportInfos, CEFTXmitCCReportInfos, IBBUICollection, IObjectSafety, IEnumerable
    {
        /// <summary>
        /// Missing7 to Missing12 are restricted slots. Because they pair PreserveSig with a void
        /// return, any HRESULT they produce is dropped rather than thrown.
        /// </summary>
        [DispId(0x60020000)]
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x60020001)]
        [TypeLibFunc((short)1)]
        public virtual extern void Missing8();
        [TypeLibFunc((short)1), DispId(0x60020002)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing9();
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x60020003)]
        public virtual extern void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1), DispId(0x60020004)]
        public virtual extern void Missing11();
        [DispId(0x60020005)]
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing12();
        /// <summary>
        /// The returned item comes back as a CEFTXmitCCReportInfo interface pointer, not as the
        /// concrete class.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern CEFTXmitCCReportInfo Add([In] int lCreditType);
        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int Count();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60030009)]
        public virtual extern bool IsMember([In] int lEFTXmitCCreportInfoID);
        /// <summary>
        /// vIndex is marshaled as a VARIANT, so both an int position and a string key can be
        /// passed. The COM object decides how each kind is read.
        /// </summary>
        [DispId(0x6003000A), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CEFTXmitCCReportInfo Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// Dispatch id -4 is DISPID_NEWENUM, and the custom marshaler wraps the COM enumerator as
        /// an IEnumerator. With foreach, each item arrives as object and needs a cast to
        /// CEFTXmitCCReportInfo. TypeLibFunc 64 hides this member in the type library.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4), TypeLibFunc((short)64), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern IEnumerator GetEnumerator();
        [DispId(0x6003000B), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RemoveAll();
        /// <summary>
        /// Like Item, the argument is a VARIANT, so either an item or a key can be passed to
        /// Remove.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x6003000C)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object vEFTXmitCCReportInfoOrKey);
        /// <summary>
        /// This explicit implementation uses the same marshaling as the public GetEnumerator but is
        /// reached only through an IBBUICollection reference.
        /// </summary>
        [TypeLibFunc((short)64)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern IEnumerator IBBUICollection.GetEnumerator();
        /// <summary>
        /// Neither call uses PreserveSig, so a failing HRESULT from either safety-option method is
        /// thrown as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }
}
