/*
 * Declares COM interop interfaces for four COM types: an enumerable collection and its element
 * type, a form with setup and display calls, and one type that declares only restricted entries.
 * TypeLibType 0x10d0 marks each interface hidden, dual, non-extensible and dispatchable. Because
 * none sets InterfaceType, the runtime treats each one as dual and calls through the vtable slots
 * that follow the seven IUnknown and IDispatch slots. The order in which members are declared is
 * the order of those slots, so the leading restricted entries must stay in place for later methods
 * to reach the right function.
 */
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// DefaultMember("Item") pairs with DispId 0 on Item, so late-bound callers can index the
    /// collection object directly without naming Item.
    /// </summary>
    [ComImport, DefaultMember("Item"), TypeLibType((short) 0x10d0), Guid("2E6496FB-4B9C-11D4-80B5-00B0D0119B1C")]
    public interface _CMemSubCats : IEnumerable
    {
        /// <summary>
        /// These three restricted PreserveSig entries fill vtable slots 7 to 9, and any HRESULT
        /// they return is discarded. As a result, Add maps to slot 10, Count to 11 and
        /// GetIndexFromDescription to 12. Removing or reordering any entry would shift every later
        /// call onto the wrong function.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020000), TypeLibFunc((short) 1)]
        void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020001)]
        void Missing8();
        [TypeLibFunc((short) 1), DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing9();
        /// <summary>
        /// Add has no PreserveSig, so a failing HRESULT is thrown as a COMException. Its result
        /// comes back as an interface pointer wrapped for managed use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CMemSubCat Add();
        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall)]
        int Count();
        /// <summary>
        /// The description is marshaled as a BSTR for the call. What the returned int means when
        /// nothing matches is decided by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030007)]
        int GetIndexFromDescription([In, MarshalAs(UnmanagedType.BStr)] string sSubCategoryDesc);
        [DispId(0x60030008), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsMember([In] int lSubcategoryID);
        /// <summary>
        /// DispId 0 makes Item the default member. Because vIndex is sent as a VARIANT, a boxed
        /// int, string or other value passes through unchanged, and the COM object decides how to
        /// interpret it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CMemSubCat Item([MarshalAs(UnmanagedType.Struct), In] object vIndex);
        /// <summary>
        /// DispId -4 is the standard new-enum id, and flag 0x40 hides the member. The custom
        /// marshaler wraps the returned IEnumVARIANT as an IEnumerator so that foreach works. The
        /// new keyword makes IEnumerable.GetEnumerator and this member resolve to the same COM
        /// call.
        /// </summary>
        [TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000b)]
        void Validate();
        /// <summary>
        /// Like Item, the argument is sent as a VARIANT, so the accepted kinds of value are set by
        /// the COM object rather than by this declaration.
        /// </summary>
        [DispId(0x6003000c), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object vMemSubCatOrKey);
    }

    [ComImport, Guid("2E6496F6-4B9C-11D4-80B5-00B0D0119B1C"), TypeLibType((short) 0x10d0)]
    public interface _CMemSubCat
    {
        /// <summary>
        /// Fifteen restricted entries fill slots 7 through 21, which places Validate at slot 22.
        /// Their count and order must match the COM type exactly.
        /// </summary>
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020000)]
        void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020001)]
        void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020002), TypeLibFunc((short) 1)]
        void Missing9();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020003)]
        void Missing10();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020004)]
        void Missing11();
        [DispId(0x60020005), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing12();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020006)]
        void Missing13();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020007)]
        void Missing14();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020008)]
        void Missing15();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020009)]
        void Missing16();
        [DispId(0x6002000a), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing17();
        [DispId(0x6002000b), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing18();
        [TypeLibFunc((short) 1), DispId(0x6002000c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing19();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000d)]
        void Missing20();
        [DispId(0x6002000e), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing21();
        /// <summary>
        /// Without PreserveSig, a failing HRESULT from Validate surfaces as a COMException rather
        /// than a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030039)]
        void Validate();
    }

    [ComImport, Guid("8396E92E-4D15-11D4-80B5-00B0D0119B1C"), TypeLibType((short) 0x10d0)]
    public interface _CMemRenewalScheduleForm
    {
        /// <summary>
        /// Three restricted entries fill slots 7 to 9. This places the GiftObject getter at slot
        /// 10, the setter at 11, CloseDown at 12, Init at 13 and ShowForm at 14.
        /// </summary>
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020000)]
        void Missing7();
        [DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        void Missing8();
        [DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        void Missing9();
        /// <summary>
        /// The get_ and set_ methods share DispId 0x68030000 and SpecialName, which makes them the
        /// get and put halves of a single COM property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBDataObject get_GiftObject();
        /// <summary>
        /// The value is passed by reference and marked in and out, so the reference the caller
        /// holds may be replaced when the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030000), SpecialName]
        void set_GiftObject([MarshalAs(UnmanagedType.Interface), Out, In] ref IBBDataObject __MIDL_3991);
        [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030003)]
        void Init([MarshalAs(UnmanagedType.Interface), In] IBBSessionContext oSC);
        /// <summary>
        /// Both parameters are Optional, so C# callers may omit them. bModal then defaults to
        /// false, and oFormToCenterOn is sent by reference as an IDispatch pointer.
        /// </summary>
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall)]
        void ShowForm([Optional, DefaultParameterValue(false), In] bool bModal, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }

    /// <summary>
    /// Every member declared here is a restricted entry, filling slots 7 to 18. No callable method
    /// beyond IUnknown and IDispatch is exposed to managed code.
    /// </summary>
    [ComImport, Guid("EFE452CC-4B9B-11D4-80B5-00B0D0119B1C"), TypeLibType((short) 0x10d0)]
    public interface _CMemRenewalSchedule
    {
        [DispId(0x60020000), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing7();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020001)]
        void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020002)]
        void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020003), TypeLibFunc((short) 1)]
        void Missing10();
        [DispId(0x60020004), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020005)]
        void Missing12();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020006)]
        void Missing13();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020007)]
        void Missing14();
        [DispId(0x60020008), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing15();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020009), TypeLibFunc((short) 1)]
        void Missing16();
        [TypeLibFunc((short) 1), DispId(0x6002000a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing17();
        [TypeLibFunc((short) 1), DispId(0x6002000b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing18();
    }
}
