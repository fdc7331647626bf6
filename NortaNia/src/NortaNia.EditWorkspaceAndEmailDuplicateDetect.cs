/*
 * Declares three COM coclass wrappers: two command objects (edit-workspace and
 * email-duplicate-detect) and one edit-workspace dialog. None of them has managed code. Each class
 * is marked ComImport with a fixed Guid, and every member is an extern method that the runtime
 * routes to the live COM object, so all behaviour lives in the registered component. Creating one
 * of these classes with new asks COM to create that Guid's coclass and returns a runtime callable
 * wrapper. Callers then set properties, call Initialize and Update, and call Execute or Show
 * through the interfaces each class lists.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NortaNia
{
    /// <summary>
    /// The Guid picks which registered COM coclass is created. ClassInterface(0) means
    /// ClassInterfaceType.None, so no automatic class interface is generated and callers must use
    /// the listed interfaces. TypeLibType(2) is the FCanCreate flag. The ComSourceInterfaces string
    /// names _ICommandEvents as the event source and ends the list with two null characters.
    /// </summary>
    [ComImport()]
    [ComSourceInterfaces("NortaNia._ICommandEvents\0\0")]
    [ClassInterface(((short)0))]
    [Guid("87599170-41C3-45B8-AF28-E19BB5EA1DE1")]
    [TypeLibType(((short)2))]
    public class IManEditWorkspaceCmdClass : LanbeTor.ICommand, IManEditWorkspaceCmd, _ICommandEvents_Event, LanbeTor.ICommand2, LanbeTor.ICommandCPSink
    {
        /// <summary>
        /// Each property is split into get_/set_ methods that share one DispId. That is how a
        /// single IDispatch property exposes both its get and its put; changing one id without the
        /// other splits the property in two for late-bound callers.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name();
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Name([In] [MarshalAs(UnmanagedType.BStr)] string pVal);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Title();
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Title([In] [MarshalAs(UnmanagedType.BStr)] string pVal);

        /// <summary>
        /// CommandType is an enum with no MarshalAs attribute, so it crosses the boundary as its
        /// underlying integer value.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern LanbeTor.CommandType get_Type();
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Type([In] LanbeTor.CommandType pVal);

        /// <summary>
        /// Status and Options are plain 32-bit integers passed by value. Their meaning is decided
        /// by the COM component, not by this wrapper.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_Status();
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Status([In] int pVal);

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_Options();
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Options([In] int pVal);

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MenuText();
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_MenuText([In] [MarshalAs(UnmanagedType.BStr)] string pVal);

        /// <summary>
        /// UnmanagedType.Struct on an object return means a COM VARIANT, so the caller receives
        /// whatever managed type the VARIANT converts to. The setter below wraps its argument in a
        /// VARIANT the same way.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Bitmap();
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Bitmap([In] [MarshalAs(UnmanagedType.Struct)] object pVal);

        /// <summary>
        /// Accelerator is exchanged as a bare int, with no conversion in the wrapper.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_Accelerator();
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Accelerator([In] int pVal);

        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_HelpText();
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_HelpText([In] [MarshalAs(UnmanagedType.BStr)] string pVal);

        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_HelpFile();
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_HelpFile([In] [MarshalAs(UnmanagedType.BStr)] string pVal);

        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_HelpID();
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_HelpID([In] int pVal);

        /// <summary>
        /// Only a getter is declared for DispId 13, so Context is read-only through this class. The
        /// result is marshaled as an interface pointer and wrapped as ContextItems.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern LanbeTor.ContextItems get_Context();
        /// <summary>
        /// SubCommands reads and writes a Commands collection as an interface pointer, under the
        /// same DispId for get and set.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern LanbeTor.Commands get_SubCommands();
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_SubCommands([In] [MarshalAs(UnmanagedType.Interface)] LanbeTor.Commands pVal);

        /// <summary>
        /// Initialize hands the component a ContextItems interface pointer. The [In] attribute
        /// means nothing is copied back into the argument after the call.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Initialize([In] [MarshalAs(UnmanagedType.Interface)] LanbeTor.ContextItems Context);

        /// <summary>
        /// Update takes no arguments and returns nothing, so any result shows only through the
        /// properties read afterwards.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Update();

        /// <summary>
        /// The LargeBitmap and TextLabel accessors carry no DispId attribute. Their dispatch
        /// identity therefore comes from whichever interface in the class's list declares them, not
        /// from this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_LargeBitmap([In] [MarshalAs(UnmanagedType.Struct)] object pVal);

        /// <summary>
        /// Returns the large bitmap as a VARIANT, mirroring get_Bitmap.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_LargeBitmap();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_TextLabel();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_TextLabel([In][MarshalAs(UnmanagedType.BStr)] string pVal);
        /// <summary>
        /// OnOK, OnCancel and OnInitDialog pass their argument as an IDispatch pointer. Any managed
        /// object given here must be exposable to COM through IDispatch for the call to marshal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void OnOK([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void OnCancel([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        /// <summary>
        /// Execute uses DispId 17, the next number after Update's 16. The order of the attributes
        /// above it has no effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(17)]
        public virtual extern void Execute();
    }

    /// <summary>
    /// The dialog coclass has its own Guid and uses _IDialogEvents as its event source, again with
    /// a double-null-ended name list. Like the command classes it is creatable (FCanCreate) and
    /// exposes no class interface of its own.
    /// </summary>
    [ComImport()]
    [ComSourceInterfaces("NortaNia._IDialogEvents\0\0")]
    [ClassInterface(((short)0))]
    [Guid("3A14291A-5E6B-40FF-9EB5-27C98B084456")]
    [TypeLibType(((short)2))]
    public class IManEditWorkspaceDlgClass : IIManEditWorkspaceDlg, IManEditWorkspaceDlg, _IDialogEvents_Event, LanbeTor.INRTHelp
    {
        /// <summary>
        /// Reads one profile attribute, chosen by an imProfileAttributeID value, and returns it as
        /// a VARIANT, so the managed type of the result depends on the attribute.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAttributeByID([In] IManage.imProfileAttributeID attrID);

        /// <summary>
        /// The @ prefix lets the parameter be named field exactly as written. newVal is sent as a
        /// VARIANT, and the bool flag is marshaled with the default rules for a bool parameter.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetAttributeValueByID([In] IManage.imProfileAttributeID @field, [In][MarshalAs(UnmanagedType.Struct)] object newVal, [In] bool flag);

        /// <summary>
        /// ParentWindow is a window handle passed as a 32-bit int. The dialog's result is not
        /// returned here; it can only be read back afterwards, for example through the attribute
        /// getters.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Show([In] int ParentWindow);

        /// <summary>
        /// Unlike GetAttributeByID, this call returns the attribute as a BSTR, so the caller always
        /// gets a string or null, never another VARIANT type.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAttributeTextByID([In] IManage.imProfileAttributeID attrID);

        /// <summary>
        /// These help accessors have no DispId in this class. They belong to the INRTHelp
        /// interface, the only help-related interface in the class's list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int get_HelpID();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_HelpID([In] int pVal);

        /// <summary>
        /// HelpFile and ContextHelpFile are separate string properties, each with its own BSTR get
        /// and set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_HelpFile();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_HelpFile([In][MarshalAs(UnmanagedType.BStr)] string pVal);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ContextHelpFile();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_ContextHelpFile([In][MarshalAs(UnmanagedType.BStr)] string pVal);
    }

    /// <summary>
    /// Same pattern as the edit-workspace command, with a different Guid. This class does not
    /// implement ICommandCPSink and declares no OnOK, OnCancel or OnInitDialog, so code that casts
    /// it to that sink interface will fail.
    /// </summary>
    [ComImport()]
    [ComSourceInterfaces("NortaNia._ICommandEvents\0\0")]
    [ClassInterface(((short)0))]
    [Guid("76EAB4EC-85CA-43C2-BB2D-C77956C30024")]
    [TypeLibType(((short)2))]
    public class IManEmailDuplicateDetectCmdClass : LanbeTor.ICommand, IManEmailDuplicateDetectCmd, _ICommandEvents_Event, LanbeTor.ICommand2
    {
        /// <summary>
        /// The dispatch ids 2 to 17 match the edit-workspace command one for one, so late-bound
        /// code can call either command with the same ids.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name();
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_Name([In][MarshalAs(UnmanagedType.BStr)] string pVal);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Title();
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_Title([In][MarshalAs(UnmanagedType.BStr)] string pVal);

        /// <summary>
        /// The command type is again passed as the integer value of the CommandType enum.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern LanbeTor.CommandType get_Type();
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_Type([In] LanbeTor.CommandType pVal);

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int get_Status();
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_Status([In] int pVal);

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int get_Options();
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_Options([In] int pVal);

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MenuText();
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_MenuText([In][MarshalAs(UnmanagedType.BStr)] string pVal);

        /// <summary>
        /// Bitmap is exchanged as a VARIANT in both directions, as in the other command class.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Bitmap();
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_Bitmap([In][MarshalAs(UnmanagedType.Struct)] object pVal);

        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int get_Accelerator();
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_Accelerator([In] int pVal);

        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_HelpText();
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_HelpText([In][MarshalAs(UnmanagedType.BStr)] string pVal);

        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_HelpFile();
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_HelpFile([In][MarshalAs(UnmanagedType.BStr)] string pVal);

        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int get_HelpID();
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_HelpID([In] int pVal);

        /// <summary>
        /// Context is again exposed by getter only, returned as a ContextItems interface pointer.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern LanbeTor.ContextItems get_Context();
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern LanbeTor.Commands get_SubCommands();
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_SubCommands([In][MarshalAs(UnmanagedType.Interface)] LanbeTor.Commands pVal);

        /// <summary>
        /// Initialize has the same signature as in the other command, so shared setup code can
        /// treat both through LanbeTor.ICommand.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Initialize([In][MarshalAs(UnmanagedType.Interface)] LanbeTor.ContextItems Context);

        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Update();

        /// <summary>
        /// Here Execute is declared just before the ICommand2 extras, with the DispId attribute
        /// first. Declaration order inside a ComImport class does not change how calls are routed.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Execute();

        /// <summary>
        /// The large-bitmap and text-label members have no DispId, matching the edit-workspace
        /// command, and use VARIANT and BSTR marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_LargeBitmap([In][MarshalAs(UnmanagedType.Struct)] object pVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_LargeBitmap();
        /// <summary>
        /// Returns the text label as a managed string converted from a BSTR. The setter below takes
        /// a string and passes it in as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_TextLabel();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_TextLabel([In][MarshalAs(UnmanagedType.BStr)] string pVal);
    }
}
