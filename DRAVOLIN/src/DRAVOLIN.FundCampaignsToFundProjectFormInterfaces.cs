/*
 * Declares COM interop views of campaign, fund-distribution, fund and fund-project objects, so
 * managed code calls COM components through the runtime's interop layer rather than through C#
 * bodies. Each interface is marked ComImport with a GUID, and every method is InternalCall, so the
 * runtime builds each call from the declared order, dispatch IDs and marshaling attributes. The
 * two collection interfaces expose adding, removing, counting, membership tests, a default Item
 * member and an enumerator that foreach can use. The two form interfaces expose Init, ShowForm,
 * CloseDown and a property accessor pair, while _CFundDistribution and _CFundProject declare only
 * parameterless Missing entries. Declaration order is the vtable layout, so those Missing entries
 * hold the slots that any later members depend on.
 */
namespace DRAVOLIN {
    
    
    /// <summary>
    /// Collection of CCampaign items keyed by a VARIANT identifier. The GUID is the interface ID
    /// the runtime passes to QueryInterface when a COM object is cast to this type, so it must
    /// match the registered interface exactly or the cast fails with an InvalidCastException.
    /// DefaultMember names Item, which together with dispatch ID 0 on Item lets late-bound callers
    /// index the collection directly.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("D60E964E-4B9B-11D4-80B5-00B0D0119B1C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4304)))]
    [System.Reflection.DefaultMemberAttribute("Item")]
    public interface _CFundCampaigns : System.Collections.IEnumerable {
        
        /// <summary>
        /// Parameterless slot entry. Because the interface has no InterfaceTypeAttribute, the
        /// runtime treats it as dual, and methods occupy vtable slots after those of IUnknown and
        /// IDispatch in exactly the order declared here. Deleting or reordering this entry or any
        /// entry up to Missing15 would shift Add and every later method onto the wrong native
        /// function. PreserveSig with a void return means a failure code from the call is not
        /// turned into an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing7();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing8();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing9();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing10();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing11();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing12();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing13();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing14();
        
        /// <summary>
        /// Last Missing entry before the callable members. The dispatch IDs step by one from
        /// Missing7 through this entry, and each ID must equal the native one, because late-bound
        /// callers look members up by these numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing15();
        
        /// <summary>
        /// Adds an entry identified by a VARIANT; UnmanagedType.Struct marshals the object
        /// parameter as a VARIANT. The ref with In and Out lets the COM side write back into the
        /// caller's variable, so the value may differ after the call. When lSequence is omitted,
        /// the compiler puts -1 in at the call site. Without PreserveSig, a failing HRESULT
        /// surfaces as a managed exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vCampaignorID, [System.Runtime.InteropServices.InAttribute()] int lSequence = -1);
        
        /// <summary>
        /// Count is a method here, not a property, so C# callers write Count(); the int maps to a
        /// 32-bit COM long.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Count();
        
        /// <summary>
        /// IsMember takes the same VARIANT identifier as Add and Remove, unlike
        /// _CFundDistributions.IsMember, which takes an int. The bool result is marshaled as a
        /// VARIANT_BOOL, the default for bool on COM interface methods.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809353)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsMember([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vCampaignorID);
        
        /// <summary>
        /// Dispatch ID 0 makes Item the value member. The key or index goes in as a VARIANT, so a
        /// number or a string can be passed; which of these the COM side accepts is decided there.
        /// The result comes back as a CCampaign interface pointer wrapped by the runtime.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CCampaign Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vKeyOrIndex);
        
        /// <summary>
        /// Dispatch ID -4 is the standard COM new-enum member. EnumeratorToEnumVariantMarshaler
        /// wraps the native IEnumVARIANT as an IEnumerator, which is what satisfies the inherited
        /// IEnumerable contract and lets foreach run over this collection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Custo" +
            "mMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Remove mirrors Add's parameters, but the identifier is passed by value, so nothing the
        /// COM side does to it reaches the caller's variable. lSequence again defaults to -1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809355)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Remove([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vCampaignorID, [System.Runtime.InteropServices.InAttribute()] int lSequence = -1);
    }
    
    /// <summary>
    /// Fund distribution item type. It declares only Missing7 through Missing21, fifteen
    /// parameterless entries, and no callable members, so on its own this interface offers nothing
    /// beyond the COM plumbing it inherits.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("D60E9661-4B9B-11D4-80B5-00B0D0119B1C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4304)))]
    public interface _CFundDistribution {
        
        /// <summary>
        /// The same slot rule as in the collections applies. The fifteen entries keep the layout in
        /// declared order, and their dispatch IDs ascend from the same starting value used in
        /// _CFundCampaigns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing7();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing8();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing9();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing10();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing11();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing12();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing13();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing14();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing15();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing16();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing17();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing18();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing19();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743821)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing20();
        
        /// <summary>
        /// Final slot of this interface. A method appended after it would bind to the next native
        /// vtable slot, so one can only be added where the COM interface has a member in that
        /// position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743822)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing21();
    }
    
    /// <summary>
    /// Collection of CFundDistribution items with its own transaction calls. Like _CFundCampaigns,
    /// it inherits IEnumerable and names Item as its default member, but only six Missing entries
    /// come before its callable members.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("D60E9666-4B9B-11D4-80B5-00B0D0119B1C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4304)))]
    [System.Reflection.DefaultMemberAttribute("Item")]
    public interface _CFundDistributions : System.Collections.IEnumerable {
        
        /// <summary>
        /// Missing7 through Missing12 fix the position of Add. They use the same ascending dispatch
        /// IDs as the first six entries of the other interfaces.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing7();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing8();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing9();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing10();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing11();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing12();
        
        /// <summary>
        /// Add takes no arguments and returns the created CFundDistribution as an interface
        /// pointer. The new item is handed back rather than passed in, unlike _CFundCampaigns.Add,
        /// which takes an identifier and returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CFundDistribution Add();
        
        /// <summary>
        /// The dispatch IDs on this interface are not contiguous: Add, RemoveAll, Remove, Count,
        /// IsMember and Keys skip values between them. A new member must reuse the native number
        /// rather than be numbered by its position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809355)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveAll();
        
        /// <summary>
        /// The VARIANT lets the same parameter carry either an object reference or a scalar key.
        /// Because it is passed by value, the caller's variable is left unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809356)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Remove([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vFundDistOrKey);
        
        /// <summary>
        /// Count is again a method returning a 32-bit int, with no arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Count();
        
        /// <summary>
        /// IsMember takes a plain int ID, not a VARIANT, so an object or string key cannot be
        /// passed here, unlike Remove and Item on this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809360)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsMember([System.Runtime.InteropServices.InAttribute()] int FundDistributionID);
        
        /// <summary>
        /// Default member, with dispatch ID 0, that returns one CFundDistribution; the index goes
        /// in as a VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CFundDistribution Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vIndex);
        
        /// <summary>
        /// Keys returns a VARIANT marshaled to object, so its runtime type depends on what the COM
        /// side puts in the variant. An empty variant arrives as null and a SAFEARRAY as a managed
        /// array, so callers should test the type before casting.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809361)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object Keys();
        
        /// <summary>
        /// New-enum member using the same marshaler as _CFundCampaigns, turning the native
        /// enumerator into an IEnumerator so foreach works.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Custo" +
            "mMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// The three transaction calls take no arguments and return nothing. Without PreserveSig, a
        /// failure comes back only as an exception thrown from the call itself.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809363)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BeginCollectionTransaction();
        
        /// <summary>
        /// Commit and Rollback sit in consecutive slots after BeginCollectionTransaction. Swapping
        /// their declarations would make an early-bound call to one reach the other's native
        /// function, even though the dispatch IDs would still match for late-bound callers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809364)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CommitCollectionTransaction();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809365)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RollbackCollectionTransaction();
    }
    
    /// <summary>
    /// Form interface for a fund, working with a data object and a session context. It starts with
    /// six Missing entries, then a property accessor pair, then the lifecycle methods.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("EB6BB195-4D14-11D4-80B5-00B0D0119B1C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4304)))]
    public interface _CFundForm {
        
        /// <summary>
        /// Missing7 through Missing12 only hold vtable positions. Their declared order must stay as
        /// it is so that get_FundObject lands on the right native entry.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing7();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing8();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing9();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing10();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing11();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing12();
        
        /// <summary>
        /// Getter half of the FundObject property. It shares dispatch ID 1745027073 with
        /// set_FundObject because COM tells a property get from a put by invoke kind, not by ID. It
        /// is declared as a plain method, so C# calls get_FundObject() rather than using property
        /// syntax.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBBDataObject get_FundObject();
        
        /// <summary>
        /// Setter half. The value is passed by ref with In and Out, so the caller must pass a
        /// variable of type IBBDataObject, and the COM side may replace what that variable holds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_FundObject([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IBBDataObject __MIDL_1952);
        
        /// <summary>
        /// CloseDown takes no arguments. As with the other non-Missing methods, a failing HRESULT
        /// is raised as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CloseDown();
        
        /// <summary>
        /// Init receives the session context as an interface pointer. It is marked In only, so
        /// nothing is written back to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Init([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBBSessionContext oSC);
        
        /// <summary>
        /// bModal defaults to false through DefaultParameterValue. oFormToCenterOn is marshaled as
        /// IDispatch and oMoveServer as an interface pointer, and both are ref with In and Out, so
        /// the COM side may change what the caller's variables hold.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShowForm([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool bModal, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oFormToCenterOn, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] bool bDoNotCloseDataObject, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IBBMoveServer oMoveServer);
    }
    
    /// <summary>
    /// Fund project item type. Like _CFundDistribution, it declares only fifteen parameterless
    /// entries, Missing7 through Missing21, with the same dispatch IDs and no callable members.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("90998296-D6BD-46AE-A9BF-CBEEC3D24E5D")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4304)))]
    public interface _CFundProject {
        
        /// <summary>
        /// Keeping these fifteen entries in declared order keeps this interface's layout matched to
        /// the native one; no member is declared after them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing7();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing8();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing9();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing10();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing11();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing12();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing13();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing14();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing15();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing16();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing17();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing18();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing19();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743821)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing20();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743822)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing21();
    }
    
    /// <summary>
    /// Form interface for fund projects. It has no Missing entries, so Init sits in the first slot
    /// after the IUnknown and IDispatch methods; declaration order, not dispatch ID, sets the
    /// slots.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("9A3F1A84-F53F-4462-A51B-B3ACF21BD378")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4304)))]
    public interface _CFundProjectForm {
        
        /// <summary>
        /// Init takes the session context the same way as _CFundForm.Init, but under a different
        /// dispatch ID.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809345)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Init([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBBSessionContext oSC);
        
        /// <summary>
        /// This ShowForm takes a single optional IDispatch passed by value. Unlike
        /// _CFundForm.ShowForm, it has no modal flag and no data-object flag, and nothing is
        /// written back to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShowForm([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object oFormToCenterOn);
        
        /// <summary>
        /// The FundProjects accessor pair is declared after ShowForm even though its dispatch ID is
        /// the larger number, and the vtable follows this declared order. The getter returns an
        /// IDispatch as object, so using it needs late binding or a cast to a known interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object get_FundProjects();
        
        /// <summary>
        /// The setter shares dispatch ID 1745027072 with the getter. It takes the IDispatch by ref
        /// with In and Out, so the COM side may replace what the caller's variable holds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_FundProjects([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object __MIDL_1968);
        
        /// <summary>
        /// CloseDown is declared last, but its dispatch ID directly follows ShowForm's, another
        /// case where ID order and slot order differ.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CloseDown();
    }
}
