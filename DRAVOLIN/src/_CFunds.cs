/*
 * Declares the early-bound COM interface of a collection that hands out CFund objects, reached
 * through the runtime's COM wrapper. Init takes a session context with a fund filter, a read-only
 * flag and a where clause. Item and the enumerator reach entries, Count returns an int, and
 * CloseDown is the teardown call. Item is the default member for late-bound indexing.
 */
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType((short) 0x10d0), Guid("D60E9677-4B9B-11D4-80B5-00B0D0119B1C"), DefaultMember("Item"), ComImport]
    public interface _CFunds : IEnumerable
    {
        /// <summary>
        /// Twelve restricted entries occupy slots 7 through 18, so CloseDown sits at slot 19 and
        /// the rest follow in declaration order. Keep this sequence exactly, because the component
        /// is called by slot, not by name.
        /// </summary>
        [TypeLibFunc((short) 1), DispId(0x60020000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing7();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020001)]
        void Missing8();
        [TypeLibFunc((short) 1), DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing9();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020003)]
        void Missing10();
        [DispId(0x60020004), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        void Missing11();
        [TypeLibFunc((short) 1), DispId(0x60020005), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing12();
        [DispId(0x60020006), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        void Missing13();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020007)]
        void Missing14();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020008)]
        void Missing15();
        [DispId(0x60020009), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing16();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000a)]
        void Missing17();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000b)]
        void Missing18();
        [DispId(0x6003000d), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDown();
        [DispId(0x6003000e), MethodImpl(MethodImplOptions.InternalCall)]
        int Count();
        /// <summary>
        /// The argument travels as a VARIANT. With dispatch ID 0, this is the member that
        /// late-bound callers reach through the default member.
        /// </summary>
        [DispId(0)][return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall)]
        CFund Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// Unlike the relationship collection's Init, these are real C# defaults, so Init(ref sc)
        /// sends tvf_Fund_All, false and an empty string.
        /// </summary>
        [DispId(0x6003000f), MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext, [In] TopViewFilter_Fund lFilter = TopViewFilter_Fund.tvf_Fund_All, [In] bool bReadOnly = false, [In, MarshalAs(UnmanagedType.BStr)] string sCustomWhereClause = "");
        /// <summary>
        /// Uses the standard new-enum ID -4; the marshaler adapts the component's enumerator so
        /// that foreach can walk the collection.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x40)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }
}
