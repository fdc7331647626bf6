/*
 * Declares .NET views of COM objects that handle address links, address processing parameters,
 * address search, adjustment forms, adjustment payments and an adjustment server, so managed code
 * can call them through runtime-callable wrappers. Each interface is matched to its COM
 * counterpart by the GUID on it. Methods bind to native vtable slots by declaration order and to
 * late-bound calls by their DispIds. The interfaces hand each other's types along:
 * _CAdjustmentServer returns CAdjustmentPayments, whose Item yields CAdjustmentPayment, which in
 * turn returns CAppliedInstallments. Five of the nine interfaces pair an Init that takes an
 * IBBSessionContext with a CloseDown, although nothing in these declarations enforces any call
 * order.
 */
namespace DRAVOLIN {

    using System.Runtime.InteropServices;
    using System;
    
    
    /// <summary>
    /// ComImport means there is no managed body; the runtime forwards every call to the COM object.
    /// The GUID is the interface ID used when a wrapper is cast to this type, so changing it makes
    /// that cast fail. DefaultMember("Item") together with DispId 0 on Item makes Item the default
    /// member, so late-bound and indexer-style access resolves to it.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4304)))]
    [System.Reflection.DefaultMemberAttribute("Item")]
    [System.Runtime.InteropServices.GuidAttribute("9D8694A5-4B9B-11D4-80B5-00B0D0119B1C")]
    public interface _CAddressLinks : System.Collections.IEnumerable {
        
        /// <summary>
        /// Restricted slot with PreserveSig, so any HRESULT it returns is discarded rather than
        /// thrown. With no InterfaceType attribute the interface is dual, so this is the first slot
        /// after the IUnknown and IDispatch methods. Because ComImport methods bind by position,
        /// removing or reordering these reserved slots would shift BreakLink, Count and every later
        /// method onto the wrong native function.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60020000)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void Missing7();
        
        /// <summary>
        /// Second reserved position; only its place in the order matters, not its name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60020001)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void Missing8();
        
        /// <summary>
        /// Third reserved position, kept in sequence with the DispIds 0x60020000 onward.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60020002)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void Missing9();
        
        /// <summary>
        /// Fourth reserved position; its DispId continues the run one past the previous slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60020003)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void Missing10();
        
        /// <summary>
        /// Fifth reserved position; it must stay ahead of BreakLink.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60020004)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void Missing11();
        
        /// <summary>
        /// Last of the six reserved positions in this interface. BreakLink immediately follows it,
        /// in the seventh slot after IDispatch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60020005)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void Missing12();
        
        /// <summary>
        /// Not marked PreserveSig, so a failing HRESULT from the COM object reaches the caller as
        /// an exception instead of being ignored. The ID goes across by value as a 32-bit integer,
        /// and no result comes back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60030007)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BreakLink([System.Runtime.InteropServices.InAttribute()] int lID);
        
        /// <summary>
        /// Declared as a method rather than a property, so C# callers must write Count() with
        /// parentheses. The native 32-bit result is returned unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x6003000A)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Count();
        
        /// <summary>
        /// COM interop marshals bool here as a VARIANT_BOOL by default, and the wrapper converts it
        /// to a managed bool. The ID goes in by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x6003000D)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsMember([System.Runtime.InteropServices.InAttribute()] int lConstitAddressID);
        
        /// <summary>
        /// DispId 0 is DISPID_VALUE, the COM default member. vIndex is marshaled as a VARIANT, so
        /// any value convertible to a VARIANT can be passed. Which kinds of index the object
        /// accepts, and how it reacts to one it cannot find, is decided on the COM side; a failing
        /// HRESULT surfaces as an exception. The returned interface pointer is wrapped as
        /// CAddressLink.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        CAddressLink Item(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object vIndex);
        
        /// <summary>
        /// The VARIANT result becomes whatever managed type matches its variant type. Callers
        /// therefore have to check the runtime type before casting it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x6003000E)))]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object Keys();
        
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the object's IEnumVARIANT in a
        /// managed IEnumerator, so foreach works on this interface and each element comes back as
        /// object. The new modifier hides IEnumerable.GetEnumerator so that the COM slot is the one
        /// called. The marshaler name is split across string literals that concatenate into one
        /// assembly-qualified name, and every character must survive an edit.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, C" +
            "ustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a" +
            "3a")]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Unlike the collections, this interface has no default member and does not inherit
    /// IEnumerable. Its callable members are Init, ShowForm and CloseDown, in that vtable order.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4304)))]
    [System.Runtime.InteropServices.GuidAttribute("A8E1EB6F-65C2-11D5-8044-00E0290ECC04")]
    public interface _CAddressLinksForm {
        
        /// <summary>
        /// This interface has only three reserved slots, so Init sits in the fourth position after
        /// IDispatch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60020000)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void Missing7();
        
        /// <summary>
        /// Second of three reserved positions; keep it in place so Init's slot does not move.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60020001)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void Missing8();
        
        /// <summary>
        /// Third reserved position, directly ahead of Init.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60020002)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void Missing9();
        
        /// <summary>
        /// oSC and oAddressLinks are [In, Out] ref interface pointers, so the COM object may
        /// replace them and the marshaler writes the new references back into the caller's
        /// variables. bAllowBreakLinks travels by value. oFormToCenterOn is optional for COM
        /// callers and, when supplied, must be something that can be passed as an IDispatch
        /// pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60030003)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Init(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.OutAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
                    ref IBBSessionContext oSC, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.OutAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
                    ref IBBUICollection oAddressLinks, 
                    [System.Runtime.InteropServices.InAttribute()]
                    bool bAllowBreakLinks, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.OutAttribute()]
                    [System.Runtime.InteropServices.OptionalAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
                    ref object oFormToCenterOn);
        
        /// <summary>
        /// Takes no arguments, unlike _CAddressSearchForm.ShowForm. For this form the object to
        /// center on is supplied through Init instead.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60030004)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShowForm();
        
        /// <summary>
        /// No PreserveSig, so a failure during shutdown reaches the caller as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60030005)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CloseDown();
    }    

    /// <summary>
    /// No reserved slots are declared, so CloseDown occupies the first position after IDispatch and
    /// Init the second. That order has to stay as written even though CloseDown is listed first.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4304)))]
    [System.Runtime.InteropServices.GuidAttribute("9D8694F9-4B9B-11D4-80B5-00B0D0119B1C")]
    public interface _CAddressProcessParams {
        
        /// <summary>
        /// Bound to the first vtable slot; moving it below Init would swap which native function
        /// each name calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60030012)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CloseDown();
        
        /// <summary>
        /// The session context goes [In, Out] by reference, so the COM object may hand back a
        /// different context in the caller's variable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60030013)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Init(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.OutAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
                    ref IBBSessionContext oSC);
    }
    
    /// <summary>
    /// Declares a single callable member, SetParameters, which accepts two CAddressProcessParams
    /// objects.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4304)))]
    [System.Runtime.InteropServices.GuidAttribute("9D8694FF-4B9B-11D4-80B5-00B0D0119B1C")]
    public interface _CAddressProcessor {
        
        /// <summary>
        /// Both arguments are [In, Out] refs. On a ComImport interface C# lets callers leave out
        /// the ref keyword, but then any object the COM side writes back goes into a hidden
        /// temporary and is lost to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60030015)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetParameters(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.OutAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
                    ref CAddressProcessParams oIndividualParams, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.OutAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
                    ref CAddressProcessParams oOrgParams);
    }

    /// <summary>
    /// Init here takes the session context by value ([In] only), unlike _CAddressLinksForm, so
    /// nothing is written back to the caller.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4304)))]
    [System.Runtime.InteropServices.GuidAttribute("A8CB8BDB-AE67-48B4-B64C-2B03335862CC")]
    public interface _CAddressSearchForm {
        
        /// <summary>
        /// Reserved position; the three reserved slots here put Init in the fourth position after
        /// IDispatch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60020000)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void Missing7();
        
        /// <summary>
        /// Second reserved position for this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60020001)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void Missing8();
        
        /// <summary>
        /// Third reserved position, directly ahead of Init.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60020002)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void Missing9();
        
        /// <summary>
        /// Passed by value as an interface pointer, so any replacement made by the COM side never
        /// reaches the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60030004)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Init(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
                    IBBSessionContext oSC);
        
        /// <summary>
        /// A failing HRESULT from shutdown reaches the caller as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60030005)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CloseDown();
        
        /// <summary>
        /// The optional form to center on is passed one way only, as an IDispatch pointer, and no
        /// value comes back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60030006)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShowForm(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.OptionalAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
                    object oFormToCenterOn);
    }

    /// <summary>
    /// Combines a GiftObject property, declared as explicit accessor methods, with the usual Init,
    /// ShowForm and CloseDown members.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4304)))]
    [System.Runtime.InteropServices.GuidAttribute("8396E8C2-4D15-11D4-80B5-00B0D0119B1C")]
    public interface _CAdjustmentForm {
        
        /// <summary>
        /// Reserved position; together with the next two it puts get_GiftObject in the fourth slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60020000)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void Missing7();
        
        /// <summary>
        /// Second reserved position for this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60020001)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void Missing8();
        
        /// <summary>
        /// Third reserved position; the GiftObject accessors follow it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60020002)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void Missing9();
        
        /// <summary>
        /// SpecialName and the DispId shared with set_GiftObject mark these two methods as the get
        /// and put halves of one COM property. The interface declares no C# property, so callers
        /// invoke them as methods, and the getter must stay directly before the setter in vtable
        /// order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x68030001)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        IBBDataObject get_GiftObject();
        
        /// <summary>
        /// The setter takes the object as an [In, Out] ref. The caller supplies a variable, and if
        /// the COM side rewrites it, the new reference lands in that variable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x68030001)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_GiftObject(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.OutAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
                    ref IBBDataObject oGiftObject);
        
        /// <summary>
        /// Here the session context goes in by value, so nothing is written back to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60030004)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Init(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
                    IBBSessionContext oSC);
        
        /// <summary>
        /// A failing HRESULT from shutdown reaches the caller as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60030005)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CloseDown();
        
        /// <summary>
        /// All four parameters are optional. DefaultParameterValue(false) means that omitting
        /// bModal or bViewOnly from C# passes false for each. For example, ShowForm() with no
        /// arguments asks for a non-modal form that is not view-only. The three ref parameters are
        /// [In, Out], so the COM object may change the caller's form, move server and view-only
        /// values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60030006)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShowForm(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.OptionalAttribute()]
                    [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)]
                    bool bModal, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.OutAttribute()]
                    [System.Runtime.InteropServices.OptionalAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
                    ref object oFormToCenterOn, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.OutAttribute()]
                    [System.Runtime.InteropServices.OptionalAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
                    ref IBBMoveServer oMoveServer, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.OutAttribute()]
                    [System.Runtime.InteropServices.OptionalAttribute()]
                    [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)]
                    ref bool bViewOnly);
    }
    
    /// <summary>
    /// Twelve reserved positions, Missing7 through Missing18, come before the single callable
    /// member. This puts AppliedInstallments in the thirteenth slot after IDispatch, so none of
    /// these slots may be dropped.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4304)))]
    [System.Runtime.InteropServices.GuidAttribute("EFE4531D-4B9B-11D4-80B5-00B0D0119B1C")]
    public interface _CAdjustmentPayment {
        
        /// <summary>
        /// First of twelve reserved positions; any HRESULT it returns is discarded because of
        /// PreserveSig.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60020000)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void Missing7();
        
        /// <summary>
        /// Second reserved position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60020001)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void Missing8();
        
        /// <summary>
        /// Third reserved position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60020002)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void Missing9();
        
        /// <summary>
        /// Fourth reserved position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60020003)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void Missing10();
        
        /// <summary>
        /// Fifth reserved position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60020004)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void Missing11();
        
        /// <summary>
        /// Sixth reserved position, halfway through the run.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60020005)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void Missing12();
        
        /// <summary>
        /// Seventh reserved position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60020006)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void Missing13();
        
        /// <summary>
        /// Eighth reserved position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60020007)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void Missing14();
        
        /// <summary>
        /// Ninth reserved position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60020008)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void Missing15();
        
        /// <summary>
        /// Tenth reserved position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60020009)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void Missing16();
        
        /// <summary>
        /// Eleventh reserved position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x6002000A)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void Missing17();
        
        /// <summary>
        /// Twelfth and last reserved position, directly ahead of AppliedInstallments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x6002000B)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void Missing18();
        
        /// <summary>
        /// The returned interface pointer is wrapped as CAppliedInstallments. A failure reaches the
        /// caller as an exception rather than as a null result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60030029)))]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        CAppliedInstallments AppliedInstallments();
    }
    
    /// <summary>
    /// Follows the same collection pattern as _CAddressLinks, with Validate added after the
    /// enumerator. The vtable order Count, IsMember, Item, GetEnumerator, Validate must be kept
    /// exactly.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4304)))]
    [System.Reflection.DefaultMemberAttribute("Item")]
    [System.Runtime.InteropServices.GuidAttribute("EFE45321-4B9B-11D4-80B5-00B0D0119B1C")]
    public interface _CAdjustmentPayments : System.Collections.IEnumerable {
        
        /// <summary>
        /// Reserved position; three of them precede Count in this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60020000)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void Missing7();
        
        /// <summary>
        /// Second reserved position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60020001)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void Missing8();
        
        /// <summary>
        /// Third reserved position, directly ahead of Count.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60020002)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void Missing9();
        
        /// <summary>
        /// A method rather than a property, so callers write Count(); the 32-bit result comes
        /// straight from the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60030006)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Count();
        
        /// <summary>
        /// The payment ID goes in by value as a 32-bit integer. The VARIANT_BOOL result is
        /// converted to a managed bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60030009)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsMember([System.Runtime.InteropServices.InAttribute()] int lAdjustmentPaymentId);
        
        /// <summary>
        /// The DISPID_VALUE default member. The index is marshaled as a VARIANT, the returned
        /// pointer is wrapped as CAdjustmentPayment, and an index the object rejects surfaces as an
        /// exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        CAdjustmentPayment Item(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object vIndex);
        
        /// <summary>
        /// Wraps the object's IEnumVARIANT so foreach works, with each element arriving as object.
        /// Unlike in _CAddressLinks, this slot is not the last one, because Validate follows it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, C" +
            "ustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a" +
            "3a")]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Takes nothing and returns nothing. Any failing HRESULT it produces reaches the caller as
        /// an exception, which is the only way a result from this call can be observed here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x6003000A)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Validate();
    }

    /// <summary>
    /// Groups Init and CloseDown, adding, editing and removing adjustments that come back as
    /// _IBBAdjustment, Validate and Save, access to the payment and work-installment collections, a
    /// currency total per installment, and LoadMappingInfo.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4304)))]
    [System.Runtime.InteropServices.GuidAttribute("EFE45328-4B9B-11D4-80B5-00B0D0119B1C")]
    public interface _CAdjustmentServer {
        
        /// <summary>
        /// Reserved position; three of them put Init in the fourth slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60020000)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void Missing7();
        
        /// <summary>
        /// Second reserved position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60020001)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void Missing8();
        
        /// <summary>
        /// Third reserved position, directly ahead of Init.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60020002)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void Missing9();
        
        /// <summary>
        /// Both the session context and the CGift are [In, Out] refs. Either may be replaced by the
        /// COM object and written back into the caller's variables.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60030002)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Init(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.OutAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
                    ref IBBSessionContext oSC, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.OutAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
                    ref CGift oGift);
        
        /// <summary>
        /// No PreserveSig, so a failure during shutdown surfaces as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60030003)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CloseDown();
        
        /// <summary>
        /// The returned interface pointer is wrapped as _IBBAdjustment. A failure to add surfaces
        /// as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60030004)))]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        _IBBAdjustment AddAdjustment();
        
        /// <summary>
        /// The argument is an [In, Out] VARIANT, so any VARIANT-convertible value can be passed,
        /// and the caller's variable may hold a different value afterwards. What the object accepts
        /// is decided on the COM side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60030005)))]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        _IBBAdjustment EditAdjustment(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.OutAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    ref object vAdjustmentOrKey);
        
        /// <summary>
        /// Uses the same [In, Out] VARIANT marshaling as EditAdjustment. A value the object rejects
        /// surfaces as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60030006)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveAdjustment(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.OutAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    ref object vAdjustmentOrKey);
        
        /// <summary>
        /// Returns nothing; a failing HRESULT reaches the caller as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60030007)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Validate();
        
        /// <summary>
        /// Returns nothing; a failing HRESULT reaches the caller as an exception. These
        /// declarations do not impose any order between Save and Validate.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60030008)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Save();
        
        /// <summary>
        /// The wrapped result exposes Count, Item, Validate and an enumerator through
        /// _CAdjustmentPayments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x60030009)))]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        CAdjustmentPayments AdjustmentPayments();
        
        /// <summary>
        /// The returned interface pointer is wrapped as CWorkInstallments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x6003000A)))]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        CWorkInstallments WorkInstallments();
        
        /// <summary>
        /// The result crosses as a COM CURRENCY, a 64-bit integer scaled by 10,000, and becomes a
        /// decimal with at most four fractional digits; for example, a native 1234500 arrives as
        /// 123.45. The installment argument, whatever its name, is marshaled as a VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x6003000B)))]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Currency)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        decimal GetTotalAmountAppliedToInstallment(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object lInstallmentId);
        
        /// <summary>
        /// Takes no arguments and returns no value; a failing HRESULT surfaces as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0x6003000C)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LoadMappingInfo();
    }
}
