/*
 * Declares managed views of COM interfaces for gift adjustments, Gift Aid DQ details, amendments,
 * appeals, an appeal, an appeal prompt and an asset. None has a body: the runtime sends every call
 * through COM and matches each interface to its COM counterpart by its Guid. Declaration order
 * fixes the vtable slot each member calls, so the order of members must match the COM side
 * exactly. The four collection interfaces follow one pattern: a count, an Item lookup that takes a
 * VARIANT index, and an enumerator that lets foreach walk the COM collection.
 */
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    /// <summary>
    /// TypeLibType 0x10d0 combines the hidden, dual, nonextensible and dispatchable flags, and
    /// every interface here carries the same value. DefaultMember("Item") names Item as the default
    /// member, which matches the DispId(0) on Item.
    /// </summary>
    [ComImport, DefaultMember("Item"), TypeLibType(0x10d0), Guid("EFE452E6-4B9B-11D4-80B5-00B0D0119B1C")]
    public interface _CGiftAdjustments : IEnumerable
    {
        /// <summary>
        /// The void PreserveSig members marked TypeLibFunc(1) are restricted functions. They fill
        /// the vtable slots that follow the three IUnknown and four IDispatch slots, so removing or
        /// reordering any of them would send Count, IsMember, Item and GetEnumerator to the wrong
        /// slots. Because they are void with PreserveSig, any HRESULT they return is dropped
        /// instead of being raised.
        /// </summary>
        [DispId(0x60020000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1)]
        void Missing7();
        [DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1)]
        void Missing8();
        [DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1)]
        void Missing9();
        [DispId(0x60020003), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020004)]
        void Missing11();
        [TypeLibFunc(1), DispId(0x60020005), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing12();
        /// <summary>
        /// Without PreserveSig, the runtime uses the COM retval as the return value and turns a
        /// failing HRESULT into an exception, so Count and the members below can throw.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030006)]
        int Count();
        /// <summary>
        /// Takes the adjustment id by value as a 32-bit int and reports whether the collection
        /// holds an adjustment with that id.
        /// </summary>
        [DispId(0x60030009), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsMember([In] int lAdjustmentId);
        /// <summary>
        /// DispId 0 is the dispatch default value, so late-bound callers reach Item without naming
        /// it. UnmanagedType.Struct marshals the index as a VARIANT: an int goes over as VT_I4 and
        /// a string as VT_BSTR. The interface itself puts no limit on which kind is passed. The
        /// result arrives as a COM interface pointer wrapped by the runtime.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        _IBBAdjustment Item([MarshalAs(UnmanagedType.Struct), In] object vIndex);
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM, and TypeLibFunc 0x40 hides the member from type-library
        /// browsers. The COM side returns an IEnumVARIANT, which EnumeratorToEnumVariantMarshaler
        /// wraps as an IEnumerator, so foreach over this collection works.
        /// </summary>
        [TypeLibFunc(0x40), DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }

    /// <summary>
    /// This collection has no DefaultMember, and its Item does not use DispId 0, so Item is not the
    /// dispatch default here, unlike in the other collections.
    /// </summary>
    [ComImport, TypeLibType(0x10d0), Guid("5008C912-97A1-4D23-A87F-F79C5184E2F1")]
    public interface _CGiftAidDQDetails : IEnumerable
    {
        /// <summary>
        /// Only three restricted slots come first here. After them come Item, GetEnumerator, Count
        /// and MetaField, in that order.
        /// </summary>
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020000)]
        void Missing7();
        [DispId(0x60020001), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing8();
        [DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1)]
        void Missing9();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CGiftAidDQDetail Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(0x40)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// Count comes after GetEnumerator here, which is the reverse of the other collections.
        /// Moving it to match them would swap their vtable slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000a)]
        int Count();
        /// <summary>
        /// Returns an IBBMetaField marshaled as a COM interface. Like the other members without
        /// PreserveSig, it throws when the COM call fails.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000b)]
        IBBMetaField MetaField();
    }

    /// <summary>
    /// Has the same layout as _CGiftAdjustments: six restricted slots, then Count, IsMember, Item
    /// and the enumerator, with Item as the default member.
    /// </summary>
    [ComImport, DefaultMember("Item"), TypeLibType(0x10d0), Guid("CF0521DA-C5EC-4B50-A240-E46F8CB0F257")]
    public interface _CGiftAmendments : IEnumerable
    {
        [TypeLibFunc(1), DispId(0x60020000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing7();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020001)]
        void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020002), TypeLibFunc(1)]
        void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020003), TypeLibFunc(1)]
        void Missing10();
        [DispId(0x60020004), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1)]
        void Missing11();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020005)]
        void Missing12();
        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall)]
        int Count();
        /// <summary>
        /// Takes an amendment id as a 32-bit int and reports whether an amendment with that id is
        /// in the collection.
        /// </summary>
        [DispId(0x60030009), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsMember([In] int lAmendmentId);
        /// <summary>
        /// Returns an IBBAmendment for the VARIANT index. Since it has DispId 0, it is the default
        /// member for late-bound access.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        IBBAmendment Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        [DispId(-4), TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Declares only six restricted slots, so managed code can hold, pass and cast a reference of
    /// this type but can call nothing through it. Its Guid still lets the runtime query a COM
    /// object for the interface.
    /// </summary>
    [ComImport, TypeLibType(0x10d0), Guid("EFE452F1-4B9B-11D4-80B5-00B0D0119B1C")]
    public interface _CGiftAppeal
    {
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020000)]
        void Missing7();
        [DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1)]
        void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020002)]
        void Missing9();
        [DispId(0x60020003), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1)]
        void Missing10();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020004)]
        void Missing11();
        [DispId(0x60020005), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing12();
    }

    /// <summary>
    /// Twelve restricted slots, from Missing7 to Missing18, come before Validate. Validate
    /// therefore sits in the thirteenth slot after the IDispatch slots, and that count must stay
    /// exact.
    /// </summary>
    [ComImport, TypeLibType(0x10d0), Guid("EFE452AA-4B9B-11D4-80B5-00B0D0119B1C")]
    public interface _CGiftAppealPrompt
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020000), TypeLibFunc(1)]
        void Missing7();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020001)]
        void Missing8();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020002)]
        void Missing9();
        [DispId(0x60020003), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing10();
        [DispId(0x60020004), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing11();
        [TypeLibFunc(1), DispId(0x60020005), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing12();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020006), TypeLibFunc(1)]
        void Missing13();
        [DispId(0x60020007), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing14();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020008)]
        void Missing15();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020009)]
        void Missing16();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000a)]
        void Missing17();
        [DispId(0x6002000b), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing18();
        /// <summary>
        /// Validate has no return value or out parameter and no PreserveSig. Its outcome shows up
        /// only as a normal return or as an exception raised from a failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030028)]
        void Validate();
    }

    /// <summary>
    /// Three restricted slots come first, then Count, Item and the enumerator. Item is the default
    /// member (DispId 0) and returns a CGiftAppeal marshaled as a COM interface.
    /// </summary>
    [ComImport, DefaultMember("Item"), Guid("EFE452F3-4B9B-11D4-80B5-00B0D0119B1C"), TypeLibType(0x10d0)]
    public interface _CGiftAppeals : IEnumerable
    {
        [TypeLibFunc(1), DispId(0x60020000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing7();
        [DispId(0x60020001), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing8();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020002)]
        void Missing9();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030005)]
        int Count();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CGiftAppeal Item([MarshalAs(UnmanagedType.Struct), In] object vIndex);
        /// <summary>
        /// This enumerator wraps the COM IEnumVARIANT in the same way as the other collections, so
        /// foreach yields the appeals one at a time as objects.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x40), DispId(-4)]
        IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Declares fifteen restricted slots, from Missing7 to Missing21, and no callable member.
    /// Managed code can only hold, pass and cast references of this type.
    /// </summary>
    [ComImport, Guid("E86662EF-2EB9-4B4C-8A96-A8699571B3BD"), TypeLibType(0x10d0)]
    public interface _CGiftAsset
    {
        [DispId(0x60020000), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing7();
        [DispId(0x60020001), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020002)]
        void Missing9();
        [DispId(0x60020003), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing10();
        [TypeLibFunc(1), DispId(0x60020004), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020005)]
        void Missing12();
        [DispId(0x60020006), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1)]
        void Missing13();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020007)]
        void Missing14();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020008)]
        void Missing15();
        [TypeLibFunc(1), DispId(0x60020009), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing16();
        [DispId(0x6002000a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1)]
        void Missing17();
        [DispId(0x6002000b), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing18();
        [TypeLibFunc(1), DispId(0x6002000c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing19();
        [DispId(0x6002000d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1)]
        void Missing20();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x6002000e)]
        void Missing21();
    }
}
