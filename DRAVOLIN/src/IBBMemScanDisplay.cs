/*
 * Gives .NET callers a COM view of per-field display data keyed by an integer field constant: a
 * field count, a name, a VARIANT value and an events flag for each constant, plus two late-bound
 * objects named for the membership and its card. The interface holds no state of its own, so every
 * get and set goes straight to the COM object.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(0x10c0), Guid("B8C3CD7C-0E7C-4B30-8A05-446B4C600201")]
    public interface IBBMemScanDisplay
    {
        [DispId(0x68030000)]
        int VBAFieldCount { [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        /// <summary>
        /// IndexerName publishes this indexer as VBAFieldName to other languages. C# callers write
        /// display[constant] to read or write the BSTR name.
        /// </summary>
        [IndexerName("VBAFieldName"), DispId(0x68030001)]
        string this[[In] int lFieldConstant] { [DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// C# cannot declare parameterized properties, so each one appears as a SpecialName
        /// get_/set_ method pair that shares one DispId. Here the value travels as a VARIANT.
        /// </summary>
        [DispId(0x68030002), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_VBAFieldValue([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.Struct)] object __MIDL_0456);
        [DispId(0x68030002), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_VBAFieldValue([In] int lFieldConstant);
        /// <summary>
        /// Both objects come back as bare IDispatch, so callers must cast them to a known interface
        /// or use late binding to reach their members.
        /// </summary>
        [DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object MembershipObject();
        [DispId(0x68030004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object MembershipCardObject();
        [DispId(0x68030005), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_VBAFieldSupportsEvents([In] int lFieldConstant, [In] bool __MIDL_0460);
        [DispId(0x68030005), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_VBAFieldSupportsEvents([In] int lFieldConstant);
    }
}
