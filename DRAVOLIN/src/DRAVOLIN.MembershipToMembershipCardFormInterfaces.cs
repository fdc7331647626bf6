/*
 * Declares managed views of four COM interfaces so .NET code can call a membership record object,
 * a membership card object and two form objects through COM interop. Each interface is marked
 * ComImport with a fixed GUID, so the runtime wraps an existing COM object and reaches these
 * methods through QueryInterface and vtable position rather than through any managed
 * implementation. Data goes in as session contexts, integer IDs, VARIANTs and IDispatch
 * references, and many parameters are in/out references that the COM side may replace. Nothing
 * here holds state or enforces a call order, so any sequence among Init, Load, ShowForm, Save and
 * CloseDown is left to callers and the COM objects.
 */
namespace DRAVOLIN
{
    /// <summary>
    /// The GUID must match an interface ID the COM object answers to in QueryInterface, or casting
    /// a runtime callable wrapper to this type throws InvalidCastException. There is no
    /// InterfaceType attribute, so the runtime treats this ComImport interface as dual. The
    /// TypeLibType value 4304 combines the hidden, dual, nonextensible and dispatchable flags of
    /// TypeLibTypeFlags. ComConversionLoss records that the type library held detail this
    /// declaration could not express. Declaration order is the vtable layout: 39 restricted entries
    /// come first, then ten named methods.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(((System.Int16)(4304)))]
    [System.Runtime.InteropServices.Guid("2E649711-4B9C-11D4-80B5-00B0D0119B1C")]
    [System.Runtime.InteropServices.ComConversionLoss()]
    public interface _CMembership
    {
        /// <summary>
        /// Missing7 through Missing45 hold vtable slots only. Their DispIds rise by one from
        /// 1610743808 to 1610743846, and TypeLibFunc(1) marks each one as restricted. They must
        /// stay in place and in order, because the runtime finds CloseDown and every later method
        /// by counting declarations, and removing one entry would send each later call to the wrong
        /// native function. PreserveSig stops a failing HRESULT from these slots from becoming an
        /// exception, and with a void signature that result is simply dropped.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743808)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing7();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743809)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing8();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743810)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing9();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743811)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing10();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743812)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing11();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743813)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing12();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743814)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing13();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743815)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing14();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743816)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing15();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743817)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing16();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743818)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing17();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743819)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing18();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743820)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing19();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743821)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing20();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743822)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing21();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743823)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing22();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743824)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing23();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743825)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing24();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743826)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing25();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743827)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing26();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743828)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing27();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743829)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing28();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743830)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing29();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743831)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing30();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743832)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing31();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743833)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing32();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743834)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing33();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743835)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing34();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743836)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing35();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743837)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing36();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743838)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing37();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743839)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing38();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743840)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing39();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743841)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing40();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743842)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing41();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743843)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing42();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743844)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing43();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743845)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing44();

        /// <summary>
        /// Missing45 is the last restricted slot, with DispId 1610743846. CloseDown follows it
        /// directly in the vtable even though its DispId jumps to 1610809413, because slot position
        /// and DispId are independent of each other.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743846)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing45();

        /// <summary>
        /// CloseDown and the nine methods after it lack PreserveSig, so the interop layer turns a
        /// failing HRESULT from the COM object into a managed exception, typically COMException,
        /// instead of returning it. Their DispIds are not contiguous (1610809413 here, then
        /// 1610809426 for Init), so the DispId of a neighbouring entry cannot be worked out by
        /// counting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809413)]
        void CloseDown();

        /// <summary>
        /// oSessionContext is passed by reference and marked both In and Out. The caller's variable
        /// goes across as an interface pointer and can come back holding a different reference if
        /// the COM side assigns to it. Because this is a ComImport method, C# also lets the
        /// argument be passed without the ref keyword; the compiler then uses a temporary, and any
        /// value written back is lost.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809426)]
        void Init([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.Out()] ref DRAVOLIN.IBBSessionContext oSessionContext);

        /// <summary>
        /// lID is a 32-bit integer, so an ID outside Int32 range cannot be passed. bReadOnly has a
        /// C# default of false, so Load(5) sends lID 5 with bReadOnly false. The Boolean is
        /// marshaled as a VARIANT_BOOL, the default for COM interface parameters, and what a
        /// read-only load changes is decided by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809427)]
        void Load([System.Runtime.InteropServices.In()] System.Int32 lID, [System.Runtime.InteropServices.In()] System.Boolean bReadOnly = false);

        /// <summary>
        /// Save takes and returns nothing. A refusal can reach the caller only as an exception
        /// raised from the returned HRESULT, whereas CanBeSaved reports a reason through its out
        /// parameters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809429)]
        void Save();

        /// <summary>
        /// Validate has the same empty signature as Save, so its only signal to managed code is
        /// either a normal return or an exception converted from a failing HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809430)]
        void Validate();

        /// <summary>
        /// Delete reports failure only through the converted HRESULT. CanBeDeleted is the declared
        /// member that hands back a denial reason and message for deletion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809465)]
        void Delete();

        /// <summary>
        /// lUniqueField picks which unique field to match, using the bbMEMBERSHIPUniqueFields enum.
        /// vFieldValue is an object marshaled as UnmanagedType.Struct, which is a VARIANT. A boxed
        /// Int32 travels as VT_I4, a string as VT_BSTR and null as VT_EMPTY, so the COM object sees
        /// the runtime type of the value as well as its content.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809466)]
        void LoadByField([System.Runtime.InteropServices.In()] DRAVOLIN.bbMEMBERSHIPUniqueFields lUniqueField, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vFieldValue);

        /// <summary>
        /// Returns the transaction as an interface pointer wrapped in a runtime callable wrapper
        /// typed CMembershipTransaction. Every call goes to the COM object, and nothing in this
        /// declaration caches the result. The wrapper keeps the underlying object alive until the
        /// wrapper is collected or released.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809467)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DRAVOLIN.CMembershipTransaction CurrentTransaction();

        /// <summary>
        /// Both parameters are optional ref values marked In and Out. C# allows ref arguments to be
        /// omitted on COM interop calls, so CanBeDeleted() compiles, and the reason and message
        /// then land in discarded temporaries. When variables are passed, lDeniedReason receives a
        /// bbCantSaveReasons value and sDeniedMsg a BSTR converted to a managed string. The bool
        /// result comes back as a VARIANT_BOOL: zero maps to false and any nonzero value to true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809470)]
        System.Boolean CanBeDeleted([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.Optional()] ref DRAVOLIN.bbCantSaveReasons lDeniedReason, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sDeniedMsg);

        /// <summary>
        /// Uses the same parameter shape and marshaling as CanBeDeleted, including the
        /// bbCantSaveReasons enum for the reason. Pass variables to learn why saving is refused, or
        /// omit both arguments to get only the true or false answer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809471)]
        System.Boolean CanBeSaved([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.Optional()] ref DRAVOLIN.bbCantSaveReasons lDeniedReason, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sDeniedMsg);
    }

    /// <summary>
    /// Carries the same 4304 type-library flags but has no restricted placeholder slots. Its first
    /// declared method, CloseDown, therefore sits right after the IUnknown and IDispatch slots the
    /// runtime supplies for a dual interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(((System.Int16)(4304)))]
    [System.Runtime.InteropServices.Guid("24D45050-4D16-11D4-80B5-00B0D0119B1C")]
    public interface _CMembershipBenefitsForm
    {
        /// <summary>
        /// CloseDown here has DispId 1610809345, the same DispId that _CMembershipCardForm gives to
        /// Init. DispIds are scoped to each interface, so a member copied between these interfaces
        /// cannot keep its DispId or position unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809345)]
        void CloseDown();

        /// <summary>
        /// oSC goes in by value as an interface pointer, while oTransaction is an in/out IDispatch
        /// reference, so the form can put a different transaction object into the caller's
        /// variable. Whatever is passed for oTransaction has to be reachable through IDispatch.
        /// bEditable defaults to true, so Init(sc, ref tx) passes true. The card form, by contrast,
        /// takes its editable flag in ShowForm.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809346)]
        void Init([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DRAVOLIN.IBBSessionContext oSC, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oTransaction, [System.Runtime.InteropServices.In()] System.Boolean bEditable = true);

        /// <summary>
        /// All three parameters are marked Optional. bModal carries DefaultParameterValue(false).
        /// bDoNotCloseDataObject declares no default, so an omitted value goes across as false, the
        /// default of bool. oFormToCenterOn is an in/out IDispatch reference that can be left out
        /// of a C# call because the interface is ComImport.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809347)]
        void ShowForm([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(false)] System.Boolean bModal, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oFormToCenterOn, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] System.Boolean bDoNotCloseDataObject);
    }

    /// <summary>
    /// Every member declared here is a restricted placeholder: Missing7 through Missing24, eighteen
    /// entries with DispIds 1610743808 to 1610743825, matching the first eighteen entries of
    /// _CMembership by name and DispId. A reference typed as this interface therefore offers no
    /// named method to managed callers, and its use rests on the GUID that QueryInterface checks.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(((System.Int16)(4304)))]
    [System.Runtime.InteropServices.Guid("2E6496EA-4B9C-11D4-80B5-00B0D0119B1C")]
    public interface _CMembershipCard
    {
        /// <summary>
        /// These slots keep the same count and order rules as in _CMembership, with identical
        /// attributes entry for entry. The GUID differs, though, so a cast turns one type into the
        /// other only when the COM object answers both interface IDs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743808)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing7();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743809)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing8();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743810)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing9();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743811)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing10();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743812)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing11();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743813)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing12();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743814)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing13();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743815)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing14();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743816)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing15();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743817)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing16();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743818)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing17();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743819)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing18();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743820)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing19();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743821)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing20();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743822)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing21();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743823)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing22();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743824)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing23();

        /// <summary>
        /// Missing24 is the last declared slot. Any method declared after it must match the
        /// position it holds in the native vtable, because the runtime does not compare the managed
        /// layout with the native one when it loads the type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743825)]
        [System.Runtime.InteropServices.TypeLibFunc(((System.Int16)(1)))]
        void Missing24();
    }

    /// <summary>
    /// Declares three methods, with Init first and CloseDown last. That is the opposite of where
    /// CloseDown sits in _CMembershipBenefitsForm, so code driving both forms cannot assume they
    /// share slots or DispIds.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(((System.Int16)(4304)))]
    [System.Runtime.InteropServices.Guid("24D4506C-4D16-11D4-80B5-00B0D0119B1C")]
    public interface _CMembershipCardForm
    {
        /// <summary>
        /// All three arguments are in/out references, including lCardID, so the COM side may write
        /// back a different session, membership object or card ID. oMembership travels as
        /// IDispatch, so the object passed must expose IDispatch. If a caller omits the ref
        /// keyword, which C# permits on ComImport methods, the compiler uses temporaries and any
        /// written-back value is lost.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809345)]
        void Init([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref DRAVOLIN.IBBSessionContext oSession, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oMembership, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref System.Int32 lCardID);

        /// <summary>
        /// Every parameter is an optional in/out reference. bModal defaults to false and bEditable
        /// to true, while oFormToCenterOn and oMoveServer declare no default. A call that passes
        /// variables may find them changed afterwards, while omitted arguments go through compiler
        /// temporaries holding the defaults. oMoveServer is marshaled as an IBBMoveServer interface
        /// pointer, not as IDispatch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809346)]
        void ShowForm([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(false)] ref System.Boolean bModal, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oFormToCenterOn, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(true)] ref System.Boolean bEditable, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref DRAVOLIN.IBBMoveServer oMoveServer);

        /// <summary>
        /// CloseDown is declared last, so it takes the third slot of this interface after the
        /// dispatch slots, and its DispId 1610809347 follows ShowForm's directly. Like the other
        /// methods here without PreserveSig, a failing HRESULT from it raises a managed exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809347)]
        void CloseDown();
    }
}
