/*
 * Declares managed wrappers for three COM classes, two commands and one dialog, so .NET code can
 * create them with new and call them like ordinary objects. Every member is extern with a
 * runtime-implemented body, so each call is forwarded by the interop layer to the COM object
 * registered under the class Guid. Along the way strings are marshalled as BSTR, objects as
 * VARIANT and interface arguments as COM pointers. The classes hold no managed state, and every
 * value read or written lives in the COM object. Events come through connection points on the
 * source interfaces named by ComSourceInterfaces, which managed code reaches via each class's
 * _Event interface.
 */
namespace NortaNia {
    using System.Runtime.InteropServices;
    using System;
    using System.Runtime.InteropServices.ComTypes;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// COM-creatable command class: ComImport with FCanCreate makes new create the instance through
    /// CoCreateInstance with this Guid, which throws a COMException when that class is not
    /// registered. ClassInterfaceType.None exposes no class interface of its own, so callers work
    /// through the implemented interfaces. The ComSourceInterfaces string separates source
    /// interface names with a null character and ends the list with two, so another source
    /// interface would go before the final pair.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("1075B360-FE3F-4326-B8FC-290E03F170ED")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("NortaNia._ICommandEvents\0\0")]
    [ComImport()]
    public class IManNewWorkspaceCmdClass : LanbeTor.ICommand, IManNewWorkspaceCmd, _ICommandEvents_Event, LanbeTor.ICommand2, LanbeTor.ICommandCPSink {
        /// <summary>
        /// A property's getter and setter share one DispId, here 2, and late-bound callers tell
        /// them apart by the property-get or property-put flag. Both halves must therefore keep the
        /// same number, or IDispatch clients lose the Name property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(2)]
        public virtual extern string get_Name();

        /// <summary>
        /// The [In] string is copied into a newly allocated BSTR for the call, and a null string
        /// reaches the COM side as a null BSTR.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Name([In] [MarshalAs(UnmanagedType.BStr)] string pVal);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(3)]
        public virtual extern string get_Title();

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Title([In] [MarshalAs(UnmanagedType.BStr)] string pVal);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        public virtual extern LanbeTor.CommandType get_Type();

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Type([In] LanbeTor.CommandType pVal);

        /// <summary>
        /// Status and Options cross as plain 32-bit ints with no interpretation on the managed
        /// side; whatever bit meanings they carry are defined by the COM object.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_Status();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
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

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(7)]
        public virtual extern void set_MenuText([In] [MarshalAs(UnmanagedType.BStr)] string pVal);

        /// <summary>
        /// Bitmap is marshalled as a VARIANT (UnmanagedType.Struct on object), so the managed value
        /// is whatever the VARIANT held: a boxed number, a string or a COM object wrapper. Callers
        /// must check the runtime type before casting.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Bitmap();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(8)]
        public virtual extern void set_Bitmap([In] [MarshalAs(UnmanagedType.Struct)] object pVal);

        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_Accelerator();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(9)]
        public virtual extern void set_Accelerator([In] int pVal);

        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_HelpText();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(10)]
        public virtual extern void set_HelpText([In] [MarshalAs(UnmanagedType.BStr)] string pVal);

        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_HelpFile();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(11)]
        public virtual extern void set_HelpFile([In] [MarshalAs(UnmanagedType.BStr)] string pVal);

        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_HelpID();

        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_HelpID([In] int pVal);

        /// <summary>
        /// Context has only a getter at DispId 13, so it is read-only through this class. The
        /// returned interface pointer is wrapped in a runtime callable wrapper that keeps the COM
        /// object alive until the wrapper is collected or released with Marshal.ReleaseComObject.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern LanbeTor.ContextItems get_Context();

        /// <summary>
        /// SubCommands has a getter and a setter at DispId 14; the setter hands an interface
        /// pointer to the COM object, and a null argument arrives as a null pointer.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern LanbeTor.Commands get_SubCommands();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(14)]
        public virtual extern void set_SubCommands([In] [MarshalAs(UnmanagedType.Interface)] LanbeTor.Commands pVal);

        /// <summary>
        /// DispIds on the ICommand members run from 2 to 17 with no gaps. A new member needs a
        /// number not yet taken, because two methods sharing an id, other than a get/put pair,
        /// would collide for IDispatch callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(15)]
        public virtual extern void Initialize([In] [MarshalAs(UnmanagedType.Interface)] LanbeTor.ContextItems Context);

        /// <summary>
        /// Update and Execute take no arguments and return nothing. A failure HRESULT from the COM
        /// object surfaces as a managed exception, commonly a COMException, rather than as a return
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(16)]
        public virtual extern void Update();

        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Execute();

        /// <summary>
        /// From here on the members carry no DispId. LargeBitmap and TextLabel implement ICommand2
        /// and are bound through that interface, so their names and signatures must match it.
        /// LargeBitmap travels as a VARIANT, like Bitmap.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_LargeBitmap();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_LargeBitmap([In] [MarshalAs(UnmanagedType.Struct)] object pVal);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_TextLabel();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_TextLabel([In] [MarshalAs(UnmanagedType.BStr)] string pVal);

        /// <summary>
        /// OnOK, OnCancel and OnInitDialog implement ICommandCPSink and are bound through that
        /// interface. Each receives its argument as an IDispatch pointer, so a managed object
        /// passed here reaches the COM side through a COM callable wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OnOK([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OnCancel([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);

        /// <summary>
        /// OnInitDialog takes the same IDispatch argument as OnOK and OnCancel; without [In] or
        /// [Out], the default in-only marshalling for a reference argument applies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
    }

    /// <summary>
    /// Creatable dialog class with its own Guid; new creates it through CoCreateInstance in the
    /// same way. It sources _IDialogEvents rather than command events. Its members are a mix of
    /// DispId methods from its dialog interfaces and help members from INRTHelp.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("01C1292B-9C7C-40DA-B53A-77387CF6FACE")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("NortaNia._IDialogEvents\0\0")]
    public class IManNewWorkspaceDlgClass : IIManNewWorkspaceDlg, IManNewWorkspaceDlg, _IDialogEvents_Event, LanbeTor.INRTHelp {
        /// <summary>
        /// Show takes the parent window as a 32-bit int rather than an IntPtr, so a window handle
        /// has to be converted to int before the call.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Show([In] int ParentWindow);

        /// <summary>
        /// GetAttributeByID returns the attribute as an object unpacked from a VARIANT; the
        /// AttributeID argument is an enum and crosses as its integer value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAttributeByID([In] IManage.AttributeID field);

        /// <summary>
        /// newVal is sent as a VARIANT, so the managed type the caller chooses decides the VARIANT
        /// type the COM object receives. For example, an int becomes VT_I4 and a string becomes
        /// VT_BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        public virtual extern void SetAttributeValueByID([In] IManage.AttributeID field, [In] [MarshalAs(UnmanagedType.Struct)] object newVal, [In] bool flag);

        /// <summary>
        /// GetAttributeTextByID takes the same AttributeID as GetAttributeByID but returns the
        /// value as a BSTR string, so callers that only display a field need no type checks.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(12)]
        public virtual extern string GetAttributeTextByID([In] IManage.AttributeID field);

        /// <summary>
        /// Help members without DispIds implement LanbeTor.INRTHelp. They are bound through that
        /// interface, so their names and signatures must match it exactly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ContextHelpFile();

        /// <summary>
        /// The setter copies the managed string into a BSTR for the call. These help members only
        /// affect the dialog's own help data; the command classes have separate HelpFile and HelpID
        /// members that belong to ICommand and carry DispIds 11 and 12.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_ContextHelpFile([In] [MarshalAs(UnmanagedType.BStr)] string pVal);

        /// <summary>
        /// HelpID crosses as a plain int in both directions, with no marshalling attributes needed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_HelpID();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_HelpID([In] int pVal);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_HelpFile();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_HelpFile([In] [MarshalAs(UnmanagedType.BStr)] string pVal);
    }

    /// <summary>
    /// Properties command class, created and wired for events like the new-workspace command. It
    /// implements ICommand, its own interface, the event interface and ICommand2, but not
    /// ICommandCPSink, so it has no OnOK, OnCancel or OnInitDialog callbacks.
    /// </summary>
    [Guid("5EED08BB-F3C9-4E2C-BC16-0E58D823A8E1")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("NortaNia._ICommandEvents\0\0")]
    [ComImport()]
    public class IManPropertiesCmdClass : LanbeTor.ICommand, IManPropertiesCmd, _ICommandEvents_Event, LanbeTor.ICommand2 {
        /// <summary>
        /// DispIds 2 to 17 repeat the new-workspace command's numbering member for member, so
        /// late-bound code can use the same dispatch ids on either class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(2)]
        public virtual extern string get_Name();

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Name([In] [MarshalAs(UnmanagedType.BStr)] string pVal);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Title();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        public virtual extern void set_Title([In] [MarshalAs(UnmanagedType.BStr)] string pVal);

        /// <summary>
        /// CommandType comes from LanbeTor and is marshalled as its underlying integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        public virtual extern LanbeTor.CommandType get_Type();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        public virtual extern void set_Type([In] LanbeTor.CommandType pVal);

        /// <summary>
        /// Status is a get/put pair at DispId 5, passed as a raw int exactly as on the
        /// new-workspace command.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_Status();

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Status([In] int pVal);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(6)]
        public virtual extern int get_Options();

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Options([In] int pVal);

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MenuText();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(7)]
        public virtual extern void set_MenuText([In] [MarshalAs(UnmanagedType.BStr)] string pVal);

        /// <summary>
        /// As with the other command, Bitmap is a VARIANT, so the value read back may be of a
        /// different managed type than a caller expects and should be checked before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(8)]
        public virtual extern object get_Bitmap();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(8)]
        public virtual extern void set_Bitmap([In] [MarshalAs(UnmanagedType.Struct)] object pVal);

        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_Accelerator();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(9)]
        public virtual extern void set_Accelerator([In] int pVal);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(10)]
        public virtual extern string get_HelpText();

        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_HelpText([In] [MarshalAs(UnmanagedType.BStr)] string pVal);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(11)]
        public virtual extern string get_HelpFile();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(11)]
        public virtual extern void set_HelpFile([In] [MarshalAs(UnmanagedType.BStr)] string pVal);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(12)]
        public virtual extern int get_HelpID();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(12)]
        public virtual extern void set_HelpID([In] int pVal);

        /// <summary>
        /// Context is read-only here as well, exposed only through a getter that returns a wrapped
        /// interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(13)]
        public virtual extern LanbeTor.ContextItems get_Context();

        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern LanbeTor.Commands get_SubCommands();

        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_SubCommands([In] [MarshalAs(UnmanagedType.Interface)] LanbeTor.Commands pVal);

        /// <summary>
        /// Initialize passes the ContextItems interface pointer to the COM object. A managed
        /// implementation passed here is exposed through a COM callable wrapper for as long as the
        /// COM side holds a reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(15)]
        public virtual extern void Initialize([In] [MarshalAs(UnmanagedType.Interface)] LanbeTor.ContextItems Context);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(16)]
        public virtual extern void Update();

        /// <summary>
        /// Execute is DispId 17, the highest id on this class; a failing HRESULT is raised as a
        /// managed exception.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Execute();

        /// <summary>
        /// LargeBitmap and TextLabel have no DispId and are bound through ICommand2, so their names
        /// and signatures must match that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_LargeBitmap();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_LargeBitmap([In] [MarshalAs(UnmanagedType.Struct)] object pVal);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_TextLabel();

        /// <summary>
        /// The TextLabel setter is the last member of this class; it sends its string as a newly
        /// allocated BSTR, with null arriving as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_TextLabel([In] [MarshalAs(UnmanagedType.BStr)] string pVal);
    }
}
