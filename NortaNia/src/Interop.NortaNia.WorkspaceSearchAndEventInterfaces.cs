#pragma warning disable CS1591

namespace NortaNia
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Creating this class with new asks COM for the object whose class ID is the Guid below, so
    /// the Guid must match the registered component. The interfaces it lists are implemented by
    /// that native object, not by managed code. The ComSourceInterfaces string names the outgoing
    /// event interface, and the doubled null character ends that list.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("EBA1D1D6-4F33-4BBF-A7E8-97F1ACF81059")]        
    [ClassInterface(ClassInterfaceType.None)]        
    [ComSourceInterfacesAttribute("NortaNia._ICommandEvents\0\0")]        
    [ComImport()]    
    public class WorkspaceSearchCmdClass : LanbeTor.ICommand, WorkspaceSearchCmd, _ICommandEvents_Event, LanbeTor.ICommand2, LanbeTor.ICommandCPSink {
        
        /// <summary>
        /// Late-bound callers reach each member through IDispatch by its DispId, so these numbers
        /// must stay equal to the type library's values and must not be renumbered. String getters
        /// and setters marshal as BSTR.
        /// </summary>
        [DispId(2)]
        public virtual extern string Name {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(3)]
        public virtual extern string Title {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Uses the LanbeTor command-type enum directly, so its values pass through unchanged as
        /// integers across the COM boundary.
        /// </summary>
        [DispId(4)]
        public virtual extern LanbeTor.CommandType Type {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Status and Options are plain 32-bit integers, and nothing in this file assigns meaning
        /// to their bits.
        /// </summary>
        [DispId(5)]
        public virtual extern int Status {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(6)]
        public virtual extern int Options {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(7)]
        public virtual extern string MenuText {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// UnmanagedType.Struct on an object marshals the value as a VARIANT, so any type a VARIANT
        /// can hold may arrive here and callers must check the runtime type.
        /// </summary>
        [DispId(8)]
        public virtual extern object Bitmap {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        [DispId(9)]
        public virtual extern int Accelerator {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(10)]
        public virtual extern string HelpText {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(11)]
        public virtual extern string HelpFile {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(12)]
        public virtual extern int HelpID {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Read-only, unlike the other properties. The context can only be supplied through
        /// Initialize, and the interface pointer is returned as a COM interface.
        /// </summary>
        [DispId(13)]
        public virtual extern LanbeTor.ContextItems Context {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Holds a nested command collection as a COM interface pointer, which lets a command carry
        /// child commands.
        /// </summary>
        [DispId(14)]
        public virtual extern LanbeTor.Commands SubCommands {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// The LanbeTor.ContextItems interface pointer is passed in as is. This call, Update and
        /// Execute take no return value from managed code, so failures surface only as exceptions
        /// raised from the HRESULT.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In()] [MarshalAs(UnmanagedType.Interface)] LanbeTor.ContextItems Context) ;
        
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update() ;
        
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Execute() ;
        
        /// <summary>
        /// This member and TextLabel have no DispId here. They fill members of the other listed
        /// interfaces, such as LanbeTor.ICommand2, and are reached through that interface's layout.
        /// </summary>
        public virtual extern object LargeBitmap {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        public virtual extern string TextLabel {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// OnOK, OnCancel and OnInitDialog here receive the calling object as an IDispatch pointer.
        /// They are ordinary inbound methods and are distinct from the event interface methods of
        /// the same names declared further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnOK([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCancel([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface) ;
    }

    /// <summary>
    /// Creatable dialog wrapper, built on the same pattern as the command class: native
    /// implementation, and events raised through the _IDialogEvents source interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]    
    [Guid("E4850457-2FF0-420B-B2E6-89F7491A53EC")]    
    [ClassInterface(ClassInterfaceType.None)]    
    [ComSourceInterfacesAttribute("NortaNia._IDialogEvents\0\0")]        
    [ComImport()]    
    public class WorkspaceSearchDlgClass : IWorkspaceSearchDlg, WorkspaceSearchDlg, _IDialogEvents_Event, LanbeTor.INRTHelp {
        
        /// <summary>
        /// The parent window is passed as a 32-bit int rather than IntPtr, so the handle value must
        /// fit in 32 bits.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Show([In()] int ParentWindow) ;
        
        /// <summary>
        /// Reads one attribute chosen by an IManage.AttributeID value and returns it as a VARIANT,
        /// so the caller casts it to the expected type.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAttributeByID([In()] IManage.AttributeID field) ;
        
        /// <summary>
        /// Writes a VARIANT value for the given attribute. The bool is marshaled with the default
        /// COM interop rule for parameters, as VARIANT_BOOL.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetAttributeValueByID([In()] IManage.AttributeID field, [In()] [MarshalAs(UnmanagedType.Struct)] object newVal, [In()] bool flag) ;
        
        /// <summary>
        /// HelpID, HelpFile and ContextHelpFile carry no DispId. They fill LanbeTor.INRTHelp's
        /// members on this class.
        /// </summary>
        public virtual extern int HelpID {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        public virtual extern string HelpFile {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        public virtual extern string ContextHelpFile {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }

    /// <summary>
    /// Outgoing interface the command object calls back on. Because it is IDispatch-only, calls
    /// arrive through Invoke by DispId, so the DispIds matter and member order does not.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]    
    [Guid("31679F04-3EBD-11D2-A6DD-0060083A942D")]    
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]    
    [ComImport()]    
    public interface _ICommandEvents {
        
        /// <summary>
        /// PreOnOK and PostOnOK split the OK notification into two callbacks, which lets a handler
        /// act either before or after that step.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PreOnOK([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface) ;
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PostOnOK([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface) ;
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnCancel([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface) ;
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface) ;
    }

    /// <summary>
    /// Event interface for a database selection dialog, with the same three DispIds as
    /// _IDialogEvents but its own interface ID.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]    
    [Guid("6D69EB72-1C20-4A89-9D7B-8E892F116120")]    
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]    
    [ComImport()]    
    public interface _IDbSelectionDlgEvents {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnOK([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface) ;
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnCancel([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface) ;
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface) ;
    }

    /// <summary>
    /// Source interface named by WorkspaceSearchDlgClass. OnChange is the only member with a second
    /// argument.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]    
    [Guid("FAB05274-EC51-11D2-AD20-00C04F6803D0")]    
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]    
    [ComImport()]    
    public interface _IDialogEvents {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnOK([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface) ;
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnCancel([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface) ;
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface) ;
        
        /// <summary>
        /// Reports which attribute changed by its IManage.AttributeID, which a handler can pass
        /// back to GetAttributeByID to read the new value.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnChange([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface, IManage.AttributeID field) ;
    }

    /// <summary>
    /// Event interface for a server selection dialog, with the same shape as _IDbSelectionDlgEvents
    /// under a separate interface ID.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]    
    [Guid("F91BAE4C-AD5C-4010-999E-2B4F7D6F7B49")]    
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]    
    [ComImport()]    
    public interface _IServerSelectionDlgEvents {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnOK([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface) ;
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnCancel([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface) ;
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface) ;
    }

    /// <summary>
    /// The delegates are hidden from COM and only give managed code typed handlers. Each name joins
    /// an event interface with one of its methods, and each signature must match that method
    /// exactly, including the IDispatch marshaling.
    /// </summary>
    [ComVisible(false)]    
    public delegate void _ICommandEvents_PreOnOKEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
    
    [ComVisible(false)]    
    public delegate void _ICommandEvents_PostOnOKEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
    
    [ComVisible(false)]    
    public delegate void _ICommandEvents_OnCancelEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
    
    [ComVisible(false)]    
    public delegate void _ICommandEvents_OnInitDialogEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
    
    /// <summary>
    /// Handlers for _IDbSelectionDlgEvents. They take only the sender's IDispatch pointer.
    /// </summary>
    [ComVisible(false)]    
    public delegate void _IDbSelectionDlgEvents_OnOKEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
    
    [ComVisible(false)]    
    public delegate void _IDbSelectionDlgEvents_OnCancelEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
    
    [ComVisible(false)]    
    public delegate void _IDbSelectionDlgEvents_OnInitDialogEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
    
    [ComVisible(false)]    
    public delegate void _IDialogEvents_OnOKEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
    
    [ComVisible(false)]    
    public delegate void _IDialogEvents_OnCancelEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
    
    [ComVisible(false)]    
    public delegate void _IDialogEvents_OnInitDialogEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
    
    /// <summary>
    /// The only delegate with two parameters, mirroring _IDialogEvents.OnChange so that the changed
    /// attribute ID reaches the handler.
    /// </summary>
    [ComVisible(false)]    
    public delegate void _IDialogEvents_OnChangeEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface, IManage.AttributeID field);
    
    /// <summary>
    /// Handlers for _IServerSelectionDlgEvents. These complete one delegate per event method for
    /// the four event interfaces above.
    /// </summary>
    [ComVisible(false)]    
    public delegate void _IServerSelectionDlgEvents_OnOKEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
    
    [ComVisible(false)]    
    public delegate void _IServerSelectionDlgEvents_OnCancelEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
    
    [ComVisible(false)]    
    public delegate void _IServerSelectionDlgEvents_OnInitDialogEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
}
#pragma warning restore CS1591
