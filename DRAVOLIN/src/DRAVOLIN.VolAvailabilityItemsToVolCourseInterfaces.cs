/*
 * Declares managed definitions of COM interfaces implemented in an external type library, so .NET
 * code can drive those native objects through runtime callable wrappers. Three interfaces describe
 * collections: Add creates an element, Count and IsMember query, Item fetches, GetEnumerator
 * walks, and Remove deletes. The other three describe single objects, and two of them expose a
 * CanBeSaved check. No member has a managed body: each is InternalCall with runtime code, so a
 * call goes straight to the native vtable slot that matches its declaration position. That
 * position, the GUIDs and the marshaling attributes must keep matching the type library, or calls
 * reach the wrong native method.
 */
namespace DRAVOLIN {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Reflection;
    
    
    /// <summary>
    /// Collection interface over availability items. With no InterfaceTypeAttribute, a ComImport
    /// interface is treated as dual, so its first declared member lands in vtable slot 7, after the
    /// three IUnknown and four IDispatch slots. The GUID is the interface ID the runtime asks for
    /// when a COM object is cast to this type. The DefaultMember attribute makes Item the default
    /// member for late-bound callers, matching its DispId 0.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("196DC9F1-4B9C-11D4-80B5-00B0D0119B1C")]
    [TypeLibTypeAttribute(((short)(4304)))]
    [DefaultMemberAttribute("Item")]
    public interface _CVolAvailabilityItems : System.Collections.IEnumerable {

        /// <summary>
        /// The three placeholders fill slots 7 to 9 so that Add lands in slot 10. Deleting or
        /// reordering any of them would shift every later call onto a different native method.
        /// TypeLibFunc flag 1 marks them restricted, and PreserveSig with a void return means no
        /// HRESULT is checked or turned into an exception for them.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743808)]
        void Missing7();

        /// <summary>
        /// Attribute order differs from the neighbouring members but has no effect; only the
        /// declaration order of members fixes the slot.
        /// </summary>
        [DispIdAttribute(1610743809)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFuncAttribute(((short)(1)))]
        void Missing8();

        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743810)]
        void Missing9();

        /// <summary>
        /// Takes no arguments and returns the interface pointer the native method hands back,
        /// wrapped as CVolAvailabilityItem. Without PreserveSig, the native result pointer becomes
        /// this return value and a failing HRESULT surfaces as a COMException.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(1610809350)]
        [return : MarshalAs(UnmanagedType.Interface)]
        DRAVOLIN.CVolAvailabilityItem Add();

        /// <summary>
        /// Declared as a method rather than a property, so callers write Count(), and the value
        /// comes from the native object on every call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(1610809351)]
        int Count();

        /// <summary>
        /// Tests by integer ID, unlike Item and Remove, which take a VARIANT. DispId 1610809352 is
        /// skipped between Count and IsMember. These IDs matter only to IDispatch callers, since
        /// early-bound calls use slot order alone.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(1610809353)]
        bool IsMember([InAttribute()] int VolAvailabilityItemID);

        /// <summary>
        /// DispId 0 is the standard DISPID_VALUE, so late-bound callers reach Item as the default
        /// member. The argument is marshaled as a VARIANT, letting callers pass any boxed value.
        /// How that value is resolved, and what happens when nothing matches, is decided by the
        /// native collection.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(0)]
        [return : MarshalAs(UnmanagedType.Interface)]
        DRAVOLIN.CVolAvailabilityItem Item([InAttribute()] [MarshalAs(UnmanagedType.Struct)] object vIndex);

        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM, and TypeLibFunc flag 64 hides the member from
        /// browsers. The native method returns an IEnumVARIANT, which
        /// EnumeratorToEnumVariantMarshaler wraps as an IEnumerator. Redeclaring GetEnumerator with
        /// that marshaler is what lets foreach over a variable of this interface type walk the
        /// native collection.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFuncAttribute(((short)(64)))]
        [DispIdAttribute(-4)]
        [return : MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshal" +
            "er, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d" +
            "50a3a")]
        System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Like Item, takes a VARIANT, so any boxed value can be passed. The native collection
        /// decides which forms it accepts, and a failing HRESULT comes back as a COMException.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(1610809357)]
        void Remove([InAttribute()] [MarshalAs(UnmanagedType.Struct)] object vVolAvailabilityItemOrKey);
    }
    
    /// <summary>
    /// Single-object interface whose only callable member is CanBeSaved. Fifteen placeholders ahead
    /// of it put CanBeSaved in vtable slot 22 (7 plus 15).
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("196DC9C8-4B9C-11D4-80B5-00B0D0119B1C")]
    [TypeLibTypeAttribute(((short)(4304)))]
    public interface _CVolAward {

        /// <summary>
        /// Placeholders for slots 7 through 21; there must stay exactly fifteen of them for
        /// CanBeSaved to reach its native slot. Their DispIds rise by one from 1610743808,
        /// mirroring the same order for late binding.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743808)]
        void Missing7();

        [DispIdAttribute(1610743809)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFuncAttribute(((short)(1)))]
        void Missing8();

        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743810)]
        void Missing9();

        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743811)]
        void Missing10();

        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743812)]
        void Missing11();

        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743813)]
        void Missing12();

        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743814)]
        void Missing13();

        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743815)]
        void Missing14();

        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743816)]
        void Missing15();

        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743817)]
        void Missing16();

        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743818)]
        void Missing17();

        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743819)]
        void Missing18();

        [DispIdAttribute(1610743820)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFuncAttribute(((short)(1)))]
        void Missing19();

        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743821)]
        void Missing20();

        /// <summary>
        /// Last placeholder, slot 21; anything inserted between here and CanBeSaved would push
        /// CanBeSaved off its native slot.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743822)]
        void Missing21();

        /// <summary>
        /// Asks the native object whether it can be saved and returns a bool, which COM interop
        /// marshals as VARIANT_BOOL by default. Both arguments are optional in/out by-reference
        /// values: the native side can write a bbCantSaveReasons value and a BSTR string into them,
        /// and the marshaler copies these back into the caller's variables after the call. What
        /// they hold for a true or false result is set by the native object.
        /// </summary>
        [DispIdAttribute(1610809411)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool CanBeSaved([InAttribute()] [OptionalAttribute()] [OutAttribute()] ref DRAVOLIN.bbCantSaveReasons lDeniedReason, [InAttribute()] [OptionalAttribute()] [OutAttribute()] [MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
    }
    
    /// <summary>
    /// Award collection with the same member order and DispIds as the availability collection:
    /// placeholders in slots 7 to 9, Add in 10, then Count, IsMember, Item, GetEnumerator and
    /// Remove in 11 to 15. The GUID, not the shape, tells the runtime which native interface to
    /// query for.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("196DC9CB-4B9C-11D4-80B5-00B0D0119B1C")]
    [DefaultMemberAttribute("Item")]
    [TypeLibTypeAttribute(((short)(4304)))]
    public interface _CVolAwards : System.Collections.IEnumerable {

        /// <summary>
        /// Same three-slot padding; its count must follow this interface's native layout, not the
        /// other collections.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743808)]
        void Missing7();

        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743809)]
        void Missing8();

        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743810)]
        void Missing9();

        /// <summary>
        /// Returns the new native element wrapped as CVolAward; a failing call surfaces as a
        /// COMException.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(1610809350)]
        [return : MarshalAs(UnmanagedType.Interface)]
        DRAVOLIN.CVolAward Add();

        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(1610809351)]
        int Count();

        /// <summary>
        /// Lookup by integer ID, whereas Item and Remove take a VARIANT.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(1610809353)]
        bool IsMember([InAttribute()] int VolAwardID);

        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(0)]
        [return : MarshalAs(UnmanagedType.Interface)]
        DRAVOLIN.CVolAward Item([InAttribute()] [MarshalAs(UnmanagedType.Struct)] object vIndex);

        /// <summary>
        /// Hidden DISPID_NEWENUM member whose IEnumVARIANT result is wrapped as an IEnumerator, so
        /// foreach can walk the awards.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFuncAttribute(((short)(64)))]
        [DispIdAttribute(-4)]
        [return : MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshal" +
            "er, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d" +
            "50a3a")]
        System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Any boxed value is passed as a VARIANT; the native collection decides what it accepts.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(1610809357)]
        void Remove([InAttribute()] [MarshalAs(UnmanagedType.Struct)] object vVolAwardOrKey);
    }
    
    /// <summary>
    /// Declares only twelve placeholders for slots 7 through 18 and no other member. A COM object
    /// can be cast to it only if the object answers QueryInterface for this GUID, and the cast
    /// gives managed code no member beyond the placeholders.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("196DC9E7-4B9C-11D4-80B5-00B0D0119B1C")]
    [TypeLibTypeAttribute(((short)(4304)))]
    public interface _CVolChecklistItem {

        /// <summary>
        /// DispIds ascend one per slot from 1610743808, following the native order.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743808)]
        void Missing7();

        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743809)]
        void Missing8();

        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743810)]
        void Missing9();

        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743811)]
        void Missing10();

        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743812)]
        void Missing11();

        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743813)]
        void Missing12();

        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743814)]
        void Missing13();

        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743815)]
        void Missing14();

        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743816)]
        void Missing15();

        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743817)]
        void Missing16();

        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743818)]
        void Missing17();

        /// <summary>
        /// Last placeholder, slot 18; the interface ends here.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743819)]
        void Missing18();
    }
    
    /// <summary>
    /// Checklist-item collection laid out like the two collections above, with Add in slot 10
    /// returning CVolChecklistItem.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("196DC9EB-4B9C-11D4-80B5-00B0D0119B1C")]
    [DefaultMemberAttribute("Item")]
    [TypeLibTypeAttribute(((short)(4304)))]
    public interface _CVolChecklistItems : System.Collections.IEnumerable {

        /// <summary>
        /// Padding for slots 7 to 9 so the collection members reach their native positions.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743808)]
        void Missing7();

        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743809)]
        void Missing8();

        [DispIdAttribute(1610743810)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFuncAttribute(((short)(1)))]
        void Missing9();

        /// <summary>
        /// The native result pointer becomes this return value; a failing HRESULT becomes a
        /// COMException.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(1610809350)]
        [return : MarshalAs(UnmanagedType.Interface)]
        DRAVOLIN.CVolChecklistItem Add();

        /// <summary>
        /// Read from the native object on each call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(1610809351)]
        int Count();

        /// <summary>
        /// Integer-ID membership test, as in the other collections.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(1610809353)]
        bool IsMember([InAttribute()] int VolChecklistItemID);

        /// <summary>
        /// DISPID_VALUE default member; the native collection resolves the VARIANT argument.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(0)]
        [return : MarshalAs(UnmanagedType.Interface)]
        DRAVOLIN.CVolChecklistItem Item([InAttribute()] [MarshalAs(UnmanagedType.Struct)] object vIndex);

        /// <summary>
        /// Wraps the native IEnumVARIANT as an IEnumerator so foreach works over checklist items.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFuncAttribute(((short)(64)))]
        [DispIdAttribute(-4)]
        [return : MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshal" +
            "er, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d" +
            "50a3a")]
        System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Removes by whatever VARIANT the native collection accepts.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(1610809357)]
        void Remove([InAttribute()] [MarshalAs(UnmanagedType.Struct)] object vVolChecklistItemOrKey);
    }
    
    /// <summary>
    /// Course object interface shaped like _CVolAward: fifteen placeholders for slots 7 through 21,
    /// then CanBeSaved in slot 22, under its own GUID.
    /// </summary>
    [ComImportAttribute()]
    [TypeLibTypeAttribute(((short)(4304)))]
    [GuidAttribute("196DC9D2-4B9C-11D4-80B5-00B0D0119B1C")]
    public interface _CVolCourse {

        /// <summary>
        /// Padding must stay at fifteen members so that CanBeSaved keeps slot 22.
        /// </summary>
        [DispIdAttribute(1610743808)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFuncAttribute(((short)(1)))]
        void Missing7();

        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743809)]
        void Missing8();

        [DispIdAttribute(1610743810)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFuncAttribute(((short)(1)))]
        void Missing9();

        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743811)]
        void Missing10();

        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743812)]
        void Missing11();

        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743813)]
        void Missing12();

        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743814)]
        void Missing13();

        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743815)]
        void Missing14();

        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743816)]
        void Missing15();

        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743817)]
        void Missing16();

        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743818)]
        void Missing17();

        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743819)]
        void Missing18();

        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743820)]
        void Missing19();

        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743821)]
        void Missing20();

        /// <summary>
        /// Last placeholder, slot 21.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743822)]
        void Missing21();

        /// <summary>
        /// Same signature and marshaling as CanBeSaved on _CVolAward, but its DispId is 1610809412
        /// rather than 1610809411. Late-bound callers therefore use a different ID on each
        /// interface, while early-bound calls use slot 22 in both.
        /// </summary>
        [DispIdAttribute(1610809412)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool CanBeSaved([InAttribute()] [OptionalAttribute()] [OutAttribute()] ref DRAVOLIN.bbCantSaveReasons lDeniedReason, [InAttribute()] [OptionalAttribute()] [OutAttribute()] [MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
    }
}
