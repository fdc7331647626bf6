/*
 * Declares managed views of COM interfaces for general-ledger distribution details, distributions,
 * a distribution form and expense details, so .NET code can call the COM objects that implement
 * them. No member has a managed body; the runtime forwards each call to the COM vtable slot given
 * by its declaration order, while DispIds serve late-bound callers. The collection interfaces pair
 * a DispId 0 Item with a DispId -4 enumerator so both default-member access and C# foreach work.
 * Several methods hand back other interfaces from this namespace, such as CGLExpenseDetails from
 * _CGLExpense. No state is kept on the managed side; data and lifetime stay with the COM objects.
 */
namespace DRAVOLIN {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Reflection;
    using System;
    
    
    /// <summary>
    /// _CGLDistributionDetail Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("D17BF396-4B9B-11D4-80B5-00B0D0119B1C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4304)))]
    public interface _CGLDistributionDetail {
        
        /// <summary>
        /// Missing7 through Missing21 only reserve vtable positions. In a ComImport interface the
        /// runtime maps members to slots by declaration order, so deleting, adding or reordering
        /// any of them shifts Validate onto the wrong native function. TypeLibFunc value 1 is
        /// TypeLibFuncFlags.FRestricted. PreserveSig makes the runtime call each slot exactly as
        /// declared, without checking an HRESULT.
        /// </summary>
        [DispId(1610743808)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Missing7();
        
        /// <summary>
        /// These DispIds rise by one per slot, from 1610743808 at Missing7 to 1610743822 at
        /// Missing21, in step with their declaration order.
        /// </summary>
        [DispId(1610743809)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Missing8();
        
        [DispId(1610743810)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Missing9();
        
        [DispId(1610743811)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Missing10();
        
        [DispId(1610743812)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Missing11();
        
        [DispId(1610743813)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Missing12();
        
        [DispId(1610743814)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Missing13();
        
        [DispId(1610743815)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Missing14();
        
        [DispId(1610743816)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Missing15();
        
        [DispId(1610743817)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Missing16();
        
        [DispId(1610743818)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Missing17();
        
        [DispId(1610743819)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Missing18();
        
        [DispId(1610743820)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Missing19();
        
        [DispId(1610743821)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Missing20();
        
        [DispId(1610743822)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Missing21();
        
        /// <summary>
        /// Validate is the only callable member of this interface. Because it is not PreserveSig, a
        /// failing HRESULT from the COM object is thrown as an exception, such as COMException,
        /// rather than returned.
        /// </summary>
        [DispId(1610809402)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Validate();
    }

    /// <summary>
    /// Collection interface over CGLDistributionDetail items. DefaultMember("Item") together with
    /// DispId(0) on Item makes Item the default member for late-bound callers. C# code must still
    /// call Item(...) explicitly, because it is a method, not an indexer. The Guid is the interface
    /// ID used when a COM object is cast to this type, so changing it makes such casts fail.
    /// </summary>
    [ComImport()]
    [Guid("D17BF399-4B9B-11D4-80B5-00B0D0119B1C")]
    [TypeLibType((short)(4304))]
    [DefaultMember("Item")]
    public interface _CGLDistributionDetails : System.Collections.IEnumerable {
        /// <summary>
        /// The same six reserved slots as the other interfaces in this namespace. They must stay
        /// ahead of Add so that every real method keeps its native slot.
        /// </summary>
        [DispId(1610743808)]
        [TypeLibFunc((short)(1))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Missing7();
        
        [DispId(1610743809)]
        [TypeLibFunc((short)(1))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Missing8();
        
        [DispId(1610743810)]
        [TypeLibFunc((short)(1))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Missing9();
        
        [DispId(1610743811)]
        [TypeLibFunc((short)(1))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Missing10();
        
        [DispId(1610743812)]
        [TypeLibFunc((short)(1))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Missing11();
        
        [DispId(1610743813)]
        [TypeLibFunc((short)(1))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Missing12();
        
        /// <summary>
        /// Add takes the detail type by [In, Out] ref, so the COM side may write a value back into
        /// the caller's variable. The new element comes back as an IDispatch pointer typed only as
        /// object, so callers must cast it or use late binding to reach its members.
        /// </summary>
        [DispId(1610809350)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Add([In, Out] ref EGLDistDetailTypes lGLDistType);
        
        /// <summary>
        /// Count is a method here, not a property, so it is called as Count() and every call
        /// crosses into COM.
        /// </summary>
        [DispId(1610809351)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Count();
        
        /// <summary>
        /// Takes an integer ID. What counts as membership is decided by the COM object, not by
        /// anything on the managed side.
        /// </summary>
        [DispId(1610809354)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsMember([In] int DistDetailID);
        
        /// <summary>
        /// The index is marshalled as a VARIANT (object with UnmanagedType.Struct), so one
        /// signature can carry an int, a string or another COM value. Which kinds the COM object
        /// accepts, and what it does on an unknown one, is decided there, and a failure arrives as
        /// an exception.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CGLDistributionDetail Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        
        /// <summary>
        /// Returns a VARIANT unwrapped to object. Its runtime type depends on what the COM object
        /// puts in it, so callers should check the type before casting.
        /// </summary>
        [DispId(1610809355)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Keys();
        
        /// <summary>
        /// DispId -4 is the standard COM DISPID_NEWENUM. EnumeratorToEnumVariantMarshaler wraps the
        /// returned IEnumVARIANT as an IEnumerator, which is what lets foreach run over the
        /// collection. The new modifier makes this COM-backed method the one bound through this
        /// interface. TypeLibFunc 64 is FHidden.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        [TypeLibFunc(((short)(64)))]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Accepts any VARIANT, and nothing here checks the argument before it crosses into COM;
        /// the COM object decides how to read it.
        /// </summary>
        [DispId(1610809359)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object vDistDetailOrKey);
        
        /// <summary>
        /// Begin, Commit and Rollback are three independent calls, and nothing on the managed side
        /// ties them together in a scope. Pairing a begin with a commit or rollback, including on
        /// an exception path, is left to the caller.
        /// </summary>
        [DispId(1610809363)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeginCollectionTransaction();
        
        /// <summary>
        /// Not PreserveSig, so a failing commit surfaces as an exception rather than as a return
        /// code.
        /// </summary>
        [DispId(1610809364)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CommitCollectionTransaction();
        
        /// <summary>
        /// Takes no arguments, so it acts on whatever transaction state the COM object keeps; this
        /// interface holds none.
        /// </summary>
        [DispId(1610809365)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RollbackCollectionTransaction();
    }
    
    /// <summary>
    /// _CGLDistributionForm Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("C554DECD-4D15-11D4-80B5-00B0D0119B1C")]
    [System.Runtime.InteropServices.ComConversionLossAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4304)))]
    public interface _CGLDistributionForm {
        
        /// <summary>
        /// _CGLDistributionForm starts with the same six reserved slots. Its
        /// ComConversionLossAttribute marks that some COM type information has no managed
        /// counterpart in these signatures.
        /// </summary>
        [DispId(1610743808)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Missing7();
        
        [DispId(1610743809)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Missing8();
        
        [DispId(1610743810)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Missing9();
        
        [DispId(1610743811)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Missing10();
        
        [DispId(1610743812)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Missing11();
        
        [DispId(1610743813)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Missing12();
        
        /// <summary>
        /// The getter and setter share DispId 1745027075 because COM models a property's get and
        /// put as one dispatch ID with different invoke kinds. Here they are plain methods, so C#
        /// calls them as methods, not as a property.
        /// </summary>
        [DispId(1745027075)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBDataObject get_DistributionObject();
        
        /// <summary>
        /// The value is passed by [In, Out] ref, so the COM side may replace the caller's reference
        /// during the call. Pass a local variable if the original reference must stay unchanged.
        /// </summary>
        [DispId(1745027075)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_DistributionObject([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_4094);
        
        /// <summary>
        /// CloseDown, Init, ShowForm and the property pair are separate calls. This interface
        /// enforces no order among them.
        /// </summary>
        [DispId(1610809351)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseDown();
        
        /// <summary>
        /// Takes the session context by value and the distribution type as a plain int.
        /// _CGLDistributions.Init, by contrast, takes both by ref and types the kind as
        /// EGLDistTypes, so passing an enum value here needs an explicit cast to int.
        /// </summary>
        [DispId(1610809352)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC, [In] int GLDistType);
        
        /// <summary>
        /// Of the five parameters, only bModal has a stated default (false); the others are marked
        /// Optional without one. For ComImport interfaces C# lets callers omit optional arguments
        /// and the ref keyword. oFormToCenterOn and oMoveServer are [In, Out] ref, so the COM side
        /// may write new references back into the caller's variables.
        /// </summary>
        [DispId(1610809353)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [In, Out, MarshalAs(UnmanagedType.IDispatch), Optional()] ref object oFormToCenterOn, [In, Optional()] bool bDoNotCloseDataObject, [In, Optional()] bool bShowAsGiftTypeDistribution, [In, Out, MarshalAs(UnmanagedType.Interface), Optional()] ref IBBMoveServer oMoveServer);
    }

    /// <summary>
    /// Collection interface over CGLDistribution items, using the same default-member and
    /// enumerator pattern as _CGLDistributionDetails. It adds CloseDown and Init but declares no
    /// Add, Remove or transaction calls.
    /// </summary>
    [ComImport()]
    [TypeLibType((short)(4304))]
    [DefaultMember("Item")]
    [Guid("D17BF39F-4B9B-11D4-80B5-00B0D0119B1C")]
    public interface _CGLDistributions : System.Collections.IEnumerable {
        /// <summary>
        /// Reserved slots again; the real members that follow depend on them keeping their place.
        /// </summary>
        [DispId(1610743808)]
        [TypeLibFunc((short)(1))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Missing7();
        
        [DispId(1610743809)]
        [TypeLibFunc((short)(1))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Missing8();
        
        [DispId(1610743810)]
        [TypeLibFunc((short)(1))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Missing9();
        
        [DispId(1610743811)]
        [TypeLibFunc((short)(1))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Missing10();
        
        [DispId(1610743812)]
        [TypeLibFunc((short)(1))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Missing11();
        
        [DispId(1610743813)]
        [TypeLibFunc((short)(1))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Missing12();
        
        /// <summary>
        /// CloseDown is declared ahead of Count. Declaration order, not grouping by purpose,
        /// decides which native function each call reaches.
        /// </summary>
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseDown();
        
        /// <summary>
        /// A method, not a property, so each count is a fresh call into COM.
        /// </summary>
        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Count();
        
        /// <summary>
        /// Takes the same VARIANT index style as the other Item methods and returns the strongly
        /// typed CGLDistribution interface, so no cast is needed.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CGLDistribution Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        
        /// <summary>
        /// Both arguments are [In, Out] ref, so the COM side may overwrite the caller's session
        /// context reference and distribution type. Callers should pass locals they can afford to
        /// see changed.
        /// </summary>
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext, [In, Out] ref EGLDistTypes lGLDistType);
        
        /// <summary>
        /// Same DISPID_NEWENUM enumerator as the detail collection, so foreach works over
        /// distributions as well.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        [TypeLibFunc(((short)(64)))]
        new System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// _CGLExpense Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("367C644C-EBB8-418A-AE92-16CE27C41001")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4304)))]
    public interface _CGLExpense {
        
        /// <summary>
        /// _CGLExpense has six reserved slots followed by one getter. Keeping the slots first keeps
        /// get_ExpenseDetails on its native position.
        /// </summary>
        [DispId(1610743808)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Missing7();
        
        [DispId(1610743809)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Missing8();
        
        [DispId(1610743810)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Missing9();
        
        [DispId(1610743811)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Missing10();
        
        [DispId(1610743812)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Missing11();
        
        [DispId(1610743813)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Missing12();
        
        /// <summary>
        /// A parameterized property getter shown as a method: it needs a session context on every
        /// call and returns the CGLExpenseDetails collection declared below.
        /// </summary>
        [DispId(1745027112)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CGLExpenseDetails get_ExpenseDetails([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
    }

    /// <summary>
    /// _CGLExpenseDetail Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("3306CAED-DF84-4968-87BF-F51AF81AE6E7")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4304)))]
    public interface _CGLExpenseDetail {
        
        /// <summary>
        /// _CGLExpenseDetail declares only its six reserved slots, so this interface offers no
        /// member to call. A cast to it still checks its Guid.
        /// </summary>
        [DispId(1610743808)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Missing7();
        
        [DispId(1610743809)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Missing8();
        
        [DispId(1610743810)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Missing9();
        
        [DispId(1610743811)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Missing10();
        
        [DispId(1610743812)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Missing11();
        
        [DispId(1610743813)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Missing12();
    }

    /// <summary>
    /// Collection interface over CGLExpenseDetail items. Unlike _CGLDistributionDetails, it
    /// declares no Add, Remove, Keys or transaction calls, so through this interface the collection
    /// can only be read.
    /// </summary>
    [ComImport()]
    [TypeLibType((short)(4304))]
    [DefaultMember("Item")]
    [Guid("104F42DE-065B-428D-9565-DB2046630267")]
    public interface _CGLExpenseDetails : System.Collections.IEnumerable {
        /// <summary>
        /// The six reserved slots once more; Count must remain seventh in declaration order to
        /// reach its native function.
        /// </summary>
        [DispId(1610743808)]
        [TypeLibFunc((short)(1))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Missing7();
        
        [DispId(1610743809)]
        [TypeLibFunc((short)(1))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Missing8();
        
        [DispId(1610743810)]
        [TypeLibFunc((short)(1))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Missing9();
        
        [DispId(1610743811)]
        [TypeLibFunc((short)(1))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Missing10();
        
        [DispId(1610743812)]
        [TypeLibFunc((short)(1))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Missing11();
        
        [DispId(1610743813)]
        [TypeLibFunc((short)(1))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Missing12();
        
        /// <summary>
        /// Returns the element count as a fresh COM call each time.
        /// </summary>
        [DispId(1610809350)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Count();
        
        /// <summary>
        /// Checks membership by an integer expense-detail ID; the rule for a match is held by the
        /// COM object.
        /// </summary>
        [DispId(1610809353)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsMember([In] int lGLExpenseDetailID);
        
        /// <summary>
        /// A VARIANT index, as in the other collections, returning CGLExpenseDetail. That interface
        /// itself exposes only reserved slots.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CGLExpenseDetail Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        
        /// <summary>
        /// DispId -4 with EnumeratorToEnumVariantMarshaler again, which turns the COM enumerator
        /// into an IEnumerator so foreach can walk the expense details.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        [TypeLibFunc(((short)(64)))]
        new System.Collections.IEnumerator GetEnumerator();
    }
}
