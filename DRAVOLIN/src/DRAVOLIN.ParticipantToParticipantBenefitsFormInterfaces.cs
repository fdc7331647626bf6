/*
 * Declares three COM interfaces through which managed code calls into unmanaged components: one
 * for a participant record and two for forms. Each is a ComImport interface whose members map, in
 * declaration order, onto the component's vtable, so the order of members decides which native
 * entry each call reaches. That includes the leading run of parameterless void slots. Parameters
 * cross as BSTR strings, IDispatch objects or COM interface pointers, and most ref parameters are
 * marked both In and Out so the component can write a value back to the caller.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    /// <summary>
    /// The Guid is the interface ID the runtime passes to QueryInterface when a COM object is cast
    /// to this type, so it has to match the component's interface exactly. TypeLibType 4304 is the
    /// sum of the TypeLibTypeFlags values FHidden, FDual, FNonExtensible and FDispatchable.
    /// </summary>
    [ComImport]
    [Guid("BFDD178A-65B7-11D5-8044-00E0290ECC04")]
    [TypeLibType((short)4304)]
    public interface _CParticipant
    {

        /// <summary>
        /// Missing7 through Missing51 are parameterless void slots, each carrying its own DispId.
        /// They are marked PreserveSig, so the runtime does not turn a failing HRESULT into an
        /// exception, and TypeLibFunc 1 marks them restricted. Their only job here is to fill
        /// vtable positions so CanBeDeleted and the members after it land on the right native
        /// entries. Deleting, reordering or adding one shifts every later call onto the wrong
        /// function.
        /// </summary>
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        [TypeLibFunc((short)1)]
        void Missing8();
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        void Missing9();
        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        void Missing10();
        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        void Missing11();
        [DispId(1610743813)]
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing12();
        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        void Missing13();
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743815)]
        void Missing14();
        [DispId(1610743816)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        void Missing15();
        [TypeLibFunc((short)1)]
        [DispId(1610743817)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing16();
        [TypeLibFunc((short)1)]
        [DispId(1610743818)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing17();
        [DispId(1610743819)]
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing18();
        [TypeLibFunc((short)1)]
        [DispId(1610743820)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing19();
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743821)]
        void Missing20();
        [DispId(1610743822)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        void Missing21();
        [DispId(1610743823)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        void Missing22();
        [DispId(1610743824)]
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing23();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743825)]
        [TypeLibFunc((short)1)]
        void Missing24();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743826)]
        [TypeLibFunc((short)1)]
        void Missing25();
        [DispId(1610743827)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        void Missing26();
        [TypeLibFunc((short)1)]
        [DispId(1610743828)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing27();
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743829)]
        void Missing28();
        [DispId(1610743830)]
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing29();
        [DispId(1610743831)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        void Missing30();
        [DispId(1610743832)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        void Missing31();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743833)]
        [TypeLibFunc((short)1)]
        void Missing32();
        [DispId(1610743834)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        void Missing33();
        [DispId(1610743835)]
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing34();
        [DispId(1610743836)]
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing35();
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743837)]
        void Missing36();
        [DispId(1610743838)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        void Missing37();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        [DispId(1610743839)]
        void Missing38();
        [DispId(1610743840)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        void Missing39();
        [DispId(1610743841)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        void Missing40();
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743842)]
        void Missing41();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743843)]
        [TypeLibFunc((short)1)]
        void Missing42();
        [DispId(1610743844)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        void Missing43();
        [DispId(1610743845)]
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing44();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        [DispId(1610743846)]
        void Missing45();
        [DispId(1610743847)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        void Missing46();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743848)]
        [TypeLibFunc((short)1)]
        void Missing47();
        [DispId(1610743849)]
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing48();
        [DispId(1610743850)]
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing49();
        [TypeLibFunc((short)1)]
        [DispId(1610743851)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing50();
        [DispId(1610743852)]
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing51();
        /// <summary>
        /// Returns a bool from the component, and can also write a bbCantSaveReasons value and a
        /// BSTR message back through the two ref parameters. Without PreserveSig, a failing HRESULT
        /// from the component surfaces as a COMException rather than as a false result.
        /// </summary>
        [DispId(1610809423)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CanBeDeleted([In][Out][Optional] ref bbCantSaveReasons lDeniedReason, [In][Optional][Out][MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
        /// <summary>
        /// Same shape as CanBeDeleted: a bool result plus an optional reason code and BSTR message
        /// written back through ref. Both parameters are optional and In/Out, so a caller that
        /// wants the reason must pass variables rather than omit them.
        /// </summary>
        [DispId(1610809424)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CanBeSaved([In][Optional][Out] ref bbCantSaveReasons lDeniedReason, [Out][In][Optional][MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809425)]
        void CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809426)]
        void Delete();
        /// <summary>
        /// Getter half of the EventObject property. It shares DispId 1745027136 with
        /// set_EventObject, and SpecialName marks the pair as accessors. The value crosses as a COM
        /// interface pointer of type CSpecialEvent.
        /// </summary>
        [SpecialName]
        [DispId(1745027136)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CSpecialEvent get_EventObject();
        /// <summary>
        /// Setter half of EventObject. It takes the event object by ref with In and Out, so the
        /// component receives the caller's reference and may also replace what the caller's
        /// variable points to.
        /// </summary>
        [SpecialName]
        [DispId(1745027136)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_EventObject([In][Out][MarshalAs(UnmanagedType.Interface)] ref CSpecialEvent __MIDL_3069);
        /// <summary>
        /// Receives the session context by ref as an interface pointer. This differs from the Init
        /// methods on the two form interfaces, which take it by value and In only.
        /// </summary>
        [DispId(1610809432)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
        /// <summary>
        /// Takes the record identifier as a plain 32-bit integer passed by value.
        /// </summary>
        [DispId(1610809435)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Load([In] int lID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809437)]
        void MakeParticipantAConstituent();
        /// <summary>
        /// Save, Validate and CheckForFeeGift take no arguments and return nothing. Any failure
        /// they report comes back as an HRESULT, which the runtime raises as an exception because
        /// PreserveSig is absent.
        /// </summary>
        [DispId(1610809440)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Save();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809442)]
        void Validate();
        [DispId(1610809488)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CheckForFeeGift();
    }

    /// <summary>
    /// Form-level interface with its own Guid and the same TypeLibType flags as _CParticipant. Its
    /// vtable has a shorter leading run of placeholder slots (Missing7 to Missing15) before its
    /// real members.
    /// </summary>
    [ComImport]
    [TypeLibType((short)4304)]
    [Guid("4498AB6C-F1FA-4BF5-B620-909F961182A0")]
    public interface _CParticipant2Form
    {
        /// <summary>
        /// Placeholder slots that keep get_ParticipantObject and the members after it at their
        /// native vtable offsets. Their DispIds repeat those used by _CParticipant, which does not
        /// clash because each interface has its own dispatch space.
        /// </summary>
        [TypeLibFunc((short)1)]
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing7();
        [TypeLibFunc((short)1)]
        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing8();
        [DispId(1610743810)]
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        [DispId(1610743811)]
        void Missing10();
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        void Missing11();
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        void Missing12();
        [DispId(1610743814)]
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing13();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        [DispId(1610743815)]
        void Missing14();
        [DispId(1610743816)]
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing15();
        /// <summary>
        /// Getter for ParticipantObject, paired with set_ParticipantObject through the shared
        /// DispId 1745027076. It returns the generic IBBDataObject interface rather than a
        /// participant-specific type.
        /// </summary>
        [DispId(1745027076)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBDataObject get_ParticipantObject();
        /// <summary>
        /// Setter for ParticipantObject. The ref In/Out parameter lets the component read the
        /// caller's data object and also write a different reference back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027076)]
        [SpecialName]
        void set_ParticipantObject([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_3300);
        /// <summary>
        /// EventObject on this interface is typed as IBBDataObject, not CSpecialEvent as on
        /// _CParticipant. It uses DispId 1745027075, one below the ParticipantObject pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1745027075)]
        [SpecialName]
        IBBDataObject get_EventObject();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027075)]
        void set_EventObject([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_3302);
        /// <summary>
        /// CloseDown and Init sit directly after the property accessors in vtable order, so no
        /// member can be inserted between them without moving the native entries.
        /// </summary>
        [DispId(1610809352)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDown();
        /// <summary>
        /// Here the session context is passed by value and In only, so the component cannot hand a
        /// different context back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809353)]
        void Init([In][MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        /// <summary>
        /// Every parameter is optional. bModal defaults to false through DefaultParameterValue.
        /// oFormToCenterOn crosses as an IDispatch reference and oMoveSvr as an IBBMoveServer
        /// interface, both by ref with In and Out. bDoNotCloseDataObject is optional with no
        /// explicit default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809354)]
        void ShowForm([In][Optional][DefaultParameterValue(false)] bool bModal, [In][Out][Optional][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In][Optional] bool bDoNotCloseDataObject, [In][Out][MarshalAs(UnmanagedType.Interface)][Optional] ref IBBMoveServer oMoveSvr);
        /// <summary>
        /// Returns a bool from the component. The optional form to centre on is passed by ref as
        /// IDispatch, matching the centring parameter of ShowForm.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809355)]
        bool ShowFormOKCancel([In][Out][MarshalAs(UnmanagedType.IDispatch)][Optional] ref object frmCenterOn);
        /// <summary>
        /// Same signature as ShowFormOKCancel, with a separate DispId, so the component decides
        /// what differs between the two.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809356)]
        bool ShowFormGlobalAdd([In][Out][MarshalAs(UnmanagedType.IDispatch)][Optional] ref object frmCenterOn);
        /// <summary>
        /// Unlike the other Show methods, this one takes its centring form by value and In only, so
        /// the caller's variable is never written back.
        /// </summary>
        [DispId(1610809357)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ShowFormDeleteOnly([In][Optional][MarshalAs(UnmanagedType.IDispatch)] object frmCenterOn);
    }

    /// <summary>
    /// Smallest of the three interfaces: three placeholder slots followed by CloseDown, Init and
    /// ShowForm, in that vtable order.
    /// </summary>
    [ComImport]
    [Guid("008A4B8E-3A1E-4002-9D62-FF4D107F4BF0")]
    [TypeLibType((short)4304)]
    public interface _CParticipantBenefitsForm
    {
        /// <summary>
        /// These slots occupy the first three vtable positions after the dispatch base, so
        /// CloseDown reaches the correct native entry. Removing them would shift all three real
        /// methods.
        /// </summary>
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        void Missing7();
        [TypeLibFunc((short)1)]
        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        [DispId(1610743810)]
        void Missing9();
        /// <summary>
        /// Its DispIds (1610809346 onward) differ from the CloseDown and Init on
        /// _CParticipant2Form, so the two form interfaces are not interchangeable even where method
        /// names match.
        /// </summary>
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDown();
        /// <summary>
        /// Takes the session context by value as an interface pointer, like
        /// _CParticipant2Form.Init.
        /// </summary>
        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In][MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        /// <summary>
        /// Unlike the ShowForm on _CParticipant2Form, this one takes only the optional IDispatch
        /// form to centre on, by ref, and has no modal flag or move-server argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809348)]
        void ShowForm([In][Out][Optional][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }
}
