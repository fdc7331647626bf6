/*
 * Declares managed views of COM components: two event sink helpers, several COM-visible
 * enumerations and two imported class wrappers. Each sink helper implements an event interface.
 * When COM raises BeforeProcess or AfterProcess, the helper forwards the five arguments to the
 * delegate stored in the matching public field, and does nothing when that field is null. The
 * enumerations carry fixed GUIDs that identify them to COM. The classes marked ComImport have no
 * managed bodies, so the runtime routes every extern method to the underlying COM object using the
 * listed DispIds and marshaling attributes.
 */
namespace DRAVOLIN
{

    /// <summary>
    /// FHidden keeps the helper out of type library browsers, and ClassInterfaceType.None means COM
    /// sees only the __MailVBARecord interface, with no generated class interface.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((global::System.Int16)((global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)))]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute((global::System.Runtime.InteropServices.ClassInterfaceType.None))]
    public sealed class __MailVBARecord_SinkHelper : global::DRAVOLIN.__MailVBARecord
    {
        /// <summary>
        /// Stays null until a subscriber is assigned; a combined multicast delegate stored here
        /// runs every handler in a single call.
        /// </summary>
        public global::DRAVOLIN.__MailVBARecord_BeforeProcessEventHandler m_BeforeProcessDelegate;

        public global::DRAVOLIN.__MailVBARecord_AfterProcessEventHandler m_AfterProcessDelegate;

        /// <summary>
        /// Integer cookie that starts at zero; nothing in this class reads or changes it after
        /// construction, so any use of it goes through this public field.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The null check keeps an event with no subscriber from throwing NullReferenceException.
        /// Because d is passed by ref, a handler that changes it from false to true returns true to
        /// the COM caller; with no handler, d comes back unchanged.
        /// </summary>
        public void BeforeProcess(int a, string b, int c, ref bool d, object e)
        {
            if ((this.m_BeforeProcessDelegate != null))
            {
                this.m_BeforeProcessDelegate(a, b, c, ref d, e);
            }
            return;
        }

        /// <summary>
        /// Forwards like BeforeProcess, but d is a plain string parameter, so nothing a handler
        /// does to it reaches the caller.
        /// </summary>
        public void AfterProcess(int a, string b, int c, string d, object e)
        {
            if ((this.m_AfterProcessDelegate != null))
            {
                this.m_AfterProcessDelegate(a, b, c, d, e);
            }
            return;
        }

        /// <summary>
        /// Being internal, only code in this assembly can construct a helper; these assignments
        /// restate the fields' default values.
        /// </summary>
        internal __MailVBARecord_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_BeforeProcessDelegate = null;
            this.m_AfterProcessDelegate = null;
        }
    }

    /// <summary>
    /// Mirrors the mail sink helper member for member, using the reports record delegate types
    /// instead.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute((global::System.Runtime.InteropServices.ClassInterfaceType.None))]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((global::System.Int16)((global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)))]
    public sealed class __ReportsVBARecord_SinkHelper : global::DRAVOLIN.__ReportsVBARecord
    {
        public global::DRAVOLIN.__ReportsVBARecord_BeforeProcessEventHandler m_BeforeProcessDelegate;

        public global::DRAVOLIN.__ReportsVBARecord_AfterProcessEventHandler m_AfterProcessDelegate;

        public int m_dwCookie;

        /// <summary>
        /// A handler's change to d flows back through ref just as in the mail helper; with no
        /// delegate assigned, the call is a no-op.
        /// </summary>
        public void BeforeProcess(int a, string b, int c, ref bool d, object e)
        {
            if ((this.m_BeforeProcessDelegate != null))
            {
                this.m_BeforeProcessDelegate(a, b, c, ref d, e);
            }
            return;
        }

        public void AfterProcess(int a, string b, int c, string d, object e)
        {
            if ((this.m_AfterProcessDelegate != null))
            {
                this.m_AfterProcessDelegate(a, b, c, d, e);
            }
            return;
        }

        internal __ReportsVBARecord_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_BeforeProcessDelegate = null;
            this.m_AfterProcessDelegate = null;
        }
    }

    /// <summary>
    /// Two modes numbered 0 and 1; COM callers exchange these same integers.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("13FCEC60-4B9B-11D4-80B5-00B0D0119B1C")]
    public enum AppMode
    {
        amStandalone = 0,
        amServer = 1,
    }

    [global::System.Runtime.InteropServices.GuidAttribute("63550091-3EA8-11D2-BCB1-00E0290E1347")]
    public enum BBModuleNumber
    {
        /// <summary>
        /// Values are not contiguous: 4 and 7 have no named member, so a loop from 1 to 19 will
        /// meet integers that map to no enum name.
        /// </summary>
        BBMOD_RE_STANDALONE = 1,
        BBMOD_RE_AUTOMATION = 2,
        BBMOD_Eltelix_Utility = 3,
        BBMOD_WEB = 5,
        BBMOD_API = 6,
        BBMOD_UNKNOWN = 8,
        BBMOD_API_SERVER = 9,
        /// <summary>
        /// TypeLibVar FHidden hides this member from browsing tools, but the value 10 remains valid
        /// and can still be passed or received.
        /// </summary>
        [global::System.Runtime.InteropServices.TypeLibVarAttribute((global::System.Int16)((global::System.Runtime.InteropServices.TypeLibVarFlags.FHidden)))]
        BBMOD_RE6_COMPAT = 10,
        BBMOD_ACADEMY = 11,
        BBMOD_QUEUE = 12,
        BBMOD_BizIntel = 13,
        BBMOD_Dorrivo = 14,
        BBMOD_API_LICENSEFREE = 15,
        BBMOD_API_SERVER_LICENSEFREE = 16,
        BBMOD_INTEGRATION = 17,
        BBMOD_SYCHRONIZATION = 18,
        BBMOD_WEBDASHBOARD = 19,
    }

    [global::System.Runtime.InteropServices.GuidAttribute("659ADB50-33CA-11D3-9062-00C04F75D3B8")]
    public enum BBShellDocEvents
    {
        sdeInitiializeVBA = 1,
        sdeRefreshDocHeader = 2,
        sdeInitOleDrag = 3,
        sdeStatusMsg = 4,
        sdeProgressMax = 5,
        sdeProgressPos = 6,
        sdeHelpFile = 7,
        sdeHelpContextID = 8,
        sdeStatusMsg2 = 9,
        sdeStatusMsg3 = 10,
        sdePrintDoc = 11,
    }

    [global::System.Runtime.InteropServices.GuidAttribute("EA5505E0-037D-11D5-A70E-00B0D043BE49")]
    public enum BBUsageContextFlags
    {
        EUsage_DontGetDates = 1,
        EUsage_DontGetImportId = 2,
        EUsage_DontValidateUniqueFields = 4,
        EUsage_UseCodeCache = 8,
        EUsage_DontValidateUserRequiredFields = 16,
    }

    [global::System.Runtime.InteropServices.GuidAttribute("8D4D9691-DA6D-11D3-BDEE-00C04F20D2DD")]
    public enum BBVersionInfo
    {
        BBVI_API_PRODUCT_VERSION = 1,
        BBVI_API_PRODUCT_BUILD = 2,
        BBVI_OS_PLATFORMID = 3,
        BBVI_OS_MAJOR = 4,
        BBVI_OS_MINOR = 5,
        BBVI_OS_BUILD = 6,
        BBVI_API_PRODUCT_PATCH = 7,
        BBVI_MF_DATABASE = 8,
    }

    /// <summary>
    /// TypeLibType 2 is FCanCreate, so the class can be instantiated and the runtime creates the
    /// COM object behind it. The ComSourceInterfaces string names __CAPIListener as the event
    /// interface, and the double null ends that list.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("0D301167-0462-4D30-A8E9-BC3996C8BFD7")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((global::System.Int16)2)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute((global::System.Runtime.InteropServices.ClassInterfaceType)0)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("DRAVOLIN.__CAPIListener\0\0")]
    public class CAPIListenerClass : global::DRAVOLIN._CAPIListener, global::DRAVOLIN.CAPIListener, global::DRAVOLIN.__CAPIListener_Event, IBBObjectListener
    {
        /// <summary>
        /// TypeLibFunc value 1 is FRestricted, which hides the method from late-bound script
        /// callers. PreserveSig with a void return means a failing HRESULT is discarded rather than
        /// raised as an exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((global::System.Int16)(1))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern void Missing7();

        /// <summary>
        /// Restricted and PreserveSig like Missing7; the three DispIds run consecutively from
        /// 1610743808.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((global::System.Int16)(1))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern void Missing8();

        [global::System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((global::System.Int16)(1))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern void Missing9();

        /// <summary>
        /// Takes the session context plus an optional callback passed by ref with In and Out, so
        /// the COM side may hand back a different callback object in the same variable. Unlike the
        /// three restricted members above, a failing HRESULT here surfaces as a managed exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        public virtual extern void Init([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.Interface))] global::DRAVOLIN.IBBSessionContext oSC, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.Interface))] ref global::DRAVOLIN.IBBAPIListenerCallback oCallback);

        /// <summary>
        /// Its DispId immediately follows Init's in the same numbering run.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809345)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        public virtual extern void CloseDown();

        /// <summary>
        /// Unlike Init and CloseDown, this member has no DispId attribute. bCancel is In and Out,
        /// so a value written by the COM side is copied back into the caller's variable after the
        /// call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        public virtual extern void ObjectEvent([global::System.Runtime.InteropServices.InAttribute()] global::DRAVOLIN.bbObjectEvents lObjectEvent, [global::System.Runtime.InteropServices.InAttribute()] global::DRAVOLIN.bbDataObjConstants lObjectType, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.Interface))] global::DRAVOLIN.IBBDataObject oDataObject, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref bool bCancel);

        /// <summary>
        /// Same shape as ObjectEvent, except the object is an IBBMetaField and its type comes from
        /// bbMetaObjects.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        public virtual extern void MetaObjectEvent([global::System.Runtime.InteropServices.InAttribute()] global::DRAVOLIN.bbObjectEvents lObjectEvent, [global::System.Runtime.InteropServices.InAttribute()] global::DRAVOLIN.bbMetaObjects lObjectType, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.Interface))] global::DRAVOLIN.IBBMetaField oMetaObject, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref bool bCancel);
    }

    /// <summary>
    /// A creatable imported class like the listener, but it declares no ComSourceInterfaces, so it
    /// exposes no events to subscribe to.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("7FBE18D3-B4BA-45D5-94FE-9C67C3894215")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((global::System.Int16)2)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute((global::System.Runtime.InteropServices.ClassInterfaceType)0)]
    public class CAccountSummaryParamsFormClass : global::DRAVOLIN._CAccountSummaryParamsForm, global::DRAVOLIN.CAccountSummaryParamsForm
    {
        /// <summary>
        /// With InternalCall and no body, each call goes straight to the COM object, so there is no
        /// managed code to step into while debugging.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        public virtual extern void CloseDown();

        /// <summary>
        /// Receives only a session context, with no callback parameter, unlike the listener's Init.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        public virtual extern void Init([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.Interface))] global::DRAVOLIN.IBBSessionContext oSC);

        /// <summary>
        /// oFormToCenterOn is marshaled as an IDispatch pointer, so any object passed must expose
        /// IDispatch. It is optional and passed by ref with In and Out, so the callee may overwrite
        /// the caller's reference.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        public virtual extern void ShowForm([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute((global::System.Runtime.InteropServices.UnmanagedType.IDispatch))] ref object oFormToCenterOn);
    }
}
