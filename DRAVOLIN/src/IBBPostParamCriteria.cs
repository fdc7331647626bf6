/*
 * Declares a COM interface whose six properties are all write-only. A caller configures an object
 * through it but cannot read any value back from it. IBBPostParamFilter exposes a getter for a
 * value of the same IBBFilterCollections2 type.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(0x10c0)]
    [Guid("C6B86CF4-0009-4F04-8A63-55AC223F632E")]
    [ComImport]
    public interface IBBPostParamCriteria
    {
        /// <summary>
        /// The property name is spelled FIlterQueryID; late-bound callers reach it by dispatch ID
        /// 0x60030001.
        /// </summary>
        [DispId(0x60030001)]
        int FIlterQueryID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030001)] [param: In] set; }
        /// <summary>
        /// Takes an interface reference; nothing here reads it back.
        /// </summary>
        [DispId(0x60030002)]
        IBBFilterCollections2 FilterCollections { [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: MarshalAs(UnmanagedType.Interface), In] set; }
        /// <summary>
        /// DateToUse and DateType are plain ints, and no enumeration type constrains them on the
        /// managed side.
        /// </summary>
        [DispId(0x60030003)]
        int DateToUse { [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        /// <summary>
        /// StartDate and EndDate are strings, not DateTime, so no date conversion happens in the
        /// marshaller; the text is passed as-is.
        /// </summary>
        [DispId(0x60030004)]
        string StartDate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030004)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60030005)]
        string EndDate { [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60030006)]
        int DateType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030006)] [param: In] set; }
    }
}
