/*
 * Declares COM interfaces for objects that live in a type library, so .NET code can call them
 * through runtime-callable wrappers. ComImport and the InternalCall/Runtime method attributes
 * leave every method body to the runtime, which forwards each call to the COM object's vtable slot
 * in declaration order. Arguments are converted according to their MarshalAs attributes, and ref
 * parameters marked In/Out are copied back to the caller after the call. One interface is a single
 * claim object, one is an enumerable collection of such claims, two are forms with an
 * Init/ShowForm/CloseDown set, and the last exposes creation and record-adding calls. Warning
 * CS1591 is turned off so these public members compile without XML doc comments.
 */
#pragma warning disable 1591

namespace DRAVOLIN {
    
    
    /// <summary>
    /// The 4304 flag value is FDispatchable (4096) + FNonExtensible (128) + FDual (64) + FHidden
    /// (16), so the interface is dual: it can be reached both through its vtable and through
    /// IDispatch. The Guid is the interface ID used in QueryInterface when a wrapper is cast to
    /// this type, so changing it makes that cast fail. Beyond its placeholder slots this interface
    /// has no members that can be called.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4304)))]
    [System.Runtime.InteropServices.GuidAttribute("4F9C8B20-92BA-41FB-A340-427DBBC4A458")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface _CSplitTaxClaim {
        
        /// <summary>
        /// The Missing methods only hold vtable positions, so that members declared after them line
        /// up with the COM layout. Removing or reordering any of them moves every later member into
        /// the wrong slot. FRestricted hides them from scripting clients. PreserveSig returns the
        /// raw HRESULT instead of throwing, but the void signature discards it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Missing7();
        
        /// <summary>
        /// The DispIds go up by one for each placeholder (1610743808, 1610743809, …), in the same
        /// order as the declarations.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Missing8();
        
        /// <summary>
        /// Same placeholder pattern, holding the next slot in order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Missing9();
        
        /// <summary>
        /// This placeholder and the ones after it exist only on this interface; the other
        /// interfaces stop at Missing9.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Missing10();
        
        /// <summary>
        /// Holds the next vtable slot; the numbering in the name follows the slot sequence and
        /// carries no behavior.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Missing11();
        
        /// <summary>
        /// Last reserved slot of _CSplitTaxClaim; any member added later has to go after it to keep
        /// the layout intact.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Missing12();
    }
    
    /// <summary>
    /// Inheriting System.Collections.IEnumerable lets a foreach over this collection compile. The
    /// enumerator comes from the COM object through the redeclared GetEnumerator below. Only three
    /// reserved slots come before the real members here.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("11BE80EB-31B9-402B-8B21-E6501E597ECE")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4304)))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface _CSplitTaxClaims : System.Collections.IEnumerable {
        
        /// <summary>
        /// Reserved slot; it uses the same DispIds as the first placeholder of the other
        /// interfaces, because DispIds only need to be unique within one interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Missing7();
        
        /// <summary>
        /// Second reserved slot, keeping Count at its expected vtable position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Missing8();
        
        /// <summary>
        /// Third reserved slot; the real members that follow use a separate, higher DispId range
        /// that begins at 1610809350.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Missing9();
        
        /// <summary>
        /// Count is a method here, not a property, so callers write Count(). It has no PreserveSig,
        /// so a failed HRESULT from the COM side is raised as a COMException instead of being
        /// returned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        int Count();
        
        /// <summary>
        /// vIndex is sent as a VARIANT (UnmanagedType.Struct), so any boxed value can be passed;
        /// for example, an int 1 becomes a 4-byte integer VARIANT. The COM object decides how to
        /// read it. The interface pointer it returns is wrapped as CSplitTaxClaim.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809352)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DRAVOLIN.CSplitTaxClaim Item([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vIndex);
        
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler turns the returned
        /// IEnumVARIANT into a .NET IEnumerator, so foreach yields the collection's items. The new
        /// modifier hides IEnumerable.GetEnumerator so that calls bind to this COM slot. The
        /// strong-named marshaler assembly string is split across lines only for length and has to
        /// resolve at runtime.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a")]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        new System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// A form interface with three reserved slots followed by CloseDown, Init and ShowForm. Its
    /// DispIds start at 1610809348, while the matching members of _CSportInfoForm start at
    /// 1610809346.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4304)))]
    [System.Runtime.InteropServices.GuidAttribute("F3D73C77-64EE-405D-9AF2-AEC365BAE881")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface _CSponsoreesForm {
        
        /// <summary>
        /// Reserved slot that keeps CloseDown at the fourth position after the inherited IDispatch
        /// methods.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Missing7();
        
        /// <summary>
        /// Reserved slot; like the others, it has no parameters or result to marshal.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Missing8();
        
        /// <summary>
        /// Last reserved slot before this form's real members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Missing9();
        
        /// <summary>
        /// Takes no arguments and returns nothing; any failure shows up as a COMException, because
        /// PreserveSig is not set.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void CloseDown();
        
        /// <summary>
        /// The session context is passed In only, as an interface pointer. Unlike _CStaticQ.Init,
        /// the COM side cannot replace the caller's reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Init([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DRAVOLIN.IBBSessionContext oSC);
        
        /// <summary>
        /// oFormToCenterOn is marshaled as an IDispatch pointer, so the value should be a
        /// COM-visible object or null. Because it is In/Out by ref, whatever the COM side leaves in
        /// it is written back into the caller's variable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void ShowForm([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }
    
    /// <summary>
    /// Same member shape as _CSponsoreesForm but with its own Guid and DispIds, so a wrapper for
    /// one cannot be cast to the other.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4304)))]
    [System.Runtime.InteropServices.GuidAttribute("6A736460-67B6-4D3E-B1DE-06961A5E3F64")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface _CSportInfoForm {
        
        /// <summary>
        /// Reserved slot, as on the other interfaces.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Missing7();
        
        /// <summary>
        /// Reserved slot; it keeps the position order, and its DispId matches the other interfaces'
        /// second placeholder.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Missing8();
        
        /// <summary>
        /// Last reserved slot before CloseDown.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Missing9();
        
        /// <summary>
        /// The DispId here (1610809346) is two lower than the CloseDown of _CSponsoreesForm, so ids
        /// cannot be copied between these interfaces.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void CloseDown();
        
        /// <summary>
        /// Same In-only interface-pointer passing as the sponsorees form's Init.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Init([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DRAVOLIN.IBBSessionContext oSC);
        
        /// <summary>
        /// Same ref IDispatch contract as the other ShowForm: a replaced reference is copied back
        /// to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void ShowForm([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }
    
    /// <summary>
    /// Exposes creation calls (interactive and prompt-free), record and statement additions, and
    /// the Init/CloseDown pair. The Guid and the three reserved slots fix the vtable layout that
    /// the members below depend on.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4304)))]
    [System.Runtime.InteropServices.GuidAttribute("5858DB5F-4B9B-11D4-80B5-00B0D0119B1C")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface _CStaticQ {
        
        /// <summary>
        /// Reserved slot, holding position so AddRecord lands in the right vtable entry.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Missing7();
        
        /// <summary>
        /// Reserved slot in sequence.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Missing8();
        
        /// <summary>
        /// Last reserved slot; the real members' DispIds jump to 1610809355 and are not contiguous
        /// afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Missing9();
        
        /// <summary>
        /// lQECID crosses as a 32-bit int. With no PreserveSig, a failing HRESULT surfaces as a
        /// COMException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809355)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void AddRecord([System.Runtime.InteropServices.In()] int lQECID);
        
        /// <summary>
        /// SQL crosses as a BSTR and vIDFieldIndex as a VARIANT. The bool result has no MarshalAs,
        /// so it uses the COM default VARIANT_BOOL, where -1 maps to true and 0 to false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809356)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        bool AddviaSQLStmt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string SQL, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vIDFieldIndex);
        
        /// <summary>
        /// FormToCenterOn must be passed by ref and may be replaced by the COM side. bCancel
        /// defaults to false and is copied back, so the caller can read a changed value after the
        /// call. If bNoUI is omitted, C# passes false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void EndCreate([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object FormToCenterOn, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.DefaultParameterValue(false)] ref bool bCancel, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional()] bool bNoUI);
        
        /// <summary>
        /// Unlike the form interfaces, the session context is passed by ref In/Out, so the caller's
        /// variable can be replaced by the object the COM side returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809362)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Init([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref DRAVOLIN.IBBSessionContext qsc);
        
        /// <summary>
        /// Like every non-placeholder member, it relies on the runtime wrapper and returns no
        /// status; errors arrive as exceptions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809363)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void CloseDown();
        
        /// <summary>
        /// The parameter order is fixed by the COM signature, so use named arguments to skip
        /// optional ones. For example, Create(t, "P", ref form) sends sDescription "", lSystemID 0,
        /// bOthersMayExecute true, bOthersMayModify true and bHidden false. The ref string and ref
        /// bool values are copied back after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809364)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        bool Create([System.Runtime.InteropServices.In()] DRAVOLIN.bbSearchTypes SearchType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sFromProcessName, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object FormToCenterOn, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.DefaultParameterValue("")] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sDescription, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.DefaultParameterValue(0)] int lSystemID, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sDefaultQName, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.DefaultParameterValue(true)] ref bool bOthersMayExecute, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.DefaultParameterValue(true)] ref bool bOthersMayModify, [System.Runtime.InteropServices.In()] bool bHidden = false);
        
        /// <summary>
        /// SearchType is a plain int here, unlike the bbSearchTypes enum in Create, so an enum
        /// value has to be cast. For example, CreateWithoutPrompt(t, p, name, ref d) sends
        /// bOthersExecute true, bOthersModify true, lIncludeIn 0, bHidden false and bForceOverWrite
        /// false. Only sDescription is passed by ref and copied back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809372)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        bool CreateWithoutPrompt([System.Runtime.InteropServices.In()] int SearchType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sFromProcessName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sQName, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.DefaultParameterValue("")] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sDescription, [System.Runtime.InteropServices.In()] bool bOthersExecute = true, [System.Runtime.InteropServices.In()] bool bOthersModify = true, [System.Runtime.InteropServices.In()] int lIncludeIn = 0, [System.Runtime.InteropServices.In()] bool bHidden = false, [System.Runtime.InteropServices.In()] bool bForceOverWrite = false);
    }
}
