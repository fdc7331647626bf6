/*
 * Declares five COM interop interfaces through which managed code calls into objects created
 * outside the runtime: a tribute that answers whether it can be saved or deleted, an acknowledgee
 * with no callable members, a collection of acknowledgees, a form and a collection of gifts. Each
 * is a ComImport dual interface, so a call reaches the COM object either through a vtable slot
 * fixed by declaration order or through the DispId on the member. Every interface opens with
 * restricted, parameterless filler entries that hold the slots ahead of the callable members. Both
 * collections share a shape: a Count method, an Item default member at DispId 0 and an enumerator
 * at DispId -4 that lets foreach walk them; only the acknowledgee collection also adds, removes
 * and runs transactions.
 */
namespace DRAVOLIN {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Reflection;
    using System.Collections;
    
    
    /// <summary>
    /// Dual, nonextensible and dispatchable flags mean the object is reachable through early-bound
    /// vtable calls and late-bound IDispatch calls, and its dispatch member set is fixed. Hidden
    /// keeps it out of object browsers without changing how it is called.
    /// </summary>
    [ComImport]
    [GuidAttribute("9D8694F1-4B9B-11D4-80B5-00B0D0119B1C")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _CTribute {
        
        /// <summary>
        /// The eighteen Missing entries here, Missing7 through Missing24, carry no parameters and
        /// are restricted, so scripting clients cannot see them. In a ComImport interface the
        /// runtime lays out the vtable in declaration order, so these entries keep CanBeDeleted and
        /// CanBeSaved at the slots the COM object expects. Removing, reordering or adding one
        /// shifts every later call onto the wrong slot. PreserveSig means any failure HRESULT from
        /// them is not turned into an exception.
        /// </summary>
        [DispId(1610743808)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing7();
        
        [DispId(1610743809)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing8();
        
        [DispId(1610743810)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing9();
        
        [DispId(1610743811)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing10();
        
        [DispId(1610743812)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing11();
        
        [DispId(1610743813)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing12();
        
        [DispId(1610743814)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing13();
        
        [DispId(1610743815)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing14();
        
        [DispId(1610743816)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing15();
        
        [DispId(1610743817)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing16();
        
        [DispId(1610743818)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing17();
        
        [DispId(1610743819)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing18();
        
        [DispId(1610743820)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing19();
        
        [DispId(1610743821)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing20();
        
        [DispId(1610743822)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing21();
        
        [DispId(1610743823)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing22();
        
        [DispId(1610743824)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing23();
        
        [DispId(1610743825)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing24();
        
        /// <summary>
        /// Both arguments are passed by reference, so the COM object can write a denial reason and
        /// a BSTR message back into the caller's variables alongside the bool result. Because the
        /// method lacks PreserveSig, a failure HRESULT surfaces as a COMException rather than as a
        /// false return.
        /// </summary>
        [DispId(1610809421)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool CanBeDeleted([In, Out, Optional] ref bbCantSaveReasons lDeniedReason, [In, Out, Optional][MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
        
        /// <summary>
        /// Same signature and marshaling as CanBeDeleted, so a caller can reuse one reason variable
        /// and one message variable for both checks. The values it finds in them after the call are
        /// whatever the COM object wrote.
        /// </summary>
        [DispId(1610809422)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool CanBeSaved([In, Out, Optional] ref bbCantSaveReasons lDeniedReason, [In, Out, Optional][MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
    }
    
    /// <summary>
    /// Carries only filler slots, Missing7 through Missing21, so managed code cannot call anything
    /// useful through this interface. Its value lies in its GUID and type identity, for example
    /// when an object is cast to it.
    /// </summary>
    [ComImport]
    [GuidAttribute("9D8694EC-4B9B-11D4-80B5-00B0D0119B1C")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _CTributeAcknowledgee {
        
        /// <summary>
        /// These fifteen entries only reserve vtable positions in declaration order. Keep their
        /// count and order intact so that the interface layout still matches the COM object.
        /// </summary>
        [DispId(1610743808)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing7();
        
        [DispId(1610743809)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing8();
        
        [DispId(1610743810)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing9();
        
        [DispId(1610743811)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing10();
        
        [DispId(1610743812)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing11();
        
        [DispId(1610743813)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing12();
        
        [DispId(1610743814)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing13();
        
        [DispId(1610743815)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing14();
        
        [DispId(1610743816)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing15();
        
        [DispId(1610743817)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing16();
        
        [DispId(1610743818)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing17();
        
        [DispId(1610743819)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing18();
        
        [DispId(1610743820)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing19();
        
        [DispId(1610743821)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing20();
        
        [DispId(1610743822)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing21();
    }
    
    /// <summary>
    /// DefaultMemberAttribute names Item, which sits at DispId 0, so late-bound callers reach Item
    /// by indexing the collection directly. Inheriting IEnumerable ties GetEnumerator at DispId -4
    /// to the foreach pattern.
    /// </summary>
    [ComImport]
    [GuidAttribute("9D8694EF-4B9B-11D4-80B5-00B0D0119B1C")]
    [DefaultMemberAttribute("Item")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _CTributeAcknowledgees : IEnumerable {
        
        /// <summary>
        /// Six restricted filler slots, Missing7 through Missing12, placing Add and the other
        /// callable members at the vtable positions the COM object expects. Don't reorder or remove
        /// them.
        /// </summary>
        [DispId(1610743808)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing7();
        
        [DispId(1610743809)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing8();
        
        [DispId(1610743810)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing9();
        
        [DispId(1610743811)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing10();
        
        [DispId(1610743812)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing11();
        
        [DispId(1610743813)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing12();
        
        /// <summary>
        /// Takes no arguments and returns a new CTributeAcknowledgee as an interface pointer. The
        /// caller has no way to pass initial values here, so it fills in the returned object
        /// afterward.
        /// </summary>
        [DispId(1610809351)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CTributeAcknowledgee Add();
        
        /// <summary>
        /// Count is a method here, not a property, so C# callers must write Count() to read it.
        /// </summary>
        [DispId(1610809352)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int Count();
        
        /// <summary>
        /// Looks up membership by an integer ID instead of by object reference, so a caller can
        /// check an entry without first fetching it through Item.
        /// </summary>
        [DispId(1610809354)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool IsMember([In] int TributeAcknowledgeeID);
        
        /// <summary>
        /// vIndex is marshaled as a VARIANT, so any value the runtime can wrap in one, such as an
        /// int or a string, crosses unchanged and the COM object decides how to interpret it.
        /// DispId 0 makes this the default member for late-bound callers.
        /// </summary>
        [DispId(0)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CTributeAcknowledgee Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        
        /// <summary>
        /// DispId -4 is the standard identifier for a collection enumerator. The custom marshaler
        /// wraps the IEnumVARIANT the COM object returns in a .NET IEnumerator, which is what makes
        /// foreach over this collection work.
        /// </summary>
        [DispId(-4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, C" +
            "ustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
            "a3a")]
        IEnumerator GetEnumerator();
        
        /// <summary>
        /// As with Item, the argument travels as a VARIANT. The COM object receives whatever the
        /// caller passes, whether it is an acknowledgee object or another value, and decides how to
        /// match it.
        /// </summary>
        [DispId(1610809358)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object vTributeAcknowledgeeOrKey);
        
        /// <summary>
        /// None of the transaction members takes arguments, so any pending transaction state is
        /// held inside the COM collection and not by the caller. One caller's begin is therefore
        /// visible to every other holder of the same collection.
        /// </summary>
        [DispId(1610809361)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void BeginCollectionTransaction();
        
        /// <summary>
        /// Takes no arguments and returns nothing, so the only way to see its effect from this
        /// interface is through the collection's own members such as InTransaction.
        /// </summary>
        [DispId(1610809362)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void CommitCollectionTransaction();
        
        /// <summary>
        /// Like CommitCollectionTransaction, it takes no arguments and reports nothing back except
        /// through a COMException on a failure HRESULT.
        /// </summary>
        [DispId(1610809363)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void RollbackCollectionTransaction();
        
        /// <summary>
        /// Lets a caller ask the COM collection whether a transaction is open before calling Begin,
        /// Commit or Rollback, since no other member reports that state.
        /// </summary>
        [DispId(1610809364)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool InTransaction();
    }
    
    /// <summary>
    /// Exposes lifecycle and display calls for a form hosted by the COM object, all of them early-
    /// or late-bound through the dual interface.
    /// </summary>
    [ComImport]
    [GuidAttribute("07CC505C-4D15-11D4-80B5-00B0D0119B1C")]
    [ComConversionLossAttribute()]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _CTributeForm {
        
        /// <summary>
        /// Six restricted filler slots, Missing7 through Missing12, keeping CloseDown, Init,
        /// ShowForm and ShowFormOKCancel at their expected vtable offsets.
        /// </summary>
        [DispId(1610743808)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing7();
        
        [DispId(1610743809)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing8();
        
        [DispId(1610743810)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing9();
        
        [DispId(1610743811)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing10();
        
        [DispId(1610743812)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing11();
        
        [DispId(1610743813)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing12();
        
        /// <summary>
        /// Takes no arguments, so whatever it releases is state the COM form already holds, such as
        /// the session context handed to Init.
        /// </summary>
        [DispId(1610809350)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void CloseDown();
        
        /// <summary>
        /// This is the only member of the interface that receives an IBBSessionContext. Any session
        /// the form works with must therefore reach it through this call.
        /// </summary>
        [DispId(1610809351)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        
        /// <summary>
        /// oFormToCenterOn is passed by reference as an IDispatch, so the caller can hand over any
        /// automation object and the COM side may replace it. bDoNotCloseDataObject is the only
        /// by-value argument. oMoveServer is an IBBMoveServer interface passed by reference, so it
        /// too can come back changed.
        /// </summary>
        [DispId(1610809352)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ShowForm([In, Out, Optional][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In, Optional] bool bDoNotCloseDataObject, [In, Out, Optional][MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveServer);
        
        /// <summary>
        /// Takes only the form to center on, by reference as an IDispatch, and returns a bool
        /// instead of taking the extra arguments ShowForm accepts.
        /// </summary>
        [DispId(1610809360)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool ShowFormOKCancel([In, Out, Optional][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }
    
    /// <summary>
    /// Has the same collection shape as _CTributeAcknowledgees, with Item as the default member and
    /// an enumerator for foreach. It declares no Add, Remove or transaction members, so through
    /// this interface the gift collection can only be counted, indexed and enumerated.
    /// </summary>
    [ComImport]
    [GuidAttribute("EFE45314-4B9B-11D4-80B5-00B0D0119B1C")]
    [DefaultMemberAttribute("Item")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _CTributeGifts : IEnumerable {
        
        /// <summary>
        /// Fifteen restricted filler slots, Missing7 through Missing21, so Count lands at the
        /// vtable position the COM object expects. Any change to their number or order breaks every
        /// call below.
        /// </summary>
        [DispId(1610743808)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing7();
        
        [DispId(1610743809)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing8();
        
        [DispId(1610743810)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing9();
        
        [DispId(1610743811)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing10();
        
        [DispId(1610743812)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing11();
        
        [DispId(1610743813)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing12();
        
        [DispId(1610743814)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing13();
        
        [DispId(1610743815)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing14();
        
        [DispId(1610743816)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing15();
        
        [DispId(1610743817)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing16();
        
        [DispId(1610743818)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing17();
        
        [DispId(1610743819)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing18();
        
        [DispId(1610743820)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing19();
        
        [DispId(1610743821)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing20();
        
        [DispId(1610743822)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Missing21();
        
        /// <summary>
        /// As in the acknowledgee collection, Count is a method, so callers must write Count() with
        /// parentheses.
        /// </summary>
        [DispId(1610809353)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int Count();
        
        /// <summary>
        /// Returns each entry as a CGift interface pointer. vIndex is wrapped in a VARIANT, so the
        /// COM object decides which index forms it accepts.
        /// </summary>
        [DispId(0)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CGift Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        
        /// <summary>
        /// The custom marshaler converts the COM IEnumVARIANT into a .NET IEnumerator, so foreach
        /// over the gifts yields CGift objects typed as object.
        /// </summary>
        [DispId(-4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, C" +
            "ustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
            "a3a")]
        IEnumerator GetEnumerator();
    }
}
