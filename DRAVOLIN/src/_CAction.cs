/*
 * Declares a COM-imported dual interface through which .NET code calls an action object over COM.
 * The runtime binds each call either by vtable position or, late-bound, by DispId. Restricted
 * placeholder entries fill the leading slots. The callable members follow: Init with a session
 * context, loading by ID or by a unique field, Validate, Save, Delete, the CanBeSaved and
 * CanBeDeleted checks that report a denial through ref parameters, and CloseDown. The declaration
 * itself enforces no call order.
 */
using System;
using System.Runtime.InteropServices;
namespace DRAVOLIN
{
    /// <summary>
    /// The Guid must match the interface ID the COM object accepts in QueryInterface, or casting an
    /// object to this interface fails; FDual allows both vtable calls and IDispatch calls by the
    /// DispIds below.
    /// </summary>
    [Guid("F171179A-4B9D-11D4-80B5-00B0D0119B1C")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface _CAction
    {
        /// <summary>
        /// The slots from Missing7 to Missing45 must keep their count and order, because a
        /// ComImport interface assigns vtable slots by declaration position; removing one would
        /// shift Init and every later member onto the wrong native entry. FRestricted keeps them
        /// from late-bound callers.
        /// </summary>
        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743808)]
        void Missing7();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743809)]
        void Missing8();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743810)]
        void Missing9();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743811)]
        void Missing10();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743812)]
        void Missing11();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743813)]
        void Missing12();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743814)]
        void Missing13();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743815)]
        void Missing14();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743816)]
        void Missing15();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743817)]
        void Missing16();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743818)]
        void Missing17();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743819)]
        void Missing18();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743820)]
        void Missing19();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743821)]
        void Missing20();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743822)]
        void Missing21();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743823)]
        void Missing22();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743824)]
        void Missing23();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743825)]
        void Missing24();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743826)]
        void Missing25();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743827)]
        void Missing26();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743828)]
        void Missing27();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743829)]
        void Missing28();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743830)]
        void Missing29();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743831)]
        void Missing30();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743832)]
        void Missing31();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743833)]
        void Missing32();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743834)]
        void Missing33();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743835)]
        void Missing34();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743836)]
        void Missing35();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743837)]
        void Missing36();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743838)]
        void Missing37();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743839)]
        void Missing38();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743840)]
        void Missing39();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743841)]
        void Missing40();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743842)]
        void Missing41();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743843)]
        void Missing42();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743844)]
        void Missing43();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743845)]
        void Missing44();

        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743846)]
        void Missing45();

        /// <summary>
        /// The session context is passed by reference with In and Out, so the callee may replace
        /// the caller's variable; pass a variable and read it again afterwards if that matters.
        /// </summary>
        [DispId(1610809416)]
        void Init([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);

        [DispId(1610809418)]
        void CloseDown();

        /// <summary>
        /// When bReadOnly is omitted, the C# compiler writes false in at each call site, so
        /// changing this default only affects callers compiled afterwards.
        /// </summary>
        [DispId(1610809419)]
        void Load([In] int lID, [In] bool bReadOnly = false);

        [DispId(1610809449)]
        void Save();

        [DispId(1610809450)]
        void Delete();

        [DispId(1610809451)]
        void Validate();

        /// <summary>
        /// vFieldValue is marshalled as a VARIANT, so the value matching the field chosen by
        /// lUniqueField can be passed as any boxed type or string.
        /// </summary>
        [DispId(1610809455)]
        void LoadByField([In] bbACTIONUniqueFields lUniqueField, [In] [MarshalAs(UnmanagedType.Struct)] object vFieldValue);

        /// <summary>
        /// The answer comes back as the bool, and any denial is written into the two optional ref
        /// parameters; C# callers that want the reason or message must pass variables, and the
        /// callee may overwrite both.
        /// </summary>
        [DispId(1610809470)]
        bool CanBeDeleted([In] [Out] [Optional] ref bbCantSaveReasons lDeniedReason, [In] [Out] [Optional] [MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);

        /// <summary>
        /// This follows the same pattern as CanBeDeleted, with sDeniedMsg marshalled as a BSTR in
        /// both directions.
        /// </summary>
        [DispId(1610809471)]
        bool CanBeSaved([In] [Out] [Optional] ref bbCantSaveReasons lDeniedReason, [In] [Out] [Optional] [MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
    }
}
