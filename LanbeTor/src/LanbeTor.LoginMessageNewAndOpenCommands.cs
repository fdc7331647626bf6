/*
 * Declares managed wrappers for COM coclasses: command objects, dialogs and a message box, plus
 * two enums for message-box buttons and icons. Each class is marked ComImport, so constructing one
 * with new creates the COM object registered under its Guid. The runtime routes every extern
 * InternalCall method to that object rather than to managed code. The command classes share one
 * shape: Initialize receives a ContextItems, Update and Execute take no arguments, and some add
 * OnOK, OnCancel and OnInitDialog callbacks. No class declares a managed field, so any state
 * belongs to the COM object.
 */
namespace LanbeTor {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Constructing this class creates the COM object with this CLSID. ClassInterfaceType.None
    /// means no class interface is generated, so callers reach members through the listed
    /// interfaces. ComSourceInterfaces takes source interface names separated by nulls and ended by
    /// a double null; here it names only _ICommandEvents, whose events are surfaced to managed
    /// handlers through _ICommandEvents_Event.
    /// </summary>
    [ComImport, Guid("BC0F70C8-03E0-11D3-AD29-00C04F6803D0"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("LanbeTor._ICommandEvents\0\0")]
    public class LocalAppCmdClass : ICommand, LocalAppCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink {
        /// <summary>
        /// DispIds 15, 16 and 17 for Initialize, Update and Execute repeat on every command class
        /// here, so a late-bound IDispatch caller can use the same three ids on any of them.
        /// Context is input only and is marshaled as a COM interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] ContextItems Context);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(16)]
        public virtual extern void Update();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(17)]
        public virtual extern void Execute();
        /// <summary>
        /// OnOK, OnCancel and OnInitDialog carry no DispId and appear only on classes that also
        /// list ICommandCPSink. Each marshals pMyInterface as an IDispatch pointer, so the argument
        /// must be an object COM can expose through IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnOK([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCancel([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
    }

    /// <summary>
    /// Dialog coclass whose events go through _ILocalAppDlgEvents rather than the command event
    /// interface; like the other dialogs here it also implements INRTHelp.
    /// </summary>
    [ComImport, Guid("BC0F70C7-03E0-11D3-AD29-00C04F6803D0"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("LanbeTor._ILocalAppDlgEvents\0\0")]
    public class LocalAppDlgClass : ILocalAppDlg, LocalAppDlg, _ILocalAppDlgEvents_Event, INRTHelp {
        /// <summary>
        /// ParentWindow is passed as a 32-bit int rather than a pointer-sized handle, so a window
        /// handle must be converted to int before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void Show([In] int ParentWindow);
    }

    /// <summary>
    /// Same members, DispIds and event source as LocalAppCmdClass, under a different CLSID.
    /// </summary>
    [ComImport, Guid("F11825B1-CAA5-11D3-80E5-00C04F610E2C"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("LanbeTor._ICommandEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class LocalGroupLookupCmdClass : ICommand, LocalGroupLookupCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] ContextItems Context);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(16)]
        public virtual extern void Update();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(17)]
        public virtual extern void Execute();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnOK([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCancel([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
    }

    /// <summary>
    /// Same shape as LocalGroupLookupCmdClass: command events plus the ICommandCPSink callbacks.
    /// </summary>
    [ComImport, Guid("65EC5E4F-870F-11D3-80D3-00C04F610E2C"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("LanbeTor._ICommandEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class LocalUserLookupCmdClass : ICommand, LocalUserLookupCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] ContextItems Context);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(16)]
        public virtual extern void Update();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(17)]
        public virtual extern void Execute();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnOK([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCancel([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
    }

    /// <summary>
    /// Raises _ICommandEvents but does not list ICommandCPSink, so it has no OnOK, OnCancel or
    /// OnInitDialog.
    /// </summary>
    [ComImport, Guid("A2FDCBFF-3DB2-11D5-813B-00C04F610E2C"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("LanbeTor._ICommandEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class LogRuleEventsCmdClass : ICommand, LogRuleEventsCmd, _ICommandEvents_Event, ICommand2 {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] ContextItems Context);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(16)]
        public virtual extern void Update();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(17)]
        public virtual extern void Execute();
    }

    /// <summary>
    /// Same command shape with event source and ICommandCPSink callbacks as the lookup commands
    /// above.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("15F34276-3CEE-11D2-A6D8-0060083A942D"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("LanbeTor._ICommandEvents\0\0")]
    public class LoginCmdClass : ICommand, LoginCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] ContextItems Context);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(16)]
        public virtual extern void Update();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(17)]
        public virtual extern void Execute();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnOK([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCancel([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
    }

    /// <summary>
    /// Dialog coclass whose events go through _ILoginDlgEvents; Show takes the parent window as an
    /// int, as in LocalAppDlgClass.
    /// </summary>
    [ComImport, Guid("43DF9FAC-2D73-11D2-ACDE-00A0C970F49D"), ComSourceInterfaces("LanbeTor._ILoginDlgEvents\0\0"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class LoginDlgClass : ILoginDlg, LoginDlg, _ILoginDlgEvents_Event, INRTHelp {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void Show([In] int ParentWnd);
    }

    /// <summary>
    /// Has no ComSourceInterfaces and no _ICommandEvents_Event, so managed code cannot attach event
    /// handlers, and it has no ICommandCPSink callbacks.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("87106975-DB20-11D3-AA9E-00C04F6803D1"), ClassInterface(ClassInterfaceType.None)]
    public class LogoffCmdClass : ICommand, LogoffCmd, ICommand2 {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] ContextItems Context);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(16)]
        public virtual extern void Update();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(17)]
        public virtual extern void Execute();
    }

    /// <summary>
    /// Button values are single bits meant to be combined with OR, with members for common sets.
    /// The enum has no Flags attribute, so ToString on an undefined combination prints the number
    /// rather than member names.
    /// </summary>
    public enum MessageDlgButton {
        nrAbortButton = 0x8000000,
        nrCancelButton = 0x10000000,
        nrCloseButton = 0x4000000,
        nrContinueButton = 0x40000,
        nrDetailsButton = 0x20000000,
        nrHelpButton = 0x40000000,
        nrIgnoreButton = 0x20000,
        /// <summary>
        /// nrMaxButton has the same value as nrHelpButton, 0x40000000, so the two cannot be told
        /// apart at runtime and a switch cannot hold case labels for both.
        /// </summary>
        nrMaxButton = 0x40000000,
        /// <summary>
        /// Unlike the others this is not a single bit: ORing 5 into a button set would also set
        /// nrOKButton (1) and nrYesAllButton (4), since 5 = 1 | 4.
        /// </summary>
        nrMaxDisplayedButtons = 5,
        nrNoAllButton = 0x2000000,
        nrNoButton = 0x1000000,
        /// <summary>
        /// Zero is the empty set, so a test such as (value &amp; nrNoButtons) != 0 is never true;
        /// compare with == to detect no buttons.
        /// </summary>
        nrNoButtons = 0,
        nrOKButton = 1,
        /// <summary>
        /// 0x10000001 is nrCancelButton (0x10000000) | nrOKButton (1).
        /// </summary>
        nrOKCancelButtons = 0x10000001,
        nrRetryButton = 0x10000,
        nrSkipButton = 0x80000,
        nrYesAllButton = 4,
        nrYesButton = 2,
        /// <summary>
        /// 0x1000002 is nrNoButton (0x1000000) | nrYesButton (2).
        /// </summary>
        nrYesNoButtons = 0x1000002,
        /// <summary>
        /// 0x11000002 is nrYesNoButtons with nrCancelButton added: 0x10000000 | 0x1000000 | 2.
        /// </summary>
        nrYesNoCancelButtons = 0x11000002,
    }

    /// <summary>
    /// Message box coclass with no event source; it is reached through IMessageDlg and
    /// IMessageDlg2.
    /// </summary>
    [ComImport, Guid("31723ACE-2965-11D2-8BC8-00A0C970A730"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class MessageDlgClass : IMessageDlg, MessageDlg, IMessageDlg2 {
        /// <summary>
        /// The result comes back typed as MessageDlgButton, so a caller compares it against
        /// single-button values such as nrYesButton (2) rather than the combined members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern MessageDlgButton Show([In] int ParentWnd);
        /// <summary>
        /// SpecialName marks set_OptionChecked and get_OptionChecked as accessors of an
        /// OptionChecked property that takes an index. C# cannot declare a named property with an
        /// argument, so C# callers call these two methods directly, passing index each time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_OptionChecked([In] int index, [In] bool pVal);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_OptionChecked([In] int index);
    }

    /// <summary>
    /// Icon values run from -1 down to -9, with nrNoIcon as 0. nrIconCount is 10 and lies outside
    /// that range, so it is not one of the icon values.
    /// </summary>
    public enum MessageDlgIcon {
        nrDeleteIcon = -5,
        nrErrorIcon = -1,
        nrIconCount = 10,
        nrInformationIcon = -3,
        nrNoIcon = 0,
        nrQuestionIcon = -4,
        nrRecycleFileIcon = -6,
        nrRecycleFolderIcon = -7,
        nrRecycleMultipleIcon = -8,
        nrReplaceIcon = -9,
        nrWarningIcon = -2,
    }

    /// <summary>
    /// Same command shape as the lookup commands: _ICommandEvents source plus ICommandCPSink
    /// callbacks.
    /// </summary>
    [ComImport, Guid("7D585357-3973-4533-9764-9E0286D0ABE9"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("LanbeTor._ICommandEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class NewMessageCmdClass : ICommand, NewMessageCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] ContextItems Context);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(16)]
        public virtual extern void Update();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(17)]
        public virtual extern void Execute();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnOK([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCancel([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
    }

    /// <summary>
    /// Same command shape, with its own CLSID and the ICommandCPSink callbacks.
    /// </summary>
    [ComImport, Guid("1E6A8844-54C8-11D2-A6E2-0060083A942D"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("LanbeTor._ICommandEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class NewProfileCmdClass : ICommand, NewProfileCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] ContextItems Context);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(16)]
        public virtual extern void Update();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(17)]
        public virtual extern void Execute();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnOK([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCancel([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
    }

    /// <summary>
    /// Dialog raising _INewProfileDlgEvents; beyond what NewVersionDlgClass implements, it also
    /// lists INewProfileExtra.
    /// </summary>
    [ComImport, Guid("1E6A8842-54C8-11D2-A6E2-0060083A942D"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("LanbeTor._INewProfileDlgEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class NewProfileDlgClass : INewProfileDlg, NewProfileDlg, _INewProfileDlgEvents_Event, INRTHelp, INewProfileExtra {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void Show([In] int ParentWindow);
        /// <summary>
        /// The return is marshaled as a VARIANT and arrives as object, so its runtime type depends
        /// on what the COM object stores and needs a cast or type test before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAttributeByID([In] IManage.AttributeID field);
        /// <summary>
        /// newVal is marshaled as a VARIANT, so it must be a value COM can convert to one. Both
        /// field and flag are passed as input only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern void SetAttributeValueByID([In] IManage.AttributeID field, [In, MarshalAs(UnmanagedType.Struct)] object newVal, [In] bool flag);
        /// <summary>
        /// GetAttributeTextByID has DispId 14 here but 11 on NewVersionDlgClass, so a late-bound
        /// caller cannot reuse one id for both dialogs. The BSTR result is converted to a managed
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAttributeTextByID([In] IManage.AttributeID field);
    }

    /// <summary>
    /// Same command shape as NewProfileCmdClass, with its own CLSID.
    /// </summary>
    [ComImport, Guid("1E6A8848-54C8-11D2-A6E2-0060083A942D"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("LanbeTor._ICommandEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class NewVersionCmdClass : ICommand, NewVersionCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] ContextItems Context);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(16)]
        public virtual extern void Update();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(17)]
        public virtual extern void Execute();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnOK([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCancel([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
    }

    /// <summary>
    /// Dialog raising _INewVersionDlgEvents; it lists INRTHelp but not INewProfileExtra.
    /// </summary>
    [ComImport, Guid("1E6A8846-54C8-11D2-A6E2-0060083A942D"), ComSourceInterfaces("LanbeTor._INewVersionDlgEvents\0\0"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class NewVersionDlgClass : INewVersionDlg, NewVersionDlg, _INewVersionDlgEvents_Event, INRTHelp {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void Show([In] int ParentWindow);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAttributeByID([In] IManage.AttributeID field);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern void SetAttributeValueByID([In] IManage.AttributeID field, [In, MarshalAs(UnmanagedType.Struct)] object newVal, [In] bool flag);
        /// <summary>
        /// DispId 11 here, while GetAttributeByID and SetAttributeValueByID keep 5 and 6 as on
        /// NewProfileDlgClass.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAttributeTextByID([In] IManage.AttributeID field);
    }

    /// <summary>
    /// Like LogoffCmdClass, it has no event source and no ICommandCPSink callbacks, only
    /// Initialize, Update and Execute.
    /// </summary>
    [ComImport, Guid("A88DB6A5-67BB-11D3-80B6-00C04F610DBB"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class O2KModeCmdClass : ICommand, O2KModeCmd, ICommand2 {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] ContextItems Context);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(16)]
        public virtual extern void Update();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(17)]
        public virtual extern void Execute();
    }

    /// <summary>
    /// Raises events through _IOpenCommandEvents, a different source interface from every other
    /// command here, and has no ICommandCPSink callbacks.
    /// </summary>
    [ComImport, Guid("E7A3DADC-521E-11D2-A6E1-0060083A942D"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("LanbeTor._IOpenCommandEvents\0\0")]
    public class OpenCmdClass : ICommand, OpenCmd, _IOpenCommandEvents_Event, ICommand2 {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] ContextItems Context);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(16)]
        public virtual extern void Update();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(17)]
        public virtual extern void Execute();
    }

    /// <summary>
    /// Raises the shared _ICommandEvents but, like LogRuleEventsCmdClass, has no ICommandCPSink
    /// callbacks.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("701450F7-610F-464F-BB2D-75B59639884A"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("LanbeTor._ICommandEvents\0\0")]
    public class OpenNewFileCmdClass : ICommand, OpenNewFileCmd, _ICommandEvents_Event, ICommand2 {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] ContextItems Context);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(16)]
        public virtual extern void Update();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(17)]
        public virtual extern void Execute();
    }
}
