namespace NortaNia
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// Dual, dispatch-capable interface, so Show can be reached by vtable or by IDispatch with
    /// DispId 1. It shares its GUID with PickOneDateDlg, and changing either GUID breaks the match
    /// with the registered type library.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FRestricted | TypeLibTypeFlags.FDispatchable)]
    [Guid("9C6B9BFA-3F25-42DD-88CD-5B7A5D30D212")]
    [ComImport()]
    public interface IPickOneDateDlg
    {
        
        [DispId(1)]
        void Show([In()] int ParentWindow);
    }
    
    /// <summary>
    /// CoClass lets managed code write "new PickOneDateDlg()", which the runtime turns into
    /// creation of PickOneDateDlgClass. The GUID has to stay equal to IPickOneDateDlg's because
    /// this interface stands for the same COM interface.
    /// </summary>
    [CoClass(typeof(PickOneDateDlgClass))]
    [Guid("9C6B9BFA-3F25-42DD-88CD-5B7A5D30D212")]
    [ComImport()]
    public interface PickOneDateDlg : IPickOneDateDlg
    {
    }
    
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("2AFA38C9-345F-4F4D-95A0-4BF0CBC65970")]
    [ComImport()]
    public interface _IPickOneDateDlgEvents
    {
    }
    
    /// <summary>
    /// Event-facing view of the dialog's source interface. The source interface declares no
    /// methods, so there is nothing to subscribe to until members are added to both this interface
    /// and _IPickOneDateDlgEvents.
    /// </summary>
    [CoClass(typeof(PickOneDateDlgClass))]
    [Guid("2AFA38C9-345F-4F4D-95A0-4BF0CBC65970")]
    [ComImport()]
    public interface _IPickOneDateDlgEvents_Event : _IPickOneDateDlgEvents
    {
    }
    
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so callers reach the object
    /// only through the interfaces it lists. ComImport means the real object is created by COM from
    /// this CLSID, not built in managed code.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("83A4AD99-4D3B-4109-9237-49B7451BBF79")]
    [ComImport()]
    [ComSourceInterfaces("NortaNia._IPickOneDateDlgEvents\0\0")]
    public class PickOneDateDlgClass : IPickOneDateDlg, PickOneDateDlg, _IPickOneDateDlgEvents_Event
    {
        
        /// <summary>
        /// InternalCall with extern means there is no managed body, and the runtime sends the call
        /// to the COM object. DispId 1 has to match the one on the interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void Show([In()] int ParentWindow);
    }
    
    /// <summary>
    /// Same layout as the one-date dialog: a dual interface whose GUID is shared with
    /// PickTwoDatesDlg.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FRestricted | TypeLibTypeFlags.FDispatchable)]
    [Guid("5A2C7352-1865-4951-BD6F-34A88EC9C416")]
    [ComImport()]
    public interface IPickTwoDatesDlg
    {
        
        [DispId(1)]
        void Show([In()] int ParentWindow);
    }
    
    /// <summary>
    /// CoClass mapping for "new PickTwoDatesDlg()". The GUID has to stay equal to
    /// IPickTwoDatesDlg's.
    /// </summary>
    [CoClass(typeof(PickTwoDatesDlgClass))]
    [Guid("5A2C7352-1865-4951-BD6F-34A88EC9C416")]
    [ComImport()]
    public interface PickTwoDatesDlg : IPickTwoDatesDlg
    {
    }
    
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("265A2DB3-567D-42CB-9C5A-4101FAAC856A")]
    [ComImport()]
    public interface _IPickTwoDatesDlgEvents
    {
    }
    
    /// <summary>
    /// Empty event source, like the one-date dialog's. The type name in ComSourceInterfaces has to
    /// stay in step with the interface.
    /// </summary>
    [CoClass(typeof(PickTwoDatesDlgClass))]
    [Guid("265A2DB3-567D-42CB-9C5A-4101FAAC856A")]
    [ComImport()]
    public interface _IPickTwoDatesDlgEvents_Event : _IPickTwoDatesDlgEvents
    {
    }
    
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("8EE8A115-347C-4805-B839-F8168D7F653C")]
    [ComImport()]
    [ComSourceInterfaces("NortaNia._IPickTwoDatesDlgEvents\0\0")]
    public class PickTwoDatesDlgClass : IPickTwoDatesDlg, PickTwoDatesDlg, _IPickTwoDatesDlgEvents_Event
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void Show([In()] int ParentWindow);
    }
    
#if NORTANIA_OTHER_COPY
    /// <summary>
    /// Outgoing event interface for the commands. The DispIds 15 to 17 are the contract with the
    /// client, so they must not be renumbered. They overlap the ICommand DispIds on purpose, since
    /// they belong to a different interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FAggregatable)]
    [Guid("1EF350C3-9045-11D6-9B24-002181CDAD1C")]
    [ComImport()]
    public interface _ICommandEvents
    {
        
        /// <summary>
        /// Here the argument is marked [Out], yet the sink methods on the classes below declare it
        /// without [Out]. Any change should keep the marshalling the client expects.
        /// </summary>
        [DispId(15)]
        void OnOK(
                    [Out()]
                    [MarshalAs(UnmanagedType.IDispatch)]
                    object pMyInterface);
        
        [DispId(16)]
        void OnCancel(
                        [Out()]
                        [MarshalAs(UnmanagedType.IDispatch)]
                        object pMyInterface);
        
        [DispId(17)]
        void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
    }
#endif
    
    /// <summary>
    /// Event view of _ICommandEvents that both command classes expose through ComSourceInterfaces.
    /// It carries no TypeLibType flags and adds no members.
    /// </summary>
    [Guid("1EF350C3-9045-11D6-9B24-002181CDAD1C")]
    [ComImport()]
    public interface _ICommandEvents_Event
    {
    }
    
    /// <summary>
    /// DefaultMember("Name") makes Name the default member for late-bound callers, so for example
    /// VB-style code that reads the object without a member gets its Name. The interface adds
    /// nothing to ICommand.
    /// </summary>
    [CoClass(typeof(NewIManDocumentSearchFolderCmdClass))]
    [Guid("85630BD7-F9DA-4A27-8441-210857357552")]
    [ComImport()]
    [DefaultMember("Name")]
    public interface NewIManDocumentSearchFolderCmd : LanbeTor.ICommand {
    }
    
    [CoClass(typeof(NewIManTabCmdClass))]
    [Guid("FAD88C56-7F0A-4D8D-AEE2-A08F7F334812")]
    [ComImport()]
    [DefaultMember("Name")]
    public interface NewIManTabCmd : LanbeTor.ICommand {
    }

    /// <summary>
    /// Command object with ICommand, ICommand2 and ICommandCPSink mapped onto one COM object. Every
    /// method is extern, so its behaviour lives entirely in the registered COM server.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("85630BD7-F9DA-4A27-8441-210857357552")]
    [ComImport()]
    [ComSourceInterfaces("NortaNia._ICommandEvents\0\0")]
    public class NewIManDocumentSearchFolderCmdClass : LanbeTor.ICommand, NewIManDocumentSearchFolderCmd, _ICommandEvents_Event, LanbeTor.ICommand2, LanbeTor.ICommandCPSink
    {
        /// <summary>
        /// Property accessors are written as get_/set_ method pairs that share one DispId.
        /// Late-bound callers see one property per DispId, from 2 to 14, and these numbers must
        /// match ICommand.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void set_Name([In()] [MarshalAs(UnmanagedType.BStr)] string pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Title();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void set_Title([In()] [MarshalAs(UnmanagedType.BStr)] string pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern LanbeTor.CommandType get_Type();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void set_Type([In()] LanbeTor.CommandType pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern int get_Status();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void set_Status([In()] int pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern int get_Options();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void set_Options([In()] int pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MenuText();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void set_MenuText([In()] [MarshalAs(UnmanagedType.BStr)] string pVal);

        /// <summary>
        /// The bitmap travels as a VARIANT (UnmanagedType.Struct), so a caller passes and receives
        /// it as object, not as a typed image.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Bitmap();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void set_Bitmap([In()] [MarshalAs(UnmanagedType.Struct)] object pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern int get_Accelerator();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void set_Accelerator([In()] int pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_HelpText();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void set_HelpText([In()] [MarshalAs(UnmanagedType.BStr)] string pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_HelpFile();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void set_HelpFile([In()] [MarshalAs(UnmanagedType.BStr)] string pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern int get_HelpID();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern void set_HelpID([In()] int pVal);

        /// <summary>
        /// Context has only a getter here. It is set through Initialize (DispId 15), which receives
        /// the ContextItems.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern LanbeTor.ContextItems get_Context();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern LanbeTor.Commands get_SubCommands();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern void set_SubCommands([In()] [MarshalAs(UnmanagedType.Interface)] LanbeTor.Commands pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern void Initialize([In()] [MarshalAs(UnmanagedType.Interface)] LanbeTor.ContextItems Context);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern void Update();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern void Execute();

        /// <summary>
        /// These ICommand2 members carry no DispId, so late binding depends on the interface's own
        /// declaration. The order of these methods must not change, since it can decide vtable
        /// slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_LargeBitmap([In()] [MarshalAs(UnmanagedType.Struct)] object pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_LargeBitmap();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_TextLabel();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_TextLabel([In()] [MarshalAs(UnmanagedType.BStr)] string pVal);

        /// <summary>
        /// The ICommandCPSink methods have the same names as the _ICommandEvents handlers, but they
        /// are called on this object, not raised from it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnOK([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCancel([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
    }

    /// <summary>
    /// Same surface as the search-folder command, under its own CLSID. Any change to one class has
    /// to be copied to the other to keep the two alike.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("FAD88C56-7F0A-4D8D-AEE2-A08F7F334812")]
    [ComImport()]
    [ComSourceInterfaces("NortaNia._ICommandEvents\0\0")]
    public class NewIManTabCmdClass : LanbeTor.ICommand, NewIManTabCmd, _ICommandEvents_Event, LanbeTor.ICommand2, LanbeTor.ICommandCPSink
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void set_Name([In()] [MarshalAs(UnmanagedType.BStr)] string pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Title();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void set_Title([In()] [MarshalAs(UnmanagedType.BStr)] string pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern LanbeTor.CommandType get_Type();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void set_Type([In()] LanbeTor.CommandType pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern int get_Status();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void set_Status([In()] int pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern int get_Options();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void set_Options([In()] int pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MenuText();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void set_MenuText([In()] [MarshalAs(UnmanagedType.BStr)] string pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Bitmap();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void set_Bitmap([In()] [MarshalAs(UnmanagedType.Struct)] object pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern int get_Accelerator();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void set_Accelerator([In()] int pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_HelpText();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void set_HelpText([In()] [MarshalAs(UnmanagedType.BStr)] string pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_HelpFile();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void set_HelpFile([In()] [MarshalAs(UnmanagedType.BStr)] string pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern int get_HelpID();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern void set_HelpID([In()] int pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern LanbeTor.ContextItems get_Context();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern LanbeTor.Commands get_SubCommands();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern void set_SubCommands([In()] [MarshalAs(UnmanagedType.Interface)] LanbeTor.Commands pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern void Initialize([In()] [MarshalAs(UnmanagedType.Interface)] LanbeTor.ContextItems Context);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern void Update();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern void Execute();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_LargeBitmap([In()] [MarshalAs(UnmanagedType.Struct)] object pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_LargeBitmap();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_TextLabel();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_TextLabel([In()] [MarshalAs(UnmanagedType.BStr)] string pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnOK([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCancel([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
    }
}
