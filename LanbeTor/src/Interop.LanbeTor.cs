/*
 * Declares managed wrappers for COM classes, so .NET code can create and call command objects and
 * dialogs that are implemented in native code. Each class is marked ComImport and carries a Guid
 * that serves as its class ID, so `new` on the class asks COM to create the native object instead
 * of running managed code. Every method is an extern InternalCall stub that the runtime forwards
 * to that object. The command classes share one shape: Initialize, Update and Execute carry
 * dispatch IDs 15, 16 and 17, and all but one also expose OnOK, OnCancel and OnInitDialog
 * callbacks. The dialog classes expose Show plus, in some cases, attribute or search-string calls.
 */
namespace LanbeTor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None stops the runtime from generating a class interface, so callers
    /// reach the object only through the interfaces listed after the colon. FCanCreate marks the
    /// class as creatable. The ComSourceInterfaces string is a null-separated list of source
    /// interface names ended by a double null; here it names one event interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("C985EC46-7A82-11D2-A6E4-0060083A942D")]
    [ComSourceInterfaces("LanbeTor._ICommandEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class Custom9LookupCmdClass : ICommand, Custom9LookupCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink
    {
        /// <summary>
        /// The context collection is marshalled as a COM interface pointer, and [In] passes it only
        /// toward the native object. Late-bound callers invoke this through dispatch ID 15.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] ContextItems Context);
        /// <summary>
        /// Dispatch ID 0x10 is 16, one above Initialize.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x10)]
        public virtual extern void Update();
        /// <summary>
        /// Dispatch ID 0x11 is 17. The order of the two attributes above has no effect on the call.
        /// </summary>
        [DispId(0x11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Execute();
        /// <summary>
        /// The argument is marshalled as IDispatch, so whatever object is passed reaches native
        /// code as a dispatch pointer. No DispId is given here, unlike the three calls above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnOK([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        /// <summary>
        /// Takes the same IDispatch-marshalled argument as OnOK.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCancel([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        /// <summary>
        /// Takes the same IDispatch-marshalled argument as OnOK and OnCancel.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
    }

    /// <summary>
    /// Has the same members and interfaces as Custom9LookupCmdClass, but its Guid makes COM create
    /// a different native class. Attribute order differs between these classes and does not matter.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("LanbeTor._ICommandEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("6131106F-B9EE-11D6-ABF9-00C04F6803D1")]
    [ComImport]
    public class DefaultEmailProfileCmdClass : ICommand, DefaultEmailProfileCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink
    {
        /// <summary>
        /// Dispatch ID 15, with the context passed as an interface pointer, as in every command
        /// class here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] ContextItems Context);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x10)]
        public virtual extern void Update();
        [DispId(0x11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Execute();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnOK([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCancel([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
    }

    /// <summary>
    /// This is another command wrapper with the full command shape, including the sink callbacks.
    /// Only the class ID distinguishes it at creation time.
    /// </summary>
    [Guid("7DBAB453-F905-11D2-A6F6-0060083A942D")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("LanbeTor._ICommandEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class DefaultProfileCmdClass : ICommand, DefaultProfileCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink
    {
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] ContextItems Context);
        [DispId(0x10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update();
        [DispId(0x11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Execute();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnOK([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCancel([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
    }

    /// <summary>
    /// Unlike the other command classes here, this one lists no ICommandCPSink and declares only
    /// Initialize, Update and Execute, with no OnOK, OnCancel or OnInitDialog.
    /// </summary>
    [ComSourceInterfaces("LanbeTor._ICommandEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("69C5CC66-4E76-11D2-A6E1-0060083A942D")]
    [ComImport]
    public class DeleteCmdClass : ICommand, DeleteCmd, _ICommandEvents_Event, ICommand2
    {
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] ContextItems Context);
        [DispId(0x10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update();
        /// <summary>
        /// Dispatch ID 17, the same number Execute uses in every command class in this file.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x11)]
        public virtual extern void Execute();
    }

    /// <summary>
    /// This is a command wrapper with the full command shape. It raises its events through the
    /// shared command event interface named in ComSourceInterfaces.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("A55B3FE3-11E9-11D6-BBA5-00C04F610D7A")]
    [ComSourceInterfaces("LanbeTor._ICommandEvents\0\0")]
    [ComImport]
    public class DocListCmdClass : ICommand, DocListCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] ContextItems Context);
        [DispId(0x10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update();
        [DispId(0x11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Execute();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnOK([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCancel([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
    }

    /// <summary>
    /// This is a command wrapper with the full command shape. EditProfileDlgClass below is a
    /// separate COM class with its own class ID and events.
    /// </summary>
    [ComImport]
    [ComSourceInterfaces("LanbeTor._ICommandEvents\0\0")]
    [Guid("1E6A8840-54C8-11D2-A6E2-0060083A942D")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class EditProfileCmdClass : ICommand, EditProfileCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] ContextItems Context);
        [DispId(0x10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update();
        [DispId(0x11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Execute();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnOK([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCancel([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
    }

    /// <summary>
    /// This dialog wrapper raises events through its own _IEditProfileDlgEvents source rather than
    /// the command event interface. It also implements INRTHelp.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("LanbeTor._IEditProfileDlgEvents\0\0")]
    [Guid("1E6A883E-54C8-11D2-A6E2-0060083A942D")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class EditProfileDlgClass : IEditProfileDlg, EditProfileDlg, _IEditProfileDlgEvents_Event, INRTHelp
    {
        /// <summary>
        /// The parent window arrives as a 32-bit int rather than an IntPtr, so the handle must fit
        /// in 32 bits.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void Show([In] int ParentWindow);
        /// <summary>
        /// Marshalling the return as Struct makes it a VARIANT. The managed object's runtime type
        /// therefore depends on which variant type the native side stores for the requested
        /// attribute.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAttributeByID([In] IManage.AttributeID AttributeNumber);
        /// <summary>
        /// The new value goes to native code as a VARIANT built from the managed object's type, so
        /// an int and a string are sent as different variant types. The meaning of the bool flag is
        /// decided by the native implementation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void SetAttributeValueByID([In] IManage.AttributeID field, [In, MarshalAs(UnmanagedType.Struct)] object newVal, [In] bool flag);
        /// <summary>
        /// The native BSTR result is converted to a managed string, and the marshaller frees the
        /// BSTR after copying it.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAttributeTextByID([In] IManage.AttributeID field);
    }

    /// <summary>
    /// This is a command wrapper with the full command shape. Its dispatch IDs 15 to 17 match the
    /// other command classes.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("0AC2DF63-23F8-11D3-AD2F-00C04F6803D0")]
    [ComSourceInterfaces("LanbeTor._ICommandEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class EditSearchParamCmdClass : ICommand, EditSearchParamCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink
    {
        /// <summary>
        /// Dispatch ID 15, the same as the other Initialize declarations.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] ContextItems Context);
        [DispId(0x10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x11)]
        public virtual extern void Execute();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnOK([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCancel([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
    }

    /// <summary>
    /// This is the command wrapper paired by name with ExportDlgClass below. The two are separate
    /// COM classes with different class IDs.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("LanbeTor._ICommandEvents\0\0")]
    [Guid("FAB05276-EC51-11D2-AD20-00C04F6803D0")]
    [ComImport]
    public class ExportCmdClass : ICommand, ExportCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink
    {
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] ContextItems Context);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x10)]
        public virtual extern void Update();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x11)]
        public virtual extern void Execute();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnOK([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCancel([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
    }

    /// <summary>
    /// This dialog reports events through _IDialogEvents, a source interface distinct from both the
    /// command events and the profile-dialog events. It declares only Show.
    /// </summary>
    [ComImport]
    [Guid("FAB05275-EC51-11D2-AD20-00C04F6803D0")]
    [ComSourceInterfaces("LanbeTor._IDialogEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ExportDlgClass : IExportDlg, ExportDlg, _IDialogEvents_Event, INRTHelp
    {
        /// <summary>
        /// The parent window is passed as a 32-bit int, as in the other dialogs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void Show([In] int ParentWindow);
    }

    /// <summary>
    /// This is a command wrapper with the full command shape and its own class ID.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("LanbeTor._ICommandEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("F11825AE-CAA5-11D3-80E5-00C04F610E2C")]
    [ComImport]
    public class ExternalGroupLookupCmdClass : ICommand, ExternalGroupLookupCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink
    {
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] ContextItems Context);
        [DispId(0x10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update();
        [DispId(0x11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Execute();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnOK([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCancel([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
    }

    /// <summary>
    /// This is a command wrapper with the full command shape. It implements the same five
    /// interfaces as ExternalGroupLookupCmdClass apart from its own command interface.
    /// </summary>
    [ComImport]
    [Guid("65EC5E4C-870F-11D3-80D3-00C04F610E2C")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("LanbeTor._ICommandEvents\0\0")]
    public class ExternalUserLookupCmdClass : ICommand, ExternalUserLookupCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] ContextItems Context);
        [DispId(0x10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update();
        [DispId(0x11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Execute();
        /// <summary>
        /// Receives its argument as an IDispatch pointer, like every OnOK here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnOK([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCancel([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
    }

    /// <summary>
    /// An int-backed enum whose members take implicit values in declaration order.
    /// </summary>
    public enum FindDirection
    {
        /// <summary>
        /// Implicit value 0, the enum's default.
        /// </summary>
        nrFindForward,
        /// <summary>
        /// Implicit value 1.
        /// </summary>
        nrFindBackward
    }

    /// <summary>
    /// This is a command wrapper with the full command shape. FindListDlgClass below is a separate
    /// COM class with its own event source.
    /// </summary>
    [Guid("1CB4BA3C-53EE-11D2-A6E2-0060083A942D")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("LanbeTor._ICommandEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class FindListCmdClass : ICommand, FindListCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink
    {
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] ContextItems Context);
        [DispId(0x10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x11)]
        public virtual extern void Execute();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnOK([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCancel([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
    }

    /// <summary>
    /// This dialog raises events through _IFindListDlgEvents. Besides Show, it has calls for
    /// managing search strings by index and for continuing a search.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("1CB4BA3A-53EE-11D2-A6E2-0060083A942D")]
    [ComSourceInterfaces("LanbeTor._IFindListDlgEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class FindListDlgClass : IFindListDlg, FindListDlg, _IFindListDlgEvents_Event, INRTHelp
    {
        /// <summary>
        /// The parent window is passed as a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void Show([In] int ParentWindow);
        /// <summary>
        /// The string is sent as a BSTR allocated for the call. The index is a plain int position
        /// whose valid range is checked, if at all, by the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void AddSearchString([MarshalAs(UnmanagedType.BStr)] string bstrSearchString, int index);
        /// <summary>
        /// Removes by the same int index used by AddSearchString. The outcome for an out-of-range
        /// index is decided natively.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void DeleteSearchString(int index);
        /// <summary>
        /// The window handle is passed as a 32-bit int, like ParentWindow in Show.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void FindNext(int hWnd);
    }

    /// <summary>
    /// This is a command wrapper with the full command shape, the last of the command classes in
    /// this file.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("LanbeTor._ICommandEvents\0\0")]
    [Guid("A91E7B60-A4C1-11D2-A6E8-0060083A942D")]
    [ComImport]
    public class FolderACLCmdClass : ICommand, FolderACLCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink
    {
        /// <summary>
        /// Dispatch ID 15, with the context marshalled as an interface pointer.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] ContextItems Context);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x10)]
        public virtual extern void Update();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x11)]
        public virtual extern void Execute();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnOK([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCancel([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        /// <summary>
        /// Receives an IDispatch-marshalled argument, matching the other OnInitDialog declarations.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
    }
}
