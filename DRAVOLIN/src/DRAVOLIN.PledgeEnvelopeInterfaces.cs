/*
 * Declares three COM-imported interfaces through which managed code calls into a COM component by
 * way of the runtime's interop layer. The interfaces have no managed bodies. The runtime obtains
 * each one from a COM object by its Guid, then dispatches calls through that object's vtable.
 * Declaration order, DispIds and the marshaling attributes together form a binary contract. The
 * first interface has load, save, validate, delete and commit calls, the second holds one
 * collection property, and the third shows a form over a data object.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType 0x10d0 combines the FDispatchable, FNonExtensible, FDual and FHidden flags. With
    /// no InterfaceType attribute the runtime treats the interface as dual. Managed calls therefore
    /// bind to vtable slots after the IDispatch methods, in the exact order the members are
    /// declared here.
    /// </summary>
    [ComImport, Guid("ECB92977-7745-4A8F-972B-1CAC516FC3FE"), TypeLibType((short) 0x10d0)]
    public interface _CPledgeEnvelope
    {
        /// <summary>
        /// The MissingN members only reserve vtable slots 0x60020000 through 0x6002002c so that
        /// Init and every later member land at the offsets the COM object expects. TypeLibFunc 1
        /// marks each one FRestricted. PreserveSig with a void return means any HRESULT from these
        /// slots is discarded rather than thrown.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020000), TypeLibFunc((short) 1)]
        void Missing7();
        [DispId(0x60020001), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing8();
        [DispId(0x60020002), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020003)]
        void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020004), TypeLibFunc((short) 1)]
        void Missing11();
        [DispId(0x60020005), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing12();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020006)]
        void Missing13();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020007)]
        void Missing14();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020008)]
        void Missing15();
        [TypeLibFunc((short) 1), DispId(0x60020009), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing16();
        [DispId(0x6002000a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        void Missing17();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x6002000b)]
        void Missing18();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000c), TypeLibFunc((short) 1)]
        void Missing19();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x6002000d)]
        void Missing20();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000e), TypeLibFunc((short) 1)]
        void Missing21();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000f), TypeLibFunc((short) 1)]
        void Missing22();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020010), TypeLibFunc((short) 1)]
        void Missing23();
        [DispId(0x60020011), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        void Missing24();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020012)]
        void Missing25();
        [DispId(0x60020013), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing26();
        [DispId(0x60020014), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing27();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020015), TypeLibFunc((short) 1)]
        void Missing28();
        [TypeLibFunc((short) 1), DispId(0x60020016), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing29();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020017), TypeLibFunc((short) 1)]
        void Missing30();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020018)]
        void Missing31();
        [DispId(0x60020019), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing32();
        [TypeLibFunc((short) 1), DispId(0x6002001a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing33();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002001b)]
        void Missing34();
        [DispId(0x6002001c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        void Missing35();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002001d), TypeLibFunc((short) 1)]
        void Missing36();
        [DispId(0x6002001e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        void Missing37();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002001f)]
        void Missing38();
        [DispId(0x60020020), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing39();
        [DispId(0x60020021), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing40();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020022)]
        void Missing41();
        [DispId(0x60020023), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing42();
        [DispId(0x60020024), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing43();
        [DispId(0x60020025), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing44();
        [DispId(0x60020026), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing45();
        [TypeLibFunc((short) 1), DispId(0x60020027), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing46();
        [DispId(0x60020028), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing47();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020029)]
        void Missing48();
        [DispId(0x6002002a), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing49();
        [DispId(0x6002002b), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing50();
        [TypeLibFunc((short) 1), DispId(0x6002002c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing51();
        /// <summary>
        /// Members from here on lack PreserveSig, so a failing HRESULT from the COM object surfaces
        /// as a COMException. A successful call's return value is taken from the retval slot.
        /// </summary>
        [DispId(0x6003003e), MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSessionContext);
        [DispId(0x6003003f), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDown();
        /// <summary>
        /// bReadOnly defaults to false, so a call with only an ID is marshaled as a writable load.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030040)]
        void Load([In] int lID, [In] bool bReadOnly = false);
        /// <summary>
        /// vFieldValue is marshaled as a VARIANT, so any boxed value can be passed. Which field it
        /// matches is chosen by the enum argument.
        /// </summary>
        [DispId(0x60030041), MethodImpl(MethodImplOptions.InternalCall)]
        void LoadByField([In] EPledgeEnvelopeUniqueFields lUniqueField, [In, MarshalAs(UnmanagedType.Struct)] object vFieldValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030042)]
        void Save();
        [DispId(0x60030043), MethodImpl(MethodImplOptions.InternalCall)]
        void Validate();
        [DispId(0x60030044), MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        /// <summary>
        /// Both ref parameters are [In, Out] and optional. A caller can omit them and still get the
        /// bool, or pass variables to receive the reason code and BSTR message the COM side writes
        /// back.
        /// </summary>
        [DispId(0x60030045), MethodImpl(MethodImplOptions.InternalCall)]
        bool CanBeDeleted([In, Out, Optional] ref bbCantSaveReasons lDeniedReason, [In, MarshalAs(UnmanagedType.BStr), Out, Optional] ref string sDeniedMsg);
        /// <summary>
        /// Same shape as CanBeDeleted. The marshaler converts the BStr message both ways, so a null
        /// string goes in as a null BSTR and whatever the callee sets comes back as a managed
        /// string.
        /// </summary>
        [DispId(0x60030046), MethodImpl(MethodImplOptions.InternalCall)]
        bool CanBeSaved([Out, In, Optional] ref bbCantSaveReasons lDeniedReason, [MarshalAs(UnmanagedType.BStr), In, Out, Optional] ref string sDeniedMsg);
        /// <summary>
        /// SpecialName with a get_ prefix makes this a property getter. Its EST_PledgeTypes
        /// argument makes it indexed, so each pledge type value selects its own CPledgeCards
        /// result.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x68030038), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        CPledgeCards get_PledgeCards([In] EST_PledgeTypes lPledgeType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030047)]
        bool PledgeCardsExist();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030048)]
        int CalculateNumGiftsToGenerate();
        /// <summary>
        /// The callback is passed as a COM interface pointer, so the object handed in must be
        /// COM-visible for the callee to call back into it.
        /// </summary>
        [DispId(0x60030049), MethodImpl(MethodImplOptions.InternalCall)]
        void CommitEnvelope([MarshalAs(UnmanagedType.Interface), In] IBBProcessCallback oProcessCallback);
        /// <summary>
        /// The returned IBBStandardCollection is a live COM reference. The caller owns releasing
        /// it, for example through Marshal.ReleaseComObject, or it stays alive until finalization.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003004a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBStandardCollection GetWarnings();
    }

    /// <summary>
    /// Only one property is declared. Its two accessors share DispId 0x68030004, which is how
    /// IDispatch pairs a getter and setter under one property name.
    /// </summary>
    [ComImport, Guid("EA806EEF-6F29-4AF0-840A-DC066CCE598F"), TypeLibType((short) 0x10d0)]
    public interface _CPledgeEnvelopeFilter
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030004), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBStandardCollection get_CampaignIDs();
        /// <summary>
        /// The setter takes the collection by ref with [In, Out]. The marshaler passes a pointer to
        /// the interface pointer and copies any replacement back into the caller's variable after
        /// the call.
        /// </summary>
        [DispId(0x68030004), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_CampaignIDs([In, MarshalAs(UnmanagedType.Interface), Out] ref IBBStandardCollection __MIDL_4766);
    }

    /// <summary>
    /// Same dual, hidden layout as _CPledgeEnvelope. Six restricted placeholder slots come first,
    /// so get_PledgeEnvelopeObject must stay the seventh member for calls to reach the right
    /// function.
    /// </summary>
    [ComImport, TypeLibType((short) 0x10d0), Guid("9997D39C-04FF-49CD-8A7E-E771808E7D18")]
    public interface _CPledgeEnvelopeForm
    {
        [DispId(0x60020000), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing7();
        [TypeLibFunc((short) 1), DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing8();
        [DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        void Missing9();
        [DispId(0x60020003), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020004), TypeLibFunc((short) 1)]
        void Missing11();
        [DispId(0x60020005), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing12();
        /// <summary>
        /// The getter and setter share DispId 0x68030003. The value is typed as the generic
        /// IBBDataObject, so a caller casting it to _CPledgeEnvelope triggers a QueryInterface that
        /// throws InvalidCastException if the object lacks that Guid.
        /// </summary>
        [DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBDataObject get_PledgeEnvelopeObject();
        [DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_PledgeEnvelopeObject([In, MarshalAs(UnmanagedType.Interface), Out] ref IBBDataObject __MIDL_4695);
        /// <summary>
        /// bool here marshals as the default 4-byte Win32 BOOL, not VARIANT_BOOL, because no
        /// MarshalAs is given. A COM side using VARIANT_BOOL still reads nonzero as true.
        /// </summary>
        [DispId(0x68030001), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        bool get_DeleteOnly();
        /// <summary>
        /// Passed by ref with [In, Out], so the setter can overwrite the caller's variable. After
        /// the call it may hold a different value than was assigned.
        /// </summary>
        [DispId(0x68030001), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        void set_DeleteOnly([In, Out] ref bool __MIDL_4697);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030004)]
        void CloseDown();
        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall)]
        void Init([MarshalAs(UnmanagedType.Interface), In] IBBSessionContext oSC);
        /// <summary>
        /// All four parameters are optional. bModal defaults to false through
        /// DefaultParameterValue. oFormToCenterOn is marshaled as an IDispatch pointer, so only an
        /// object exposing IDispatch can be supplied. Omitted ref arguments are sent as missing
        /// rather than as null pointers only when the caller lets interop fill them.
        /// </summary>
        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall)]
        void ShowForm([Optional, DefaultParameterValue(false), In] bool bModal, [MarshalAs(UnmanagedType.IDispatch), Out, In, Optional] ref object oFormToCenterOn, [Optional, In] bool bDoNotCloseDataObject, [MarshalAs(UnmanagedType.Interface), Out, In, Optional] ref IBBMoveServer oMoveServer);
        /// <summary>
        /// Returns a bool from the COM side alongside the optional IDispatch argument. As with
        /// ShowForm, the reference is [In, Out], so the callee may replace the object the caller
        /// passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000e)]
        bool ShowFormOKCancel([MarshalAs(UnmanagedType.IDispatch), In, Out, Optional] ref object oFormToCenterOn);
    }
}
