/*
 * Declares managed bindings for four COM interfaces: three collections (campaigns, expenses,
 * funds) and a form object. Managed code uses them to call into an external COM server. Every
 * interface is ComImport, so the runtime routes each call to the server through the declared
 * vtable slot or, when late bound, through the DispId. No method has a managed body. The
 * collections hand back element interfaces from Item and Add, and they enumerate through a DispId
 * -4 enumerator that the runtime wraps so foreach works. The form takes a data object and a
 * session context and then shows itself.
 */
namespace DRAVOLIN {
    /// <summary>
    /// The Guid is the interface ID the runtime passes to QueryInterface when a COM object is cast
    /// to this type, so it must match the server's exact value. With no InterfaceType attribute,
    /// the runtime treats a ComImport interface as dual. The seven IUnknown and IDispatch slots
    /// come first, and the declared members follow in source order. DefaultMember("Item") marks
    /// Item as the default member for reflection and late-bound callers; C# still has to call
    /// Item(...) by name.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("D60E9653-4B9B-11D4-80B5-00B0D0119B1C"), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable), System.Reflection.DefaultMember("Item")]
    public interface _CAppealCampaigns : System.Collections.IEnumerable {
        /// <summary>
        /// This run of nine restricted, parameterless entries fills vtable slots 7 through 15,
        /// right after the 3 IUnknown and 4 IDispatch slots. Removing, adding or reordering any of
        /// them shifts every later member onto the wrong slot. For example, Add sits at slot 7 + 9
        /// = 16. PreserveSig on a void method means any HRESULT the slot returns is dropped rather
        /// than turned into an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020000), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        void Missing7();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted), System.Runtime.InteropServices.DispId(0x60020001)]
        void Missing8();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020002), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        void Missing9();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020003), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        void Missing10();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020004), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        void Missing11();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020005), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        void Missing12();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020006), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        void Missing13();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020007), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        void Missing14();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted), System.Runtime.InteropServices.DispId(0x60020008)]
        void Missing15();
        /// <summary>
        /// Without PreserveSig, a failing HRESULT from the server surfaces as an exception, and
        /// success returns normally. vCampaignorID is marshalled as a VARIANT
        /// (UnmanagedType.Struct), so the server gets whatever type the caller boxes into the
        /// object. If lSequence is omitted, C# passes -1; the interface alone does not show what
        /// the server does with that value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60030006)]
        void Add([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vCampaignorID, [System.Runtime.InteropServices.In] int lSequence=-1);
        /// <summary>
        /// Count is declared as a method, not a property. Each call crosses into the server, so a
        /// loop that tests Count() on every pass makes one COM call per iteration. The int comes
        /// back through the hidden out/retval parameter after the HRESULT is checked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60030008)]
        int Count();
        /// <summary>
        /// The argument goes across as a VARIANT, the same way as Add and Remove, so the same kinds
        /// of values can be tested for membership. A bool return on a COM interface marshals as
        /// VARIANT_BOOL by default. That converts the server's true/false to a managed bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x6003000a)]
        bool IsMember([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vCampaignorID);
        /// <summary>
        /// DispId 0 is the dispatch default member and matches the DefaultMember attribute on the
        /// interface. vKeyOrIndex is passed as a VARIANT, so a boxed int and a boxed string arrive
        /// as different variant types. How the server interprets each type is up to the server. The
        /// result is marshalled as the CCampaign interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CCampaign Item([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vKeyOrIndex);
        /// <summary>
        /// DispId -4 is the standard NewEnum ID. The server returns an IEnumVARIANT, and
        /// EnumeratorToEnumVariantMarshaler wraps it as a managed IEnumerator. Through the
        /// IEnumerable base, that lets foreach walk the collection. Each element comes out as
        /// object, so callers cast it to the element interface. FHidden keeps the member out of
        /// type-library browsers without changing how it is called.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(-4), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// Remove takes the same pair of arguments as Add, with lSequence also defaulting to -1
        /// when omitted. Late-bound callers reach it by DispId 0x6003000c. That number is not
        /// adjacent to Add's, so DispIds here must be copied from the server's type library, not
        /// renumbered.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x6003000c)]
        void Remove([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vCampaignorID, [System.Runtime.InteropServices.In] int lSequence=-1);
    }
    
    /// <summary>
    /// This interface has its own Guid, so casting a COM object to it issues a separate
    /// QueryInterface for that ID. It declares only restricted, parameterless void entries and no
    /// DefaultMember. In managed code, a reference of this type can be held, passed or cast, but
    /// the entries themselves give no data back.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("D60E964F-4B9B-11D4-80B5-00B0D0119B1C"), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _CAppealExpense {
        /// <summary>
        /// The restricted entries in this interface run Missing7 through Missing24, eighteen in
        /// all, filling vtable slots 7 through 24 in order. Their DispIds run contiguously from
        /// 0x60020000 to 0x60020011. Keeping both the order and the count is what keeps each slot
        /// aligned with the server. Because of PreserveSig on void methods, none of them reports
        /// failure to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted), System.Runtime.InteropServices.DispId(0x60020000)]
        void Missing7();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted), System.Runtime.InteropServices.DispId(0x60020001)]
        void Missing8();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted), System.Runtime.InteropServices.DispId(0x60020002)]
        void Missing9();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted), System.Runtime.InteropServices.DispId(0x60020003)]
        void Missing10();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted), System.Runtime.InteropServices.DispId(0x60020004)]
        void Missing11();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted), System.Runtime.InteropServices.DispId(0x60020005)]
        void Missing12();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted), System.Runtime.InteropServices.DispId(0x60020006)]
        void Missing13();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted), System.Runtime.InteropServices.DispId(0x60020007)]
        void Missing14();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020008), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        void Missing15();
        /// <summary>
        /// This entry continues the same run. Slot position comes from declaration order, not from
        /// the DispId attribute, so the order of these lines matters even where the attribute
        /// arguments appear in a different order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted), System.Runtime.InteropServices.DispId(0x60020009)]
        void Missing16();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x6002000a), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        void Missing17();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted), System.Runtime.InteropServices.DispId(0x6002000b)]
        void Missing18();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted), System.Runtime.InteropServices.DispId(0x6002000c)]
        void Missing19();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted), System.Runtime.InteropServices.DispId(0x6002000d)]
        void Missing20();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted), System.Runtime.InteropServices.DispId(0x6002000e)]
        void Missing21();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted), System.Runtime.InteropServices.DispId(0x6002000f)]
        void Missing22();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted), System.Runtime.InteropServices.DispId(0x60020010)]
        void Missing23();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted), System.Runtime.InteropServices.DispId(0x60020011)]
        void Missing24();
    }
    
    /// <summary>
    /// This collection interface follows the same shape as the campaign collection: dual,
    /// enumerable, with Item as the default member. Its restricted prefix is shorter, though, and
    /// its Add and Remove signatures differ. It also adds RemoveAll, so code written for one
    /// collection does not carry over unchanged to the other.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("D60E9652-4B9B-11D4-80B5-00B0D0119B1C"), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable), System.Reflection.DefaultMember("Item")]
    public interface _CAppealExpenses : System.Collections.IEnumerable {
        /// <summary>
        /// Six restricted entries fill slots 7 through 12 here. Add therefore lands at slot 7 + 6 =
        /// 13, not 16 as in the campaign and fund collections. Each interface's prefix has to be
        /// kept exactly as declared.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020000), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        void Missing7();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted), System.Runtime.InteropServices.DispId(0x60020001)]
        void Missing8();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020002), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        void Missing9();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020003), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        void Missing10();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted), System.Runtime.InteropServices.DispId(0x60020004)]
        void Missing11();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020005), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        void Missing12();
        /// <summary>
        /// Unlike the campaign and fund collections, Add takes no arguments and returns a
        /// CAppealExpense interface pointer. The new element comes from the server and is handed
        /// back to the caller. A failing HRESULT raises an exception instead of returning null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60030006)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CAppealExpense Add();
        /// <summary>
        /// Same behaviour as the other collections' Count: a method call into the server on each
        /// use, with the int taken from the retval parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60030007)]
        int Count();
        /// <summary>
        /// Here membership is tested by a plain int passed by value, not by a VARIANT. A caller
        /// holding an expense object rather than its numeric ID cannot pass it to this method
        /// directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60030009)]
        bool IsMember([System.Runtime.InteropServices.In] int lExpenseID);
        /// <summary>
        /// DispId 0 makes this the default member, in line with the DefaultMember attribute. The
        /// single VARIANT argument vIndex is passed through as boxed. The result is marshalled as a
        /// CAppealExpense interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CAppealExpense Item([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// The NewEnum member (DispId -4) is wrapped by the custom marshaler into a managed
        /// IEnumerator. foreach over this collection therefore yields objects that must be cast to
        /// the expense interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(-4), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// Remove takes one VARIANT, with no sequence argument, so the boxed type of vExpenseOrKey
        /// is what reaches the server. Its DispId, 0x6003000d, leaves gaps after IsMember's, so
        /// late-bound names must resolve to exactly these numbers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x6003000d)]
        void Remove([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vExpenseOrKey);
        /// <summary>
        /// RemoveAll takes no arguments and is reached by DispId 0x60030010. It is the only
        /// bulk-clear member among the collections in this file.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60030010)]
        void RemoveAll();
    }
    
    /// <summary>
    /// The form interface declares no DefaultMember and does not extend IEnumerable. It exposes a
    /// property pair for a data object, plus Init, ShowForm and CloseDown. Its Guid is the IID used
    /// when a COM object is cast to it.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable), System.Runtime.InteropServices.Guid("EB6BB18D-4D14-11D4-80B5-00B0D0119B1C")]
    public interface _CAppealForm {
        /// <summary>
        /// Six restricted entries fill slots 7 through 12, so get_AppealObject sits at slot 13,
        /// set_AppealObject at 14, and so on in declaration order. Those positions must stay fixed
        /// for early-bound calls to reach the right server code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted), System.Runtime.InteropServices.DispId(0x60020000)]
        void Missing7();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020001), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        void Missing8();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted), System.Runtime.InteropServices.DispId(0x60020002)]
        void Missing9();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020003), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        void Missing10();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020004), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        void Missing11();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted), System.Runtime.InteropServices.DispId(0x60020005)]
        void Missing12();
        /// <summary>
        /// SpecialName marks this as a property accessor written as a plain method. In C# it is
        /// called as get_AppealObject(). It shares DispId 0x68030001 with the setter, because
        /// dispatch tells get and put apart by invoke kind, not by ID. The value comes back as an
        /// IBBDataObject interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.CompilerServices.SpecialName, System.Runtime.InteropServices.DispId(0x68030001)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBBDataObject get_AppealObject();
        /// <summary>
        /// The setter shares the getter's DispId. Its argument is passed by reference with both In
        /// and Out, so the server receives the caller's variable by address and may replace it.
        /// After the call, the caller's variable may hold a different IBBDataObject reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.CompilerServices.SpecialName, System.Runtime.InteropServices.DispId(0x68030001)]
        void set_AppealObject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IBBDataObject __MIDL_1950);
        /// <summary>
        /// CloseDown takes no arguments and returns nothing. Like the other members without
        /// PreserveSig, a failing HRESULT from the server surfaces as an exception rather than
        /// being ignored.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60030003)]
        void CloseDown();
        /// <summary>
        /// Init passes one IBBSessionContext interface pointer into the server, marshalled as an
        /// interface reference. It is reached late-bound by DispId 0x60030004, one below ShowForm.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60030004)]
        void Init([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IBBSessionContext oSC);
        /// <summary>
        /// All four parameters are optional. bModal defaults to false. bDoNotCloseDataObject has no
        /// stated default, so C# supplies false when it is omitted. oFormToCenterOn is passed by
        /// reference as an IDispatch pointer, and oMoveServer as an IBBMoveServer pointer. Because
        /// both are ref with In and Out, the server may write back to the caller's variables. The
        /// interface itself does not require any call order among Init, ShowForm and CloseDown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60030005)]
        void ShowForm([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(false)] bool bModal, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oFormToCenterOn, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional] bool bDoNotCloseDataObject, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IBBMoveServer oMoveServer);
    }
    
    /// <summary>
    /// The fund collection mirrors the campaign collection member for member: nine restricted
    /// entries, then Add, Count, IsMember, Item, the enumerator and Remove. The differences are the
    /// element type CFund, its own Guid, and different DispIds for Count, IsMember and Remove.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("D60E9654-4B9B-11D4-80B5-00B0D0119B1C"), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable), System.Reflection.DefaultMember("Item")]
    public interface _CAppealFunds : System.Collections.IEnumerable {
        /// <summary>
        /// Nine restricted entries fill slots 7 through 15, which puts Add at slot 7 + 9 = 16, the
        /// same position as in the campaign collection. Since these are separate interfaces with
        /// separate IIDs, that shared layout does not let one be cast to the other.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020000), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        void Missing7();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted), System.Runtime.InteropServices.DispId(0x60020001)]
        void Missing8();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020002), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        void Missing9();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020003), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        void Missing10();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted), System.Runtime.InteropServices.DispId(0x60020004)]
        void Missing11();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020005), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        void Missing12();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted), System.Runtime.InteropServices.DispId(0x60020006)]
        void Missing13();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted), System.Runtime.InteropServices.DispId(0x60020007)]
        void Missing14();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60020008), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        void Missing15();
        /// <summary>
        /// vFundorID goes across as a VARIANT, so the server sees the boxed type the caller chose.
        /// If lSequence is omitted, C# supplies -1. What the server does with that value is not
        /// shown here. A failing HRESULT raises an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60030006)]
        void Add([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vFundorID, [System.Runtime.InteropServices.In] int lSequence=-1);
        /// <summary>
        /// Count here has DispId 0x60030007, one lower than the campaign collection's Count.
        /// Late-bound callers have to use each interface's own numbers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60030007)]
        int Count();
        /// <summary>
        /// Membership is tested with the same VARIANT form of argument that Add and Remove take.
        /// The bool result is marshalled from VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60030009)]
        bool IsMember([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vFundorID);
        /// <summary>
        /// As the default member with DispId 0, Item takes a VARIANT key or index. It returns a
        /// CFund interface pointer from the server, and a lookup the server rejects surfaces as an
        /// exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CFund Item([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vKeyOrIndex);
        /// <summary>
        /// The NewEnum member is wrapped through EnumeratorToEnumVariantMarshaler. That lets
        /// foreach over the IEnumerable base walk the funds, yielding each element as an object to
        /// be cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(-4), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// Remove mirrors Add, taking a VARIANT and an optional lSequence that defaults to -1. Its
        /// DispId is 0x6003000b, which differs from the campaign collection's Remove, so the two
        /// interfaces cannot share a late-bound dispatch table.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x6003000b)]
        void Remove([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vFundorID, [System.Runtime.InteropServices.In] int lSequence=-1);
    }
}
