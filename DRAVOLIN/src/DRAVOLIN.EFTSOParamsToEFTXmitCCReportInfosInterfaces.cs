#pragma warning disable CS0108, CS1591

namespace DRAVOLIN
{
    /// <summary>
    /// The GUID ties this interface to its native definition. With no InterfaceType attribute the
    /// runtime treats a ComImport interface as dual, so the three IUnknown slots and four IDispatch
    /// slots come first and the first member declared here lands at vtable slot 7.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport, global::System.Runtime.InteropServices.Guid("44445349-4D14-11D4-80B5-00B0D0119B1C"), global::System.Runtime.InteropServices.TypeLibType((short)4304)]
    public interface _CEFTSOParams
    {
        /// <summary>
        /// These 27 void placeholders fill vtable slots 7 through 33 in order, so Init lands at
        /// slot 34. PreserveSig stops the runtime from turning a failing HRESULT into an exception,
        /// and with a void return that HRESULT is dropped. Deleting, adding or reordering any of
        /// them moves every later member onto a different native function, and the compiler cannot
        /// catch it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610743808), global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        void Missing7();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610743809), global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        void Missing8();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610743810), global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        void Missing9();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610743811), global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        void Missing10();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610743812), global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        void Missing11();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610743813), global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        void Missing12();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610743814), global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        void Missing13();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610743815), global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        void Missing14();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610743816), global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        void Missing15();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610743817), global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        void Missing16();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610743818), global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        void Missing17();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610743819), global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        void Missing18();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610743820), global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        void Missing19();
        /// <summary>
        /// The DispIds of these placeholders rise by one per member but only matter to late-bound
        /// IDispatch callers; early-bound calls through this interface are routed purely by slot
        /// position.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610743821), global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        void Missing20();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610743822), global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        void Missing21();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610743823), global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        void Missing22();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610743824), global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        void Missing23();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610743825), global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        void Missing24();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610743826), global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        void Missing25();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610743827), global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        void Missing26();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610743828), global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        void Missing27();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610743829), global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        void Missing28();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610743830), global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        void Missing29();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610743831), global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        void Missing30();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610743832), global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        void Missing31();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610743833), global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        void Missing32();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610743834), global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        void Missing33();
        /// <summary>
        /// Init sits at slot 34. The session context is passed by [In, Out] ref, so native code
        /// receives the caller's reference and may hand back a different one, which overwrites the
        /// caller's variable on return. The form interface's Init takes its context by value
        /// instead.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809389)]
        void Init([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.In] ref global::DRAVOLIN.IBBSessionContext oSessionContext);
        /// <summary>
        /// CloseDown, Load, Save, Validate and Delete occupy slots 35 through 39. They lack
        /// PreserveSig, so any failing HRESULT from them reaches the caller as an exception rather
        /// than being ignored.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809390)]
        void CloseDown();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809391)]
        void Load();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809392)]
        void Save();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809393)]
        void Validate();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809394)]
        void Delete();
        /// <summary>
        /// Slot 40. The callback crosses to native code as an interface pointer by [In, Out] ref,
        /// so the native side may replace the reference the caller's variable holds when the call
        /// returns.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809395)]
        void ImportSOTransactions([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.In] ref global::DRAVOLIN.IBBProcessCallback oProcessCallback);
        /// <summary>
        /// Slot 41. The int result is the native method's [out, retval] value and is produced only
        /// when the HRESULT succeeds; a failure throws instead of returning a sentinel such as
        /// zero.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809396)]
        int EstimateTotalRecords();
        /// <summary>
        /// The three Process*Report members share one signature and sit at slots 42, 43 and 44. A
        /// C# caller that leaves out the trailing arguments gets bModal false and RunFromWeb
        /// ReR_WebReportType_NoWeb. oFormToCenterOn is optional and, when given, is marshaled as an
        /// IDispatch pointer. The int result is the [out, retval] value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809397)]
        int ProcessPrintReport([global::System.Runtime.InteropServices.In] global::DRAVOLIN.EReR_ProcessOptions eAction, [global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(false), global::System.Runtime.InteropServices.In] bool bModal, [global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch), global::System.Runtime.InteropServices.In] object oFormToCenterOn, [global::System.Runtime.InteropServices.In] global::DRAVOLIN.EReR_WebReportType RunFromWeb = EReR_WebReportType.ReR_WebReportType_NoWeb);
        /// <summary>
        /// Slot 43, with a DispId one above the print report. Swapping this declaration with a
        /// neighbour would send early-bound calls to the other report routine with no error.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809398)]
        int ProcessExceptionReport([global::System.Runtime.InteropServices.In] global::DRAVOLIN.EReR_ProcessOptions eAction, [global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(false), global::System.Runtime.InteropServices.In] bool bModal, [global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch), global::System.Runtime.InteropServices.In] object oFormToCenterOn, [global::System.Runtime.InteropServices.In] global::DRAVOLIN.EReR_WebReportType RunFromWeb = EReR_WebReportType.ReR_WebReportType_NoWeb);
        /// <summary>
        /// Slot 44, the last one this interface declares; nothing after it is reachable early-bound
        /// through this type.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809399)]
        int ProcessControlReport([global::System.Runtime.InteropServices.In] global::DRAVOLIN.EReR_ProcessOptions eAction, [global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(false), global::System.Runtime.InteropServices.In] bool bModal, [global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch), global::System.Runtime.InteropServices.In] object oFormToCenterOn, [global::System.Runtime.InteropServices.In] global::DRAVOLIN.EReR_WebReportType RunFromWeb = EReR_WebReportType.ReR_WebReportType_NoWeb);
    }
    /// <summary>
    /// Same dual layout: three placeholders fill slots 7 to 9, the property accessors take 10 and
    /// 11, then Init is 12, CloseDown 13 and ShowForm 14.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport, global::System.Runtime.InteropServices.Guid("6D0B49C7-4D16-11D4-80B5-00B0D0119B1C"), global::System.Runtime.InteropServices.TypeLibType((short)4304)]
    public interface _CEFTSOParamsForm
    {
        /// <summary>
        /// Void PreserveSig placeholders, so calling one neither returns nor throws anything.
        /// Keeping all three keeps the accessor pair on slots 10 and 11.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610743808), global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        void Missing7();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610743809), global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        void Missing8();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610743810), global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        void Missing9();
        /// <summary>
        /// The getter and setter share DispId 1745027072 because a COM property uses one dispatch
        /// ID and tells its accessors apart by invoke kind. SpecialName marks both as accessors.
        /// The getter must stay directly before the setter so slots 10 and 11 keep their order.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.CompilerServices.SpecialName, global::System.Runtime.InteropServices.DispId(1745027072)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        global::DRAVOLIN.IBBDataObject get_EFTSOParams();
        /// <summary>
        /// The setter takes the data object by [In, Out] ref, so after the call the caller's
        /// variable holds whatever reference the native side left there.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.CompilerServices.SpecialName, global::System.Runtime.InteropServices.DispId(1745027072)]
        void set_EFTSOParams([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.In] ref global::DRAVOLIN.IBBDataObject __MIDL_4510);
        /// <summary>
        /// Here the session context goes in by value with [In] only, so unlike the parameter
        /// object's Init nothing is written back to the caller's variable.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809346)]
        void Init([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.In] global::DRAVOLIN.IBBSessionContext oSC);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809347)]
        void CloseDown();
        /// <summary>
        /// bModal defaults to false. oFormToCenterOn is an [In, Out] ref marshaled as IDispatch, so
        /// the native side may replace the object the caller passed. bDoNotCloseDataObject is
        /// optional with no DefaultParameterValue, so a C# caller that omits it passes
        /// default(bool), which is false.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809348)]
        void ShowForm([global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(false), global::System.Runtime.InteropServices.In] bool bModal, [global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch), global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref object oFormToCenterOn, [global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.In] bool bDoNotCloseDataObject);
    }
    /// <summary>
    /// Only six placeholder slots, 7 to 12, are declared, so early-bound calls through this
    /// interface reach IUnknown, IDispatch and those placeholders and nothing else. Add and Item in
    /// the collection return DRAVOLIN.CEFTXmitCCReportInfo rather than this interface.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport, global::System.Runtime.InteropServices.Guid("44445326-4D14-11D4-80B5-00B0D0119B1C"), global::System.Runtime.InteropServices.TypeLibType((short)4304)]
    public interface _CEFTXmitCCReportInfo
    {
        /// <summary>
        /// Void PreserveSig placeholders, held in slot order like those in the other interfaces.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610743808), global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        void Missing7();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610743809), global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        void Missing8();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610743810), global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        void Missing9();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610743811), global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        void Missing10();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610743812), global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        void Missing11();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610743813), global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        void Missing12();
    }
    /// <summary>
    /// This interface inherits IEnumerable so that managed code can use foreach over the native
    /// collection. A ComImport interface gets no vtable slots from its base interface, so
    /// GetEnumerator is redeclared below. After six placeholders in slots 7 to 12 come Add at 13,
    /// Count 14, IsMember 15, Item 16, GetEnumerator 17, RemoveAll 18 and Remove 19.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport, global::System.Runtime.InteropServices.TypeLibType((short)4304), global::System.Runtime.InteropServices.Guid("44445328-4D14-11D4-80B5-00B0D0119B1C")]
    public interface _CEFTXmitCCReportInfos : global::System.Collections.IEnumerable
    {
        /// <summary>
        /// These placeholders carry the same DispIds as the ones in the other interfaces. The
        /// DispIds do not clash because each interface keeps its own dispatch table.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610743808), global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        void Missing7();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610743809), global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        void Missing8();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610743810), global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        void Missing9();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610743811), global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        void Missing10();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610743812), global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        void Missing11();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610743813), global::System.Runtime.InteropServices.TypeLibFunc((short)1)]
        void Missing12();
        /// <summary>
        /// Slot 13. lCreditType crosses as a 32-bit int, and the returned item is the [out, retval]
        /// interface pointer. A failing HRESULT throws, so no item is returned in that case.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809349)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        global::DRAVOLIN.CEFTXmitCCReportInfo Add([global::System.Runtime.InteropServices.In] int lCreditType);
        /// <summary>
        /// Count is declared as a method rather than a property, so C# callers must write Count().
        /// Its result is the [out, retval] value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809350)]
        int Count();
        /// <summary>
        /// The DispIds jump here, from the value ending in 350 on Count to the one ending in 353.
        /// Only late-bound callers use them, and IsMember still sits at slot 15, directly after
        /// Count. The bool result uses the default COM marshaling for bool, a VARIANT_BOOL.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809353)]
        bool IsMember([global::System.Runtime.InteropServices.In] int lEFTXmitCCreportInfoID);
        /// <summary>
        /// Slot 16. vIndex is an object marshaled as UnmanagedType.Struct, which is a VARIANT, so
        /// an int, a string or another VARIANT-compatible value can be passed. Which kinds the
        /// collection accepts is settled natively, and a rejection arrives as an exception from the
        /// failing HRESULT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809354)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        global::DRAVOLIN.CEFTXmitCCReportInfo Item([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct), global::System.Runtime.InteropServices.In] object vIndex);
        /// <summary>
        /// DispId -4 is the identifier COM reserves for a collection's enumerator, and the custom
        /// marshaler wraps the native IEnumVARIANT in a managed IEnumerator, which lets foreach
        /// walk this collection. The new modifier hides the inherited IEnumerable member, so this
        /// declaration supplies slot 17.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(-4), global::System.Runtime.InteropServices.TypeLibFunc((short)64)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new global::System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// Slot 18. Like the other members without PreserveSig, a failing HRESULT here is thrown
        /// rather than dropped.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809355)]
        void RemoveAll();
        /// <summary>
        /// Slot 19, the last in this interface. The argument is marshaled as a VARIANT just as
        /// Item's is, so the same value kinds can be passed.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809356)]
        void Remove([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct), global::System.Runtime.InteropServices.In] object vEFTXmitCCReportInfoOrKey);
    }
}
#pragma warning restore CS0108, CS1591
