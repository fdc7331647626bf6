/*
 * Declares COM interfaces from a type library so managed code can call objects implemented outside
 * .NET: three collection interfaces (_CVolCourses, _CVolInterests, _CVolMedDetails) and three
 * single-object interfaces (_CVolInterest, _CVolMandate, _CVolMedDetail). The three collections
 * share one shape: Add hands back an item object, Count and IsMember query the set, Item fetches
 * an entry by a VARIANT index, GetEnumerator lets foreach walk it, and Remove takes a VARIANT
 * argument. No member has a managed body. The runtime forwards every call through the COM object's
 * vtable, so the declaration order inside each interface must match the native layout exactly.
 */
namespace DRAVOLIN
{
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Collection of CVolCourse objects. DefaultMember("Item") together with DispId(0) on Item
    /// makes Item the default member, so late-bound callers can index the collection directly.
    /// </summary>
    [ComImport, Guid("196DC9D6-4B9C-11D4-80B5-00B0D0119B1C"), DefaultMember("Item"), TypeLibType(0x10d0)]
    public interface _CVolCourses : IEnumerable
    {
        /// <summary>
        /// Missing7 to Missing9 are never meant to be called. They hold the first vtable slots,
        /// which pushes Add and the members after it to the offsets the COM object expects.
        /// Deleting or reordering them would send every later call to the wrong native method.
        /// </summary>
        [DispId(0x60020000), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void Missing7();
        [PreserveSig, TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)]
        void Missing8();
        [DispId(0x60020002), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void Missing9();
        /// <summary>
        /// Add uses the dispatch id 0x60030006, while the slots above it use the 0x6002xxxx range.
        /// The returned reference is marshalled as a COM interface pointer and wrapped in a runtime
        /// callable wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030006)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CVolCourse Add();
        /// <summary>
        /// Count is declared as a method, not a property, so C# callers write Count() with
        /// parentheses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030007)]
        int Count();
        /// <summary>
        /// IsMember takes a plain int ID rather than a VARIANT, so it checks membership by ID only
        /// and cannot take a key string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030009)]
        bool IsMember([In] int VolCourseID);
        /// <summary>
        /// The index is marshalled as a VARIANT, so the caller may pass any boxed value. Which
        /// value kinds the native collection accepts is decided on the COM side, and a rejected
        /// index comes back as a COMException.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CVolCourse Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// DispId(-4) is the standard COM enumerator id. The custom marshaler wraps the native
        /// IEnumVARIANT in a .NET IEnumerator, which is what lets foreach walk the collection
        /// through IEnumerable.
        /// </summary>
        [DispId(-4), TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// The argument is marshalled as a VARIANT like Item's index. Failures in the native call
        /// surface as COMException because PreserveSig is absent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000d)]
        void Remove([MarshalAs(UnmanagedType.Struct), In] object vVolCourseOrKey);
    }

    /// <summary>
    /// Single-object interface whose only callable member is CanBeSaved. Fifteen placeholder slots
    /// come before it.
    /// </summary>
    [ComImport, TypeLibType(0x10d0), Guid("196DC9E2-4B9C-11D4-80B5-00B0D0119B1C")]
    public interface _CVolInterest
    {
        /// <summary>
        /// Missing7 through Missing21 reserve fifteen vtable slots in sequence, so CanBeSaved lands
        /// at the sixteenth method slot after the base COM methods. Their count and order must stay
        /// exactly as declared.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000), PreserveSig, TypeLibFunc(1)]
        void Missing7();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), PreserveSig, DispId(0x60020001)]
        void Missing8();
        [DispId(0x60020002), PreserveSig, TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing9();
        [PreserveSig, TypeLibFunc(1), DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing10();
        [TypeLibFunc(1), DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void Missing11();
        [TypeLibFunc(1), PreserveSig, DispId(0x60020005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing12();
        [PreserveSig, DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1)]
        void Missing13();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020007), TypeLibFunc(1)]
        void Missing14();
        [DispId(0x60020008), PreserveSig, TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing15();
        [DispId(0x60020009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, TypeLibFunc(1)]
        void Missing16();
        [DispId(0x6002000a), TypeLibFunc(1), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing17();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000b), TypeLibFunc(1)]
        void Missing18();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x6002000c)]
        void Missing19();
        [TypeLibFunc(1), DispId(0x6002000d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void Missing20();
        [PreserveSig, DispId(0x6002000e), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing21();
        /// <summary>
        /// Asks the object whether it can be saved. Both parameters are optional in/out refs: the
        /// native side may write a bbCantSaveReasons value into lDeniedReason and a BSTR message
        /// into sDeniedMsg, and the managed caller reads them back after the call. Any string
        /// passed in is converted to a BSTR on the way in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030043)]
        bool CanBeSaved([In, Out, Optional] ref bbCantSaveReasons lDeniedReason, [Out, Optional, In, MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
    }

    /// <summary>
    /// Same collection shape as _CVolCourses, but typed for CVolInterest items, with its own
    /// interface GUID.
    /// </summary>
    [ComImport, Guid("196DC9E5-4B9C-11D4-80B5-00B0D0119B1C"), DefaultMember("Item"), TypeLibType(0x10d0)]
    public interface _CVolInterests : IEnumerable
    {
        /// <summary>
        /// Three reserved slots precede Add here as well, so the layout lines up with the native
        /// collection's vtable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000), PreserveSig, TypeLibFunc(1)]
        void Missing7();
        [PreserveSig, TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)]
        void Missing8();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), DispId(0x60020002), PreserveSig]
        void Missing9();
        /// <summary>
        /// Returns the item as a COM interface pointer wrapped for managed use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030006)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CVolInterest Add();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030007)]
        int Count();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030009)]
        bool IsMember([In] int VolInterestID);
        /// <summary>
        /// Default member (DispId 0). vIndex crosses as a VARIANT, and the native object decides
        /// how to interpret it.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CVolInterest Item([MarshalAs(UnmanagedType.Struct), In] object vIndex);
        /// <summary>
        /// Enumerator with the standard id -4. The custom marshaler adapts IEnumVARIANT to
        /// IEnumerator for foreach.
        /// </summary>
        [DispId(-4), TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// vVolInterestOrKey is passed as a VARIANT, and any native error is raised as a
        /// COMException.
        /// </summary>
        [DispId(0x6003000d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([MarshalAs(UnmanagedType.Struct), In] object vVolInterestOrKey);
    }

    /// <summary>
    /// Declares twelve reserved slots (Missing7 through Missing18) and no other members, so managed
    /// code cannot invoke anything useful through this interface. It can still be used as a typed
    /// reference to the COM object.
    /// </summary>
    [ComImport, Guid("196DC9FE-4B9C-11D4-80B5-00B0D0119B1C"), TypeLibType(0x10d0)]
    public interface _CVolMandate
    {
        /// <summary>
        /// These twelve entries fix the vtable size and order for the interface. Adding members
        /// later requires placing them after Missing18 to keep the existing offsets valid.
        /// </summary>
        [PreserveSig, DispId(0x60020000), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing7();
        [TypeLibFunc(1), DispId(0x60020001), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing8();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x60020002)]
        void Missing9();
        [PreserveSig, DispId(0x60020003), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing10();
        [PreserveSig, TypeLibFunc(1), DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing11();
        [TypeLibFunc(1), DispId(0x60020005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void Missing12();
        [PreserveSig, DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1)]
        void Missing13();
        [TypeLibFunc(1), DispId(0x60020007), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing14();
        [TypeLibFunc(1), DispId(0x60020008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void Missing15();
        [TypeLibFunc(1), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020009)]
        void Missing16();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x6002000a), TypeLibFunc(1)]
        void Missing17();
        [DispId(0x6002000b), TypeLibFunc(1), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing18();
    }

    /// <summary>
    /// Like _CVolMandate, this exposes only twelve reserved slots and no callable methods.
    /// </summary>
    [ComImport, Guid("196DC9D8-4B9C-11D4-80B5-00B0D0119B1C"), TypeLibType(0x10d0)]
    public interface _CVolMedDetail
    {
        /// <summary>
        /// Missing7 to Missing18 occupy slots in declaration order and must not be reordered or
        /// removed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, TypeLibFunc(1), DispId(0x60020000)]
        void Missing7();
        [DispId(0x60020001), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void Missing8();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002), PreserveSig]
        void Missing9();
        [PreserveSig, DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1)]
        void Missing10();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), PreserveSig, DispId(0x60020004)]
        void Missing11();
        [TypeLibFunc(1), DispId(0x60020005), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing12();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020006), TypeLibFunc(1)]
        void Missing13();
        [TypeLibFunc(1), DispId(0x60020007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void Missing14();
        [DispId(0x60020008), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1)]
        void Missing15();
        [TypeLibFunc(1), DispId(0x60020009), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing16();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), DispId(0x6002000a), PreserveSig]
        void Missing17();
        [DispId(0x6002000b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, TypeLibFunc(1)]
        void Missing18();
    }

    /// <summary>
    /// Collection of CVolMedDetail objects with the same Add, Count, IsMember, Item, GetEnumerator
    /// and Remove sequence as the other two collections. DefaultMember("Item") marks Item as the
    /// default member.
    /// </summary>
    [ComImport, TypeLibType(0x10d0), Guid("196DC9DB-4B9C-11D4-80B5-00B0D0119B1C"), DefaultMember("Item")]
    public interface _CVolMedDetails : IEnumerable
    {
        /// <summary>
        /// Reserved slots that put Add and the members after it at the offsets the native
        /// collection expects.
        /// </summary>
        [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, TypeLibFunc(1)]
        void Missing7();
        [TypeLibFunc(1), DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void Missing8();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002), TypeLibFunc(1)]
        void Missing9();
        /// <summary>
        /// Returns the new or existing CVolMedDetail wrapper produced by the native Add. Its
        /// dispatch id matches Add in the other two collections.
        /// </summary>
        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CVolMedDetail Add();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030007)]
        int Count();
        /// <summary>
        /// Membership test by integer ID. It returns a bool from the native call with no managed
        /// logic in between.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030009)]
        bool IsMember([In] int VolMedDetailID);
        /// <summary>
        /// DispId(0) makes this the default member. The index is marshalled as a VARIANT, so an
        /// integer or other boxed value is passed through unchanged for the COM side to interpret.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CVolMedDetail Item([MarshalAs(UnmanagedType.Struct), In] object vIndex);
        /// <summary>
        /// The standard enumerator id -4, with the custom marshaler converting IEnumVARIANT to
        /// IEnumerator, lets foreach work on this collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4), TypeLibFunc(0x40)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// Takes a VARIANT argument and forwards it to the native Remove, and any failure there is
        /// raised as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000d)]
        void Remove([MarshalAs(UnmanagedType.Struct), In] object vVolMedDetailOrKey);
    }
}
