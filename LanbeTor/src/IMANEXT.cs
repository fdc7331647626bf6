/*
 * Declares managed wrappers for COM classes (command objects and dialogs) plus two enumerations of
 * integer codes used with them. Each class is marked ComImport, so it has no managed body:
 * creating one makes the runtime instantiate the COM object registered under its Guid. Every
 * extern call is forwarded to that object through the interfaces the class lists. The command
 * classes share one shape: Initialize receiving a ContextItems set, Update and Execute, plus OnOK,
 * OnCancel and OnInitDialog that satisfy the sink interfaces. The dialog classes expose Show and,
 * for the search dialog, attribute and full-text accessors.
 */
namespace LanbeTor
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the CLSID the runtime passes to COM when this class is constructed with new, so
    /// it must match the registered component exactly. ComSourceInterfaces names the event
    /// interface in a null-separated, double-null-terminated list, which lets managed code
    /// subscribe through _IRegisterServerDlgEvents_Event. Because the names are resolved as
    /// strings, renaming the namespace or the event interface breaks event hookup without a compile
    /// error. ClassInterfaceType.None means callers reach members only through the listed
    /// interfaces.
    /// </summary>
    [ComImport, Guid("9CBA2693-C53C-11D3-AA85-00C04F6803D1"), ComSourceInterfaces("LanbeTor._IRegisterServerDlgEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class RegisterServerCmdClass : ICommand, RegisterServerCmd, _IRegisterServerDlgEvents_Event, ICommand2, IRegisterServerDlgCPSink
    {
        /// <summary>
        /// DispIds 15, 16 and 17 (0x10 and 0x11 in hex) identify Initialize, Update and Execute for
        /// late-bound IDispatch callers, so they must stay aligned with the COM type's dispatch
        /// table.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] ContextItems Context);
        /// <summary>
        /// InternalCall with extern means the runtime supplies the call into the COM object. The
        /// signature must match the interface member it implements, or the wrong slot is invoked.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        public virtual extern void Update();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        public virtual extern void Execute();
        /// <summary>
        /// The argument is marshaled as an IDispatch pointer, so whatever object is passed must be
        /// exposable to COM through IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnOK([MarshalAs(UnmanagedType.IDispatch)]object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCancel([MarshalAs(UnmanagedType.IDispatch)]object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)]object pMyInterface);
        /// <summary>
        /// This and the following sink methods take the name as a BSTR. The runtime allocates and
        /// frees the COM string around the call, so the managed string stays owned by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnAdd([MarshalAs(UnmanagedType.BStr)]string bstrName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnDelete([MarshalAs(UnmanagedType.BStr)]string bstrName);
        /// <summary>
        /// Unlike its neighbours, this parameter is named for a server name, while the others take
        /// a generic name; all are marshaled the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnLogon([MarshalAs(UnmanagedType.BStr)]string bstrServerName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnLogoff([MarshalAs(UnmanagedType.BStr)]string bstrName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnProperties([MarshalAs(UnmanagedType.BStr)]string bstrName);
    }

    /// <summary>
    /// Has no event source list, unlike the command class that pairs with it, so no managed event
    /// interface is available for this dialog.
    /// </summary>
    [ComImport, Guid("6696E0F1-C53C-11D3-AA85-00C04F6803D1"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class RegisterServerDlgClass : IRegisterServerDlg, RegisterServerDlg, INRTHelp
    {
        /// <summary>
        /// The parent window is passed as a plain 32-bit int, so a window handle held in an IntPtr
        /// must be converted before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void Show([In] int ParentWindow);
    }

    /// <summary>
    /// Same command layout as the server-registration command, but its events come through
    /// _ICommandEvents, the interface shared by the remaining command classes below.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("LanbeTor._ICommandEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport, Guid("5AECD702-7FE5-11D2-A6E4-0060083A942D")]
    public class RelatedDocsCmdClass : ICommand, RelatedDocsCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink
    {
        /// <summary>
        /// The ContextItems object is marshaled as a COM interface pointer and is only passed in,
        /// so changes the COM side makes to it are seen through that same shared object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] ContextItems Context);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        public virtual extern void Update();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        public virtual extern void Execute();
        /// <summary>
        /// These three sink methods carry no DispId, so they are reached through the vtable of the
        /// sink interface rather than by dispatch ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnOK([MarshalAs(UnmanagedType.IDispatch)]object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCancel([MarshalAs(UnmanagedType.IDispatch)]object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)]object pMyInterface);
    }

    /// <summary>
    /// Values are fixed integers exchanged with the COM side, and the declaration order is not
    /// numeric, so a value must be matched by name or number, never by position. imCancel is the
    /// only negative member, so a test for a value below zero singles it out.
    /// </summary>
    public enum SaveAsDisposition
    {
        imCancel = -1,
        imNewVersion = 0,
        /// <summary>
        /// The values jump from 3 to 9 with nothing between them. A cast from an integer in that
        /// gap yields an unnamed enum value rather than an error.
        /// </summary>
        imLocal = 9,
        imNewDocument = 1,
        imReplaceDocumentOnly = 3,
        imReplaceOriginal = 2
    }

    /// <summary>
    /// Identical in shape to the other _ICommandEvents commands; only the CLSID and the implemented
    /// command interface tell them apart.
    /// </summary>
    [ComImport, Guid("25788508-989C-11D4-8106-00C04F610E2C"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("LanbeTor._ICommandEvents\0\0"), ClassInterface(ClassInterfaceType.None)]
    public class SaveAsOptionCmdClass : ICommand, SaveAsOptionCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] ContextItems Context);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        public virtual extern void Update();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        public virtual extern void Execute();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnOK([MarshalAs(UnmanagedType.IDispatch)]object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCancel([MarshalAs(UnmanagedType.IDispatch)]object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)]object pMyInterface);
    }

    /// <summary>
    /// The attributes appear in a different order than in neighbouring classes; attribute order has
    /// no effect on interop, only the values do.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("LanbeTor._ICommandEvents\0\0"), ComImport, Guid("09CEF501-A470-11D4-B96C-00C04F093D23"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SaveEmailCmdClass : ICommand, SaveEmailCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] ContextItems Context);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        public virtual extern void Update();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        public virtual extern void Execute();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnOK([MarshalAs(UnmanagedType.IDispatch)]object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCancel([MarshalAs(UnmanagedType.IDispatch)]object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)]object pMyInterface);
    }

    /// <summary>
    /// Command counterpart to the search dialog class further down; both carry their own CLSIDs and
    /// are created independently.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("LanbeTor._ICommandEvents\0\0"), Guid("740C51BC-4837-11D2-A6DD-0060083A942D")]
    public class SearchCmdClass : ICommand, SearchCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] ContextItems Context);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        public virtual extern void Update();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        public virtual extern void Execute();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnOK([MarshalAs(UnmanagedType.IDispatch)]object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCancel([MarshalAs(UnmanagedType.IDispatch)]object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)]object pMyInterface);
    }

    /// <summary>
    /// Adds ISearchDlgExtra to the usual dialog interfaces, which supplies the attribute-setting
    /// and full-text members declared below.
    /// </summary>
    [ComImport, ComSourceInterfaces("LanbeTor._ISearchDlgEvents\0\0"), Guid("740C51BA-4837-11D2-A6DD-0060083A942D"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SearchDlgClass : ISearchDlg, SearchDlg, _ISearchDlgEvents_Event, INRTHelp, ISearchDlgExtra
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void Show([In] int ParentWindow);
        /// <summary>
        /// Returns a 16-bit count, so callers converting it for indexing should widen it to int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern short GetOCXCounts();
        /// <summary>
        /// The name is passed by reference as a BSTR, so the COM side may replace the string and
        /// the caller's variable then holds the new value. The result comes back as an IDispatch
        /// object, usable late-bound or cast to a known interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetOCXByName([In, MarshalAs(UnmanagedType.BStr)] ref string pstr);
        /// <summary>
        /// The return is marshaled as a VARIANT, so the runtime converts it to whatever boxed
        /// managed type matches the variant's type, and callers must type-check it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAttributeByID([In] IManage.AttributeID AttributeNumber);
        /// <summary>
        /// The new value travels as a VARIANT, so any boxed primitive or string can be passed and
        /// the COM side decides whether its type fits the field.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        public virtual extern void SetAttributeValueByID([In] IManage.AttributeID field, [In, MarshalAs(UnmanagedType.Struct)] object newVal, [In] bool flag);
        /// <summary>
        /// DispId 15 here is scoped to this dialog's dispatch interface and does not clash with
        /// Initialize's 15 on the command classes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        public virtual extern void ClearAll();
        /// <summary>
        /// DispIds 0x12 and 0x13 (18 and 19) continue after ClearAll. This variant keys the
        /// attribute by imProfileAttributeID instead of AttributeID, with the same
        /// VARIANT-plus-flag shape as SetAttributeValueByID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
        public virtual extern void SetAttributeValueByIDEx([In] IManage.imProfileAttributeID id, [In, MarshalAs(UnmanagedType.Struct)] object newVal, [In] bool flag);
        /// <summary>
        /// Uses the same value-and-flag pattern as the attribute setters, keyed by a full-text
        /// search location enum from the IManage library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)]
        public virtual extern void SetFullTextOptionsByID([In] IManage.imFullTextSearchLocation id, [In, MarshalAs(UnmanagedType.Struct)] object newVal, [In] bool flag);
    }

    /// <summary>
    /// Another _ICommandEvents command; it pairs with the template dialog class that follows, which
    /// raises its own _ISecTemplateDlgEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("A81AC2D6-F286-11D2-AD21-00C04F6803D0"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("LanbeTor._ICommandEvents\0\0")]
    public class SecTemplateCmdClass : ICommand, SecTemplateCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] ContextItems Context);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        public virtual extern void Update();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        public virtual extern void Execute();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnOK([MarshalAs(UnmanagedType.IDispatch)]object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCancel([MarshalAs(UnmanagedType.IDispatch)]object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)]object pMyInterface);
    }

    /// <summary>
    /// Listens through _ISecTemplateDlgEvents rather than the shared command events, so its
    /// handlers use that interface's delegate types.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("LanbeTor._ISecTemplateDlgEvents\0\0"), ClassInterface(ClassInterfaceType.None), Guid("A81AC2D5-F286-11D2-AD21-00C04F6803D0")]
    public class SecTemplateDlgClass : ISecTemplateDlg, SecTemplateDlg, _ISecTemplateDlgEvents_Event, INRTHelp
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void Show([In] int ParentWindow);
    }

    /// <summary>
    /// Codes range from 0 to 90 and are listed alphabetically, not numerically. CustomN maps to 24
    /// + N for all thirty custom fields, for example Custom16 = 40 and Custom30 = 54. Only Custom1
    /// to Custom12, Custom29 and Custom30 have Description members. Custom1 to Custom12 follow 59 +
    /// N (Custom12Description = 71), while Custom29Description and Custom30Description take the
    /// next codes, 72 and 73, so the offset rule does not carry over to them.
    /// </summary>
    public enum SelectAttribID
    {
        nrSelAttrAllUser = 0x58,
        nrSelAttrAppExtension = 0x52,
        nrSelAttrArchived = 0x17,
        nrSelAttrAuthor = 5,
        nrSelAttrAuthorDescription = 0x4a,
        nrSelAttrCheckedOut = 0x16,
        nrSelAttrClass = 8,
        nrSelAttrClassDescription = 0x4d,
        nrSelAttrComments = 0x18,
        nrSelAttrCreateDate = 11,
        nrSelAttrCustom1 = 0x19,
        nrSelAttrCustom1Description = 60,
        nrSelAttrCustom10 = 0x22,
        nrSelAttrCustom10Description = 0x45,
        nrSelAttrCustom11 = 0x23,
        nrSelAttrCustom11Description = 70,
        nrSelAttrCustom12 = 0x24,
        nrSelAttrCustom12Description = 0x47,
        nrSelAttrCustom13 = 0x25,
        nrSelAttrCustom14 = 0x26,
        nrSelAttrCustom15 = 0x27,
        nrSelAttrCustom16 = 40,
        nrSelAttrCustom17 = 0x29,
        nrSelAttrCustom18 = 0x2a,
        nrSelAttrCustom19 = 0x2b,
        nrSelAttrCustom2 = 0x1a,
        nrSelAttrCustom2Description = 0x3d,
        nrSelAttrCustom20 = 0x2c,
        nrSelAttrCustom21 = 0x2d,
        nrSelAttrCustom22 = 0x2e,
        nrSelAttrCustom23 = 0x2f,
        nrSelAttrCustom24 = 0x30,
        nrSelAttrCustom25 = 0x31,
        nrSelAttrCustom26 = 50,
        nrSelAttrCustom27 = 0x33,
        nrSelAttrCustom28 = 0x34,
        nrSelAttrCustom29 = 0x35,
        nrSelAttrCustom29Description = 0x48,
        nrSelAttrCustom3 = 0x1b,
        nrSelAttrCustom3Description = 0x3e,
        nrSelAttrCustom30 = 0x36,
        nrSelAttrCustom30Description = 0x49,
        nrSelAttrCustom4 = 0x1c,
        nrSelAttrCustom4Description = 0x3f,
        nrSelAttrCustom5 = 0x1d,
        nrSelAttrCustom5Description = 0x40,
        nrSelAttrCustom6 = 30,
        nrSelAttrCustom6Description = 0x41,
        nrSelAttrCustom7 = 0x1f,
        nrSelAttrCustom7Description = 0x42,
        nrSelAttrCustom8 = 0x20,
        nrSelAttrCustom8Description = 0x43,
        nrSelAttrCustom9 = 0x21,
        nrSelAttrCustom9Description = 0x44,
        /// <summary>
        /// Zero is a named member here, so a default-initialized SelectAttribID variable already
        /// means nrSelAttrDatabase rather than "no selection".
        /// </summary>
        nrSelAttrDatabase = 0,
        nrSelAttrDefaultSecurity = 0x11,
        nrSelAttrDescription = 3,
        nrSelAttrDocNum = 1,
        nrSelAttrEditDate = 10,
        nrSelAttrEditTime = 0x51,
        nrSelAttrExternalGroup = 0x59,
        nrSelAttrExternalUser = 0x56,
        nrSelAttrFullText = 0x53,
        nrSelAttrGroup = 0x55,
        nrSelAttrImportApp = 0x54,
        nrSelAttrInUse = 0x15,
        nrSelAttrInUseBy = 0x13,
        nrSelAttrInUseByDescription = 0x50,
        nrSelAttrIndexable = 14,
        nrSelAttrIsRelated = 15,
        nrSelAttrLastUser = 0x12,
        nrSelAttrLastUserDescription = 0x4f,
        nrSelAttrLocalGroup = 90,
        nrSelAttrLocalUser = 0x57,
        nrSelAttrLocation = 0x10,
        nrSelAttrName = 4,
        nrSelAttrNetNode = 20,
        nrSelAttrOperator = 6,
        nrSelAttrOperatorDescription = 0x4b,
        nrSelAttrRetainDays = 12,
        nrSelAttrSize = 13,
        nrSelAttrSubClass = 9,
        nrSelAttrSubClassDescription = 0x4e,
        nrSelAttrType = 7,
        nrSelAttrTypeDescription = 0x4c,
        nrSelAttrVersion = 2
    }

    /// <summary>
    /// Implements both ISelectionDlg and ISelectionDlg2, so callers can query for the newer
    /// interface on the same object without creating another instance.
    /// </summary>
    [ComImport, Guid("1CB4BA3E-53EE-11D2-A6E2-0060083A942D"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("LanbeTor._ISelectionDlgEvents\0\0")]
    public class SelectionDlgClass : ISelectionDlg, SelectionDlg, _ISelectionDlgEvents_Event, ISelectionDlg2, INRTHelp
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void Show([In] int ParentWindow);
    }

    /// <summary>
    /// Each send command gets its own CLSID. This one and SendDocLinkCmdClass differ only in that
    /// identifier and the command interface they implement.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("9C8B85CA-E85E-11D2-A6F0-0060083A942D"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("LanbeTor._ICommandEvents\0\0")]
    public class SendDocCopyCmdClass : ICommand, SendDocCopyCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] ContextItems Context);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        public virtual extern void Update();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        public virtual extern void Execute();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnOK([MarshalAs(UnmanagedType.IDispatch)]object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCancel([MarshalAs(UnmanagedType.IDispatch)]object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)]object pMyInterface);
    }

    /// <summary>
    /// Its CLSID differs from the copy command's only in one character of the first group, so a
    /// mistyped Guid can silently create the other command instead of failing.
    /// </summary>
    [ComImport, Guid("9C8B85CC-E85E-11D2-A6F0-0060083A942D"), ComSourceInterfaces("LanbeTor._ICommandEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class SendDocLinkCmdClass : ICommand, SendDocLinkCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] ContextItems Context);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        public virtual extern void Update();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        public virtual extern void Execute();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnOK([MarshalAs(UnmanagedType.IDispatch)]object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCancel([MarshalAs(UnmanagedType.IDispatch)]object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)]object pMyInterface);
    }
}
