/*
 * Declares four COM interfaces so managed code can call into a native component through the
 * runtime's COM interop layer. Every call on these types is forwarded by the runtime to the
 * underlying COM object, so member order, dispatch IDs and marshalling attributes make up the
 * actual contract. Each interface begins with a run of reserved slots that fix the vtable
 * positions of the callable members after them. The parameters interface and its form both take a
 * session context through Init and have a CloseDown counterpart, and the form exposes a
 * data-object property. The statistics interface declares only reserved slots.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN {
    // _CEFTXmitParams Interface
    [ComImport]
    [Guid("4444532D-4D14-11D4-80B5-00B0D0119B1C")]
    [TypeLibType((short)0x10D0)]
    public interface _CEFTXmitParams {
        /// <summary>
        /// The slots from Missing7 to Missing33 are 27 entries with dispatch IDs 0x60020000 through
        /// 0x6002001A, one per slot in order. COM interop lays out vtable entries in declaration
        /// order, so these must stay in place and in sequence. Removing, adding or reordering any
        /// of them would shift Init and every later member onto a different native entry. Because
        /// they are marked PreserveSig and return void, a failing HRESULT from them is not turned
        /// into an exception.
        /// </summary>
        [DispId(0x60020000)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing7();
        [DispId(0x60020001)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing8();
        [DispId(0x60020002)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing9();
        [DispId(0x60020003)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing10();
        [DispId(0x60020004)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing11();
        [DispId(0x60020005)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing12();
        [DispId(0x60020006)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing13();
        [DispId(0x60020007)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing14();
        [DispId(0x60020008)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing15();
        [DispId(0x60020009)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing16();
        [DispId(0x6002000A)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing17();
        [DispId(0x6002000B)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing18();
        [DispId(0x6002000C)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing19();
        [DispId(0x6002000D)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing20();
        [DispId(0x6002000E)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing21();
        [DispId(0x6002000F)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing22();
        [DispId(0x60020010)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing23();
        [DispId(0x60020011)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing24();
        [DispId(0x60020012)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing25();
        [DispId(0x60020013)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing26();
        [DispId(0x60020014)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing27();
        [DispId(0x60020015)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing28();
        [DispId(0x60020016)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing29();
        [DispId(0x60020017)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing30();
        [DispId(0x60020018)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing31();
        [DispId(0x60020019)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing32();
        /// <summary>
        /// Missing33 is the last reserved slot, so the callable members begin at the next vtable
        /// position. It carries dispatch ID 0x6002001A, the 27th in the run.
        /// </summary>
        [DispId(0x6002001A)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing33();
        /// <summary>
        /// The session context is passed by reference with In and Out, so the native side may
        /// replace the caller's reference. Callers should re-read their variable after the call
        /// instead of assuming it still points to the object they passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003002C)]
        void Init(
            [In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
        /// <summary>
        /// Unlike the reserved slots, the members from here on are not PreserveSig, so a failing
        /// HRESULT reaches managed callers as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003002D)]
        void CloseDown();
        /// <summary>
        /// Load, Save, Validate and Delete take no arguments and return nothing. Any input they use
        /// comes from state already held by the COM object, and any failure surfaces only as an
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003002E)]
        void Load();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003002F)]
        void Save();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030030)]
        void Validate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030031)]
        void Delete();
        /// <summary>
        /// Both callback interfaces are passed by reference, so the native side can read them and
        /// may also replace the caller's references. Any progress or processor notifications from
        /// the COM object go through these two objects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030032)]
        void CreateTransmissionFiles(
            [In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBProcessCallback oProcessCallback,
            [In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBCCProcessorCallback oCCProcessorCallback);
        /// <summary>
        /// Returns a 32-bit count produced by the COM object. The interface places no bound on it
        /// beyond the int range.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030033)]
        int EstimateTotalRecords();
        /// <summary>
        /// Only eAction is required. bModal defaults to false, and oFormToCenterOn may be omitted;
        /// it is marshalled as IDispatch, so any object supplied must be COM-visible. RunFromWeb
        /// defaults to ReR_WebReportType_NoWeb. The int result is passed through from the COM
        /// object unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030034)]
        int ProcessDDControlReport(
            [In] EReR_ProcessOptions eAction,
            [In, Optional, DefaultParameterValue(false)] bool bModal,
            [In, Optional, MarshalAs(UnmanagedType.IDispatch)] object oFormToCenterOn,
            [In] EReR_WebReportType RunFromWeb = EReR_WebReportType.ReR_WebReportType_NoWeb);
        /// <summary>
        /// Has the same parameters and defaults as ProcessDDControlReport, including the IDispatch
        /// marshalling of the form object. Only the method and its dispatch ID 0x60030035 differ.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030035)]
        int ProcessCCControlReport(
            [In] EReR_ProcessOptions eAction,
            [In, Optional, DefaultParameterValue(false)] bool bModal,
            [In, Optional, MarshalAs(UnmanagedType.IDispatch)] object oFormToCenterOn,
            [In] EReR_WebReportType RunFromWeb = EReR_WebReportType.ReR_WebReportType_NoWeb);
    }

    // _CEFTXmitParamsForm Interface
    [ComImport]
    [Guid("6D0B49B9-4D16-11D4-80B5-00B0D0119B1C")]
    [TypeLibType((short)0x10D0)]
    public interface _CEFTXmitParamsForm {
        /// <summary>
        /// This interface reserves three slots, Missing7 through Missing9 at dispatch IDs
        /// 0x60020000 to 0x60020002. Keeping them in place is what puts the property accessors at
        /// the right vtable positions.
        /// </summary>
        [DispId(0x60020000)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing7();
        [DispId(0x60020001)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing8();
        [DispId(0x60020002)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing9();
        /// <summary>
        /// SpecialName marks this and the next method as a property's accessor pair rather than
        /// ordinary methods. The getter and setter therefore share dispatch ID 0x68030000, and the
        /// getter returns the object as a COM interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x68030000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBDataObject get_EFTXmitParams();
        /// <summary>
        /// The setter takes its value by reference with In and Out, so the caller's variable may be
        /// replaced on return. The accessors must stay in getter-then-setter order to keep the
        /// vtable layout.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x68030000)]
        void set_EFTXmitParams(
            [In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_4503);
        /// <summary>
        /// Unlike the Init on the parameters interface, this one takes the session context by
        /// value. The caller's reference cannot be replaced here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030002)]
        void Init(
            [In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030003)]
        void CloseDown();
        /// <summary>
        /// All three parameters may be omitted, and bModal defaults to false. oFormToCenterOn is
        /// passed by reference as IDispatch, so the native side may replace it.
        /// bDoNotCloseDataObject has no stated default value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030004)]
        void ShowForm(
            [In, Optional, DefaultParameterValue(false)] bool bModal,
            [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn,
            [In, Optional] bool bDoNotCloseDataObject);
    }

    // _CEFTXmitStats Interface
    [ComImport]
    [Guid("4444532A-4D14-11D4-80B5-00B0D0119B1C")]
    [TypeLibType((short)0x10D0)]
    public interface _CEFTXmitStats {
        /// <summary>
        /// The six slots Missing7 through Missing12, at dispatch IDs 0x60020000 to 0x60020005, are
        /// this interface's entire managed surface. A caller holding only this interface has
        /// nothing else to call.
        /// </summary>
        [DispId(0x60020000)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing7();
        [DispId(0x60020001)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing8();
        [DispId(0x60020002)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing9();
        [DispId(0x60020003)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing10();
        [DispId(0x60020004)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing11();
        [DispId(0x60020005)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing12();
    }

    // _CEducation Interface
    [ComImport]
    [Guid("9D8694C8-4B9B-11D4-80B5-00B0D0119B1C")]
    [TypeLibType((short)0x10D0)]
    public interface _CEducation {
        /// <summary>
        /// The same 27-slot run as on the parameters interface, Missing7 to Missing33 at 0x60020000
        /// to 0x6002001A, precedes the callable members. It must stay intact for Validate and the
        /// two permission checks to reach their native entries.
        /// </summary>
        [DispId(0x60020000)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing7();
        [DispId(0x60020001)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing8();
        [DispId(0x60020002)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing9();
        [DispId(0x60020003)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing10();
        [DispId(0x60020004)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing11();
        [DispId(0x60020005)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing12();
        [DispId(0x60020006)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing13();
        [DispId(0x60020007)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing14();
        [DispId(0x60020008)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing15();
        [DispId(0x60020009)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing16();
        [DispId(0x6002000A)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing17();
        [DispId(0x6002000B)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing18();
        [DispId(0x6002000C)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing19();
        [DispId(0x6002000D)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing20();
        [DispId(0x6002000E)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing21();
        [DispId(0x6002000F)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing22();
        [DispId(0x60020010)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing23();
        [DispId(0x60020011)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing24();
        [DispId(0x60020012)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing25();
        [DispId(0x60020013)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing26();
        [DispId(0x60020014)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing27();
        [DispId(0x60020015)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing28();
        [DispId(0x60020016)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing29();
        [DispId(0x60020017)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing30();
        [DispId(0x60020018)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing31();
        [DispId(0x60020019)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing32();
        [DispId(0x6002001A)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x0001)]
        void Missing33();
        /// <summary>
        /// Takes no arguments and returns nothing. Any validation failure reaches the caller only
        /// as an exception, since this member is not PreserveSig.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030041)]
        void Validate();
        /// <summary>
        /// The bool result is the answer itself, and both reference parameters are optional. When
        /// supplied, the native side may write a denial reason and a message into them; the message
        /// is marshalled as a BSTR, so it arrives as a managed string. The parameters use the same
        /// bbCantSaveReasons type as CanBeSaved, so callers can share handling for both checks.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030065)]
        bool CanBeDeleted(
            [In, Out, Optional] ref bbCantSaveReasons lDeniedReason,
            [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
        /// <summary>
        /// Has the same shape as CanBeDeleted: it returns a bool, and the optional reason and
        /// message are passed by reference, so callers can supply variables to receive why saving
        /// was refused.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030066)]
        bool CanBeSaved(
            [In, Out, Optional] ref bbCantSaveReasons lDeniedReason,
            [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
    }
}
