/*
 * Declares three COM interfaces through which managed code drives objects that load, save and look
 * up country records and show a credit card lookup form. There is no implementation here. The
 * runtime builds a wrapper for each call and routes it either through the vtable, where
 * declaration order fixes each method's slot, or through IDispatch by DispId. Each interface fills
 * its leading positions, and in one case a middle run, with restricted no-argument methods so that
 * the callable members land in the right slots. Nothing in these declarations enforces a calling
 * order such as Init before Load.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// This ComImport interface has no InterfaceType attribute, so the runtime treats it as dual.
    /// Slots 0 to 6 belong to IUnknown and IDispatch, and the first declared method takes slot 7.
    /// The TypeLibType flags mark it hidden, dual, dispatchable and non-extensible. The Guid is the
    /// interface ID passed to QueryInterface, so changing it breaks the binding.
    /// </summary>
    [ComImport, Guid("5460E33E-3FD2-4296-B9FC-BD5EEF019AB9"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _CCountry
    {
        /// <summary>
        /// Restricted slot (TypeLibFunc 1 is FRestricted) with no arguments and PreserveSig, so a
        /// failure HRESULT is dropped rather than thrown. The 24 such slots here fill vtable
        /// positions 7 to 30, with DispIds rising by one from 1610743808 to 1610743831. Deleting or
        /// reordering any of them shifts every later method, and early-bound calls then reach the
        /// wrong function.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short) 1), DispId(1610743808)]
        void Missing7();
        [TypeLibFunc((short) 1), DispId(1610743809), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing8();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1610743810)]
        void Missing9();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1610743811)]
        void Missing10();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short) 1), DispId(1610743812)]
        void Missing11();
        [DispId(1610743813), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing12();
        [DispId(1610743814), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short) 1)]
        void Missing13();
        [DispId(1610743815), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short) 1)]
        void Missing14();
        [TypeLibFunc((short) 1), DispId(1610743816), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing15();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1610743817)]
        void Missing16();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1610743818), TypeLibFunc((short) 1)]
        void Missing17();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short) 1), DispId(1610743819)]
        void Missing18();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1610743820)]
        void Missing19();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1610743821), TypeLibFunc((short) 1)]
        void Missing20();
        [DispId(1610743822), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short) 1)]
        void Missing21();
        [DispId(1610743823), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing22();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1610743824), TypeLibFunc((short) 1)]
        void Missing23();
        [DispId(1610743825), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short) 1)]
        void Missing24();
        [DispId(1610743826), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short) 1)]
        void Missing25();
        [DispId(1610743827), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        void Missing26();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1610743828), TypeLibFunc((short) 1)]
        void Missing27();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743829), TypeLibFunc((short) 1)]
        void Missing28();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1610743830), TypeLibFunc((short) 1)]
        void Missing29();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1610743831)]
        void Missing30();
        /// <summary>
        /// First callable member, at vtable slot 31 (7 plus the 24 restricted slots). Unlike the
        /// padding slots it lacks PreserveSig, so a failure HRESULT from this and the following
        /// methods surfaces as an exception in managed code. Its DispId sits in a separate range
        /// from the padding, which matters only to late-bound callers.
        /// </summary>
        [DispId(1610809389), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDown();
        /// <summary>
        /// The session context is passed by reference and marshaled both in and out. The callee may
        /// therefore hand back a different interface pointer, and the caller's variable is updated
        /// after the call. The lookup form's Init takes its context by value instead.
        /// </summary>
        [DispId(1610809399), MethodImpl(MethodImplOptions.InternalCall)]
        void Init([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBSessionContext oSessionContext);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809400)]
        void Load([In] int lID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809402)]
        void Save();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809403)]
        void Validate();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809417)]
        void Delete();
        /// <summary>
        /// Slot 37, the last callable method before the second run of padding. It has the same
        /// signature as Load, so the compiler cannot catch a mix-up between the two; callers must
        /// pick by name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809419)]
        void LoadByCountryCodeID([In] int lID);
        /// <summary>
        /// Second run of 27 restricted slots, covering vtable positions 38 to 64 with DispIds
        /// 1610743841 to 1610743867. They keep the two abbreviation methods below at slots 65 and
        /// 66, and removing any entry misaligns those calls.
        /// </summary>
        [DispId(1610743841), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short) 1)]
        void MissingVTable1();
        [DispId(1610743842), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        void MissingVTable2();
        [DispId(1610743843), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short) 1)]
        void MissingVTable3();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1610743844)]
        void MissingVTable4();
        [DispId(1610743845), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void MissingVTable5();
        [TypeLibFunc((short) 1), DispId(1610743846), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void MissingVTable6();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short) 1), DispId(1610743847)]
        void MissingVTable7();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1610743848), TypeLibFunc((short) 1)]
        void MissingVTable8();
        [TypeLibFunc((short) 1), DispId(1610743849), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void MissingVTable9();
        [DispId(1610743850), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void MissingVTable10();
        [TypeLibFunc((short) 1), DispId(1610743851), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void MissingVTable11();
        [DispId(1610743852), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short) 1)]
        void MissingVTable12();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1610743853), TypeLibFunc((short) 1)]
        void MissingVTable13();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1610743854)]
        void MissingVTable14();
        [DispId(1610743855), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        void MissingVTable15();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743856), TypeLibFunc((short) 1)]
        void MissingVTable16();
        [DispId(1610743857), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short) 1)]
        void MissingVTable17();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short) 1), DispId(1610743858)]
        void MissingVTable18();
        [DispId(1610743859), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short) 1)]
        void MissingVTable19();
        [TypeLibFunc((short) 1), DispId(1610743860), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void MissingVTable20();
        [DispId(1610743861), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void MissingVTable21();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short) 1), DispId(1610743862)]
        void MissingVTable22();
        [DispId(1610743863), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short) 1)]
        void MissingVTable23();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743864), TypeLibFunc((short) 1)]
        void MissingVTable24();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short) 1), DispId(1610743865)]
        void MissingVTable25();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1610743866), TypeLibFunc((short) 1)]
        void MissingVTable26();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743867), TypeLibFunc((short) 1)]
        void MissingVTable27();
        /// <summary>
        /// Slot 65. The marshaler converts the returned BSTR to a managed string and frees it, and
        /// a null BSTR arrives as null. Because PreserveSig is absent, a failing HRESULT throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809497)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string IBBCountry_GetISOCountryAbbreviation([In] int lCountryId);
        /// <summary>
        /// Slot 66. The marshaler allocates the name as a BSTR and frees it around the call, and
        /// passing null sends a null BSTR. The result comes back the same way as from the ID
        /// overload above.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809498)]
        string IBBCountry_GetISOCountryAbbreviationByName([In, MarshalAs(UnmanagedType.BStr)] string sCountryName);
    }

    /// <summary>
    /// Has a distinct interface ID from the country interface but the same dual layout, so its
    /// first declared slot is also 7.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("9D8694DB-4B9B-11D4-80B5-00B0D0119B1C")]
    public interface _CCreditCard
    {
        /// <summary>
        /// Every member of this interface is a restricted, parameterless, PreserveSig slot, 18 of
        /// them covering vtable positions 7 to 24. Through this declaration managed code can obtain
        /// and hold the interface, but no member returns a result or reports an error.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1610743808), TypeLibFunc((short) 1)]
        void Missing7();
        [TypeLibFunc((short) 1), DispId(1610743809), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing8();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short) 1), DispId(1610743810)]
        void Missing9();
        [TypeLibFunc((short) 1), DispId(1610743811), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing10();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1610743812), TypeLibFunc((short) 1)]
        void Missing11();
        [TypeLibFunc((short) 1), DispId(1610743813), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing12();
        [TypeLibFunc((short) 1), DispId(1610743814), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing13();
        [DispId(1610743815), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        void Missing14();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743816), TypeLibFunc((short) 1)]
        void Missing15();
        [TypeLibFunc((short) 1), DispId(1610743817), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing16();
        [DispId(1610743818), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing17();
        [DispId(1610743819), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing18();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743820)]
        void Missing19();
        [DispId(1610743821), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing20();
        [TypeLibFunc((short) 1), DispId(1610743822), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing21();
        [DispId(1610743823), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing22();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1610743824)]
        void Missing23();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1610743825)]
        void Missing24();
    }

    /// <summary>
    /// Same dual layout. Three padding slots come first, and the callable members occupy slots 10
    /// to 14.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("8396E8A9-4D15-11D4-80B5-00B0D0119B1C")]
    public interface _CCreditCardLookupForm
    {
        /// <summary>
        /// Covers slots 7 to 9. Keep all three so that get_GiftObject stays at slot 10.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1610743808), TypeLibFunc((short) 1)]
        void Missing7();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1610743809)]
        void Missing8();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1610743810)]
        void Missing9();
        /// <summary>
        /// Getter at slot 10 for the gift object. It shares DispId 1745027072 with the setter
        /// below, so a late-bound caller sees the pair as one property. The vtable still keeps two
        /// separate slots in this order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027072)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBDataObject get_GiftObject();
        /// <summary>
        /// Setter at slot 11. The object is passed by reference in both directions, so the callee
        /// may replace the caller's reference. Pass a local copy if the original variable must stay
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027072)]
        void set_GiftObject([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject giftObject);
        /// <summary>
        /// Slot 12. Throws on a failure HRESULT, as the remaining methods do.
        /// </summary>
        [DispId(1610809345), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDown();
        /// <summary>
        /// Slot 13. Unlike the country interface's Init, the session context goes in by value only,
        /// so nothing is written back to the caller.
        /// </summary>
        [DispId(1610809346), MethodImpl(MethodImplOptions.InternalCall)]
        void Init([MarshalAs(UnmanagedType.Interface), In] IBBSessionContext oSC);
        /// <summary>
        /// Slot 14. Both bool parameters default to false when omitted. The window to center on is
        /// optional, passed by reference and marshaled as an IDispatch pointer, so it must be a
        /// COM-visible object or null. The callee may also replace it on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809347)]
        void ShowForm([Optional, DefaultParameterValue(false), In] bool bModal, [Optional, In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In] bool bViewOnly = false);
    }
}
