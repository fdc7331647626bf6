/*
 * Declares three COM interfaces through which managed code calls into an unmanaged component: one
 * with save, validate, load and delete operations, one that sets up and shows a form, and one with
 * a single validation call. Each interface is matched by its Guid. The runtime calls each method
 * through the vtable slot given by its place in the declaration, so the leading placeholder
 * entries push the usable methods onto their proper slots. A COM object is reached by casting it
 * to one of these interfaces. Parameters marked ref with In and Out let the component hand a
 * changed value back to the caller.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    /// <summary>
    /// The Guid is the interface identifier the runtime asks the COM object for when it is cast to
    /// this type, so it must stay exactly as the component exposes it. ComImport sends every call
    /// to the COM object rather than to managed code.
    /// </summary>
    [ComImport]
    [Guid("DBFD29F3-506D-460E-87A7-69292DF3E480")]
    [TypeLibType(4304)]
    public interface _CFinancial2
    {
        /// <summary>
        /// This entry and each MissingN after it, through Missing48, takes up one vtable slot, in
        /// order. Removing, adding or reordering any of them would shift CloseDown and every later
        /// method onto the wrong slot, so the wrong native function would be called. With
        /// PreserveSig on a void method, the returned HRESULT is dropped rather than thrown.
        /// </summary>
        [DispId(1610743808)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing7();
        [DispId(1610743809)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        [TypeLibFunc(1)]
        void Missing9();
        [DispId(1610743811)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(1)]
        [DispId(1610743812)]
        void Missing11();
        [DispId(1610743813)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing12();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(1)]
        [DispId(1610743814)]
        void Missing13();
        [DispId(1610743815)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing14();
        [TypeLibFunc(1)]
        [DispId(1610743816)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing15();
        [DispId(1610743817)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing16();
        [TypeLibFunc(1)]
        [DispId(1610743818)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing17();
        [DispId(1610743819)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing18();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(1)]
        [DispId(1610743820)]
        void Missing19();
        [DispId(1610743821)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing20();
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743822)]
        void Missing21();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743823)]
        [TypeLibFunc(1)]
        void Missing22();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743824)]
        [TypeLibFunc(1)]
        void Missing23();
        [DispId(1610743825)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing24();
        [TypeLibFunc(1)]
        [DispId(1610743826)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing25();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743827)]
        [TypeLibFunc(1)]
        void Missing26();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(1)]
        [DispId(1610743828)]
        void Missing27();
        [TypeLibFunc(1)]
        [DispId(1610743829)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing28();
        [DispId(1610743830)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing29();
        [DispId(1610743831)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(1)]
        void Missing30();
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743832)]
        void Missing31();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(1)]
        [DispId(1610743833)]
        void Missing32();
        [DispId(1610743834)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing33();
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743835)]
        void Missing34();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(1)]
        [DispId(1610743836)]
        void Missing35();
        [DispId(1610743837)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(1)]
        void Missing36();
        [TypeLibFunc(1)]
        [DispId(1610743838)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing37();
        [DispId(1610743839)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(1)]
        void Missing38();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(1)]
        [DispId(1610743840)]
        void Missing39();
        [DispId(1610743841)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing40();
        [TypeLibFunc(1)]
        [DispId(1610743842)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing41();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743843)]
        [TypeLibFunc(1)]
        void Missing42();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(1)]
        [DispId(1610743844)]
        void Missing43();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(1)]
        [DispId(1610743845)]
        void Missing44();
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743846)]
        void Missing45();
        [DispId(1610743847)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing46();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743848)]
        [TypeLibFunc(1)]
        void Missing47();
        /// <summary>
        /// Missing48 is the last placeholder, at DispId 1610743849. The DispIds in this run rise by
        /// one per entry from 1610743808 at Missing7, the same starting value the other two
        /// interfaces use for their placeholders.
        /// </summary>
        [DispId(1610743849)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing48();

        /// <summary>
        /// This is the first callable member. Unlike the placeholders it has no PreserveSig, so a
        /// failing HRESULT from the component surfaces as an exception in the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809400)]
        void CloseDown();
        /// <summary>
        /// The session context is passed by reference with In and Out, so the component may replace
        /// the caller's reference. After the call, the caller's variable holds whatever the
        /// component left in it.
        /// </summary>
        [DispId(1610809408)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
        /// <summary>
        /// Save and Validate take no arguments, so they can only work on state the COM object
        /// already holds from earlier calls.
        /// </summary>
        [DispId(1610809411)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Save();
        [DispId(1610809412)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Validate();

        /// <summary>
        /// The bool result answers the question. The two by-reference parameters let the component
        /// hand back a reason code and a message, which is marshaled as a BSTR. Both are Optional,
        /// so a caller may leave them out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809451)]
        bool CanBeDeleted([In][Out][Optional] ref bbCantSaveReasons lDeniedReason, [In][Out][Optional][MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
        /// <summary>
        /// This has the same shape as CanBeDeleted, applied to saving. A caller that wants the
        /// reason must pass variables for lDeniedReason and sDeniedMsg rather than omit them, since
        /// those are the only way the values come back.
        /// </summary>
        [DispId(1610809452)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CanBeSaved([In][Out][Optional] ref bbCantSaveReasons lDeniedReason, [In][Out][Optional][MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);

        /// <summary>
        /// Loads by the integer lID. bReadOnly defaults to false, so a caller that omits it passes
        /// false.
        /// </summary>
        [DispId(1610809458)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Load([In] int lID, [In] bool bReadOnly = false);
        /// <summary>
        /// lUniqueField selects which field to match and vFieldValue carries the value.
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT; for example, an
        /// int boxed into vFieldValue travels as a VARIANT holding a 32-bit integer.
        /// </summary>
        [DispId(1610809459)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadByField([In] bbFINANCIAL2UniqueFields lUniqueField, [In][MarshalAs(UnmanagedType.Struct)] object vFieldValue);
        /// <summary>
        /// Takes lConstituentID rather than the lID that Load uses, plus the same bReadOnly flag
        /// defaulting to false.
        /// </summary>
        [DispId(1610809460)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadPrimaryBank([In] int lConstituentID, [In] bool bReadOnly = false);
        /// <summary>
        /// Takes no arguments, so it acts on whatever the object holds at the time of the call.
        /// CanBeDeleted is the member that reports beforehand whether deleting is allowed.
        /// </summary>
        [DispId(1610809465)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
    }

    /// <summary>
    /// This is a separate interface with its own Guid, and a COM object is reached through it only
    /// if it answers to that identifier. Its vtable layout is independent of _CFinancial2, even
    /// though both begin with placeholders that have the same names.
    /// </summary>
    [ComImport]
    [TypeLibType(4304)]
    [Guid("BFCA9913-7E15-4DE7-8158-918559F2EF56")]
    public interface _CFinancial2Form
    {
        /// <summary>
        /// Missing7 through Missing12 hold the slots ahead of the MoveServer accessors. Their count
        /// and order must stay as declared, or get_MoveServer and everything after it would bind to
        /// the wrong slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        [TypeLibFunc(1)]
        void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        [TypeLibFunc(1)]
        void Missing8();
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(1)]
        void Missing9();
        [TypeLibFunc(1)]
        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing10();
        [TypeLibFunc(1)]
        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing11();
        [DispId(1610743813)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing12();
        /// <summary>
        /// get_MoveServer and set_MoveServer share DispId 1745027075, as a property get and put
        /// pair do. SpecialName marks them as accessor methods, and each takes its own vtable slot
        /// in this order, get before set.
        /// </summary>
        [DispId(1745027075)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBMoveServer get_MoveServer();
        /// <summary>
        /// The new IBBMoveServer is passed by reference with In and Out, so the component can also
        /// change the caller's variable during the put.
        /// </summary>
        [DispId(1745027075)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_MoveServer([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer __MIDL_2795);
        /// <summary>
        /// oSC is an IBBSessionContext passed by reference, like the one in _CFinancial2.Init.
        /// oFormToCenterOn is an optional object marshaled as IDispatch and also passed by
        /// reference, and bReadOnly defaults to false.
        /// </summary>
        [DispId(1610809353)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC, [In][Out][Optional][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In] bool bReadOnly = false);
        /// <summary>
        /// bOKCancel defaults to false when omitted. It is a plain In value, so nothing flows back
        /// through it.
        /// </summary>
        [DispId(1610809354)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowForm([In] bool bOKCancel = false);
        /// <summary>
        /// This sits in the last slot of this interface. Like Init and ShowForm it lacks
        /// PreserveSig, so failures arrive as exceptions.
        /// </summary>
        [DispId(1610809355)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDown();
    }

    /// <summary>
    /// This interface has only one callable member, Validate, placed after a run of placeholders
    /// from Missing7 to Missing27.
    /// </summary>
    [ComImport]
    [Guid("4E45A850-4B9C-11D4-80B5-00B0D0119B1C")]
    [TypeLibType(4304)]
    public interface _CFinancialInfo
    {
        /// <summary>
        /// Missing7 to Missing27 reserve the slots ahead of Validate, and their DispIds rise from
        /// 1610743808 to 1610743828. Each entry must remain in place so that Validate keeps its
        /// slot.
        /// </summary>
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(1)]
        void Missing7();
        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(1)]
        void Missing8();
        [DispId(1610743810)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing9();
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743811)]
        void Missing10();
        [TypeLibFunc(1)]
        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing11();
        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(1)]
        void Missing12();
        [DispId(1610743814)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing13();
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743815)]
        void Missing14();
        [DispId(1610743816)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing15();
        [TypeLibFunc(1)]
        [DispId(1610743817)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing16();
        [DispId(1610743818)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing17();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743819)]
        [TypeLibFunc(1)]
        void Missing18();
        [TypeLibFunc(1)]
        [DispId(1610743820)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing19();
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743821)]
        void Missing20();
        [DispId(1610743822)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(1)]
        void Missing21();
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743823)]
        void Missing22();
        [TypeLibFunc(1)]
        [DispId(1610743824)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing23();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743825)]
        [TypeLibFunc(1)]
        void Missing24();
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743826)]
        void Missing25();
        [TypeLibFunc(1)]
        [DispId(1610743827)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing26();
        [TypeLibFunc(1)]
        [DispId(1610743828)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing27();

        /// <summary>
        /// This is the only member here whose failing HRESULT is thrown. Its DispId, 1610809401,
        /// differs from _CFinancial2.Validate's 1610809412, so calls made by dispatch id reach
        /// different entries in the two interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809401)]
        void Validate();
    }
}
