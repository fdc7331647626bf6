/*
 * Declares managed views of COM interfaces for four objects: three collections (gifts, media and
 * proposals) and one prospect object, so that .NET code can call into an existing COM server. None
 * of these interfaces holds state or code of its own. The runtime binds each call to the COM
 * object through the interface GUID and the slot order of its members. A caller gets an instance
 * from the COM server, casts it to one of these interfaces, and the runtime turns each call into a
 * vtable call. The three collection interfaces also inherit IEnumerable, so they can be walked
 * with foreach.
 */
namespace DRAVOLIN {
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The GUID is the interface ID the runtime passes to QueryInterface, so it must match what the
    /// COM server registers. TypeLibType 4304 combines the TypeLibTypeFlags FDispatchable,
    /// FNonExtensible, FDual and FHidden. With no InterfaceType attribute, a ComImport interface is
    /// treated as dual. DefaultMember names Item as the default member for late-bound and
    /// reflection callers.
    /// </summary>
    [GuidAttribute("4E45A858-4B9C-11D4-80B5-00B0D0119B1C")]
    [ComImportAttribute()]
    [TypeLibTypeAttribute(((short)(4304)))]
    [DefaultMemberAttribute("Item")]
    public interface _CProposalGifts : System.Collections.IEnumerable {
        
        /// <summary>
        /// Member order sets vtable slots. A dual interface starts after three IUnknown and four
        /// IDispatch slots, so this entry is slot 7. The nine void entries here fill slots 7 to 15,
        /// which puts Add at slot 16. Deleting, adding or reordering any of them shifts every later
        /// call onto the wrong native function. TypeLibFunc 1 is the FRestricted flag. PreserveSig
        /// means no HRESULT check is made for these entries.
        /// </summary>
        [DispIdAttribute(((int)(1610743808)))]
        [TypeLibFuncAttribute(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing7();
        
        [DispIdAttribute(((int)(1610743809)))]
        [TypeLibFuncAttribute(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing8();
        
        [DispIdAttribute(((int)(1610743810)))]
        [TypeLibFuncAttribute(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing9();
        
        [DispIdAttribute(((int)(1610743811)))]
        [TypeLibFuncAttribute(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing10();
        
        [DispIdAttribute(((int)(1610743812)))]
        [TypeLibFuncAttribute(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing11();
        
        [DispIdAttribute(((int)(1610743813)))]
        [TypeLibFuncAttribute(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing12();
        
        [DispIdAttribute(((int)(1610743814)))]
        [TypeLibFuncAttribute(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing13();
        
        [DispIdAttribute(((int)(1610743815)))]
        [TypeLibFuncAttribute(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing14();
        
        /// <summary>
        /// Last of the entries in this interface that hold slots before Add. Any member inserted
        /// above this point must also exist at that position in the native vtable.
        /// </summary>
        [DispIdAttribute(((int)(1610743816)))]
        [TypeLibFuncAttribute(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing15();
        
        /// <summary>
        /// Calls the server and returns its result as a COM interface pointer wrapped in a runtime
        /// callable wrapper. Unlike the slot-filling entries above, this and the later members lack
        /// PreserveSig, so a failing HRESULT is thrown as an exception and no value is returned.
        /// </summary>
        [DispIdAttribute(1610809357)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CProposalGift Add();
        
        /// <summary>
        /// A method rather than a property, so callers must write Count() with parentheses. The
        /// value comes from the COM object on each call and is not cached here.
        /// </summary>
        [DispIdAttribute(1610809358)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int Count();
        
        /// <summary>
        /// Takes an integer ID and returns a bool, which COM interop marshals as VARIANT_BOOL by
        /// default. A false result is an ordinary return, not an error.
        /// </summary>
        [DispIdAttribute(1610809361)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool IsMember([InAttribute()] int lProposalGiftID);
        
        /// <summary>
        /// DispId 0 is the COM default-value member, matching the DefaultMember attribute on the
        /// interface. The index is passed as a VARIANT, so any boxed value the caller supplies
        /// reaches the server unchanged, and the COM object decides how to match it. An index it
        /// rejects comes back as an exception.
        /// </summary>
        [DispIdAttribute(0)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CProposalGift Item([InAttribute()] [MarshalAs(UnmanagedType.Struct)] object vIndex);
        
        /// <summary>
        /// The result is unmarshaled from a VARIANT into a plain object. Callers must inspect its
        /// runtime type before use, since this declaration fixes no element type.
        /// </summary>
        [DispIdAttribute(1610809362)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Keys();
        
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler wraps the IEnumVARIANT
        /// the server returns in a managed IEnumerator, and that is what lets foreach work over
        /// this collection. The new modifier hides IEnumerable.GetEnumerator while keeping it in
        /// this vtable slot. TypeLibFunc 64 is the FHidden flag.
        /// </summary>
        [DispIdAttribute(-4)]
        [TypeLibFuncAttribute(((short)(64)))]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// The argument is marshaled as a VARIANT, so callers may pass any boxed value. What the
        /// server accepts, and whether it raises an error for a value it doesn't hold, is decided
        /// on the COM side.
        /// </summary>
        [DispIdAttribute(1610809366)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Remove([InAttribute()] [MarshalAs(UnmanagedType.Struct)] object vProposalGiftOrKey);
        
        /// <summary>
        /// Takes nothing and returns nothing, so its only visible outcome is success or an
        /// exception from a failing HRESULT. This declaration enforces no pairing with Commit or
        /// Rollback, so any required call order is left to the COM object.
        /// </summary>
        [DispIdAttribute(1610809383)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void BeginCollectionTransaction();
        
        /// <summary>
        /// As with BeginCollectionTransaction, a failure from the server surfaces here as an
        /// exception.
        /// </summary>
        [DispIdAttribute(1610809384)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void CommitCollectionTransaction();
        
        /// <summary>
        /// Any error the server returns is thrown as an exception, which the caller must handle.
        /// </summary>
        [DispIdAttribute(1610809385)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void RollbackCollectionTransaction();
        
        /// <summary>
        /// The native return is a COM CURRENCY, a 64-bit integer scaled by 10,000, which the
        /// marshaler converts to decimal. For example, a raw value of 123450000 arrives as
        /// 12345.0000m. The result is exact to four decimal places, with no floating-point
        /// rounding.
        /// </summary>
        [DispIdAttribute(1610809386)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal TotalAmountApplied();
    }
    
    /// <summary>
    /// Same binding rules as the gift collection, with its own GUID. It has no Keys or
    /// TotalAmountApplied member, and Add and Item return IBBMedia rather than a proposal type.
    /// </summary>
    [GuidAttribute("4E45A853-4B9C-11D4-80B5-00B0D0119B1C")]
    [ComImportAttribute()]
    [TypeLibTypeAttribute(((short)(4304)))]
    [DefaultMemberAttribute("Item")]
    public interface _CProposalMedias : System.Collections.IEnumerable {
        
        /// <summary>
        /// Twelve slot-filling entries occupy vtable slots 7 to 18 in this interface, three more
        /// than in the gift collection. Add therefore sits at slot 19 here, and each interface's
        /// count must match its own native layout.
        /// </summary>
        [DispIdAttribute(((int)(1610743808)))]
        [TypeLibFuncAttribute(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing7();
        
        [DispIdAttribute(((int)(1610743809)))]
        [TypeLibFuncAttribute(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing8();
        
        [DispIdAttribute(((int)(1610743810)))]
        [TypeLibFuncAttribute(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing9();
        
        [DispIdAttribute(((int)(1610743811)))]
        [TypeLibFuncAttribute(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing10();
        
        [DispIdAttribute(((int)(1610743812)))]
        [TypeLibFuncAttribute(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing11();
        
        [DispIdAttribute(((int)(1610743813)))]
        [TypeLibFuncAttribute(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing12();
        
        [DispIdAttribute(((int)(1610743814)))]
        [TypeLibFuncAttribute(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing13();
        
        [DispIdAttribute(((int)(1610743815)))]
        [TypeLibFuncAttribute(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing14();
        
        [DispIdAttribute(((int)(1610743816)))]
        [TypeLibFuncAttribute(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing15();
        
        [DispIdAttribute(((int)(1610743817)))]
        [TypeLibFuncAttribute(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing16();
        
        [DispIdAttribute(((int)(1610743818)))]
        [TypeLibFuncAttribute(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing17();
        
        /// <summary>
        /// Final slot filler here. The next declaration, Add, binds to the slot right after it.
        /// </summary>
        [DispIdAttribute(((int)(1610743819)))]
        [TypeLibFuncAttribute(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing18();
        
        /// <summary>
        /// The returned interface pointer is wrapped for managed use. A server-side failure is
        /// raised as an exception instead of yielding null.
        /// </summary>
        [DispIdAttribute(1610809357)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBMedia Add();
        
        [DispIdAttribute(1610809358)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int Count();
        
        /// <summary>
        /// Same contract as the gift collection's IsMember: an integer in, a VARIANT_BOOL-marshaled
        /// flag out.
        /// </summary>
        [DispIdAttribute(1610809360)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool IsMember([InAttribute()] int lMediaId);
        
        /// <summary>
        /// Default member at DispId 0, with its index passed as a VARIANT, just as in the gift
        /// collection.
        /// </summary>
        [DispIdAttribute(0)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBMedia Item([InAttribute()] [MarshalAs(UnmanagedType.Struct)] object vIndex);
        
        /// <summary>
        /// Enables foreach by wrapping the server's IEnumVARIANT through the custom marshaler.
        /// </summary>
        [DispIdAttribute(-4)]
        [TypeLibFuncAttribute(((short)(64)))]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Takes a VARIANT argument. The declaration doesn't limit the value's type, so checking it
        /// is left to the COM object.
        /// </summary>
        [DispIdAttribute(1610809361)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Remove([InAttribute()] [MarshalAs(UnmanagedType.Struct)] object vMediaOrKey);
        
        /// <summary>
        /// This transaction trio has its own DispIds, but it follows the same exception-on-failure
        /// rule as in the other collections.
        /// </summary>
        [DispIdAttribute(1610809373)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void BeginCollectionTransaction();
        
        [DispIdAttribute(1610809374)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void CommitCollectionTransaction();
        
        [DispIdAttribute(1610809375)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void RollbackCollectionTransaction();
    }
    
    /// <summary>
    /// Third collection interface, with the same attributes and layout pattern. Its element type is
    /// CProposal.
    /// </summary>
    [GuidAttribute("4E45A85B-4B9C-11D4-80B5-00B0D0119B1C")]
    [ComImportAttribute()]
    [TypeLibTypeAttribute(((short)(4304)))]
    [DefaultMemberAttribute("Item")]
    public interface _CProposals : System.Collections.IEnumerable {
        
        /// <summary>
        /// Only six slot-filling entries here, covering slots 7 to 12, so Add lands at slot 13.
        /// </summary>
        [DispIdAttribute(((int)(1610743808)))]
        [TypeLibFuncAttribute(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing7();
        
        [DispIdAttribute(((int)(1610743809)))]
        [TypeLibFuncAttribute(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing8();
        
        [DispIdAttribute(((int)(1610743810)))]
        [TypeLibFuncAttribute(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing9();
        
        [DispIdAttribute(((int)(1610743811)))]
        [TypeLibFuncAttribute(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing10();
        
        [DispIdAttribute(((int)(1610743812)))]
        [TypeLibFuncAttribute(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing11();
        
        [DispIdAttribute(((int)(1610743813)))]
        [TypeLibFuncAttribute(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing12();
        
        /// <summary>
        /// Returns a wrapped COM interface pointer. A failing HRESULT throws instead of returning.
        /// </summary>
        [DispIdAttribute(1610809354)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CProposal Add();
        
        [DispIdAttribute(1610809355)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int Count();
        
        /// <summary>
        /// Membership test by integer ID. The flag is marshaled as VARIANT_BOOL.
        /// </summary>
        [DispIdAttribute(1610809358)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool IsMember([InAttribute()] int lProposalID);
        
        /// <summary>
        /// Default indexed member. Its VARIANT index is interpreted by the COM server.
        /// </summary>
        [DispIdAttribute(0)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CProposal Item([InAttribute()] [MarshalAs(UnmanagedType.Struct)] object vIndex);
        
        /// <summary>
        /// Returns a VARIANT unmarshaled to object, whose runtime type callers must check.
        /// </summary>
        [DispIdAttribute(1610809359)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Keys();
        
        /// <summary>
        /// foreach support through the custom enumerator marshaler, as in the other collections.
        /// </summary>
        [DispIdAttribute(-4)]
        [TypeLibFuncAttribute(((short)(64)))]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Removal by a VARIANT argument. Any rejection from the server arrives as an exception.
        /// </summary>
        [DispIdAttribute(1610809363)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Remove([InAttribute()] [MarshalAs(UnmanagedType.Struct)] object vProposalOrKey);
        
        /// <summary>
        /// Same begin, commit and rollback shape as the other collections, each member being a
        /// plain call that throws on failure.
        /// </summary>
        [DispIdAttribute(1610809368)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void BeginCollectionTransaction();
        
        [DispIdAttribute(1610809369)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void CommitCollectionTransaction();
        
        [DispIdAttribute(1610809370)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void RollbackCollectionTransaction();
    }
    
    /// <summary>
    /// Unlike the three collections, this interface has no DefaultMember attribute and doesn't
    /// inherit IEnumerable, so it cannot be enumerated or indexed through a default member. It
    /// still binds as a dual interface through its GUID.
    /// </summary>
    [GuidAttribute("4E45A868-4B9C-11D4-80B5-00B0D0119B1C")]
    [ComImportAttribute()]
    [TypeLibTypeAttribute(((short)(4304)))]
    public interface _CProspect {
        
        /// <summary>
        /// Twenty-one slot-filling entries cover vtable slots 7 to 27. All of them must stay in
        /// this order for Validate to reach slot 28.
        /// </summary>
        [DispIdAttribute(((int)(1610743808)))]
        [TypeLibFuncAttribute(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing7();
        
        [DispIdAttribute(((int)(1610743809)))]
        [TypeLibFuncAttribute(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing8();
        
        [DispIdAttribute(((int)(1610743810)))]
        [TypeLibFuncAttribute(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing9();
        
        [DispIdAttribute(((int)(1610743811)))]
        [TypeLibFuncAttribute(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing10();
        
        [DispIdAttribute(((int)(1610743812)))]
        [TypeLibFuncAttribute(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing11();
        
        [DispIdAttribute(((int)(1610743813)))]
        [TypeLibFuncAttribute(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing12();
        
        [DispIdAttribute(((int)(1610743814)))]
        [TypeLibFuncAttribute(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing13();
        
        [DispIdAttribute(((int)(1610743815)))]
        [TypeLibFuncAttribute(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing14();
        
        [DispIdAttribute(((int)(1610743816)))]
        [TypeLibFuncAttribute(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing15();
        
        [DispIdAttribute(((int)(1610743817)))]
        [TypeLibFuncAttribute(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing16();
        
        [DispIdAttribute(((int)(1610743818)))]
        [TypeLibFuncAttribute(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing17();
        
        [DispIdAttribute(((int)(1610743819)))]
        [TypeLibFuncAttribute(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing18();
        
        [DispIdAttribute(((int)(1610743820)))]
        [TypeLibFuncAttribute(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing19();
        
        [DispIdAttribute(((int)(1610743821)))]
        [TypeLibFuncAttribute(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing20();
        
        [DispIdAttribute(((int)(1610743822)))]
        [TypeLibFuncAttribute(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing21();
        
        [DispIdAttribute(((int)(1610743823)))]
        [TypeLibFuncAttribute(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing22();
        
        [DispIdAttribute(((int)(1610743824)))]
        [TypeLibFuncAttribute(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing23();
        
        [DispIdAttribute(((int)(1610743825)))]
        [TypeLibFuncAttribute(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing24();
        
        [DispIdAttribute(((int)(1610743826)))]
        [TypeLibFuncAttribute(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing25();
        
        [DispIdAttribute(((int)(1610743827)))]
        [TypeLibFuncAttribute(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing26();
        
        /// <summary>
        /// Last slot filler before Validate. Adding a member above Validate means adding a matching
        /// entry in the native vtable at the same position.
        /// </summary>
        [DispIdAttribute(((int)(1610743828)))]
        [TypeLibFuncAttribute(((short)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing27();
        
        /// <summary>
        /// Takes no arguments and returns nothing, so its outcome is visible only as success or as
        /// a COMException-style exception mapped from a failing HRESULT.
        /// </summary>
        [DispIdAttribute(1610809407)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Validate();
    }
}
