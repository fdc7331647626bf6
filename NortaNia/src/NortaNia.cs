/*
 * Exposes three COM classes to .NET as wrapper types: two command objects and one dialog object.
 * Each class is a ComImport declaration whose Guid is the CLSID, so constructing it with new asks
 * COM to create the object. Every method is extern with InternalCall, so calling it forwards to
 * the matching interface member on that COM object instead of running managed code. Strings cross
 * as BSTR, object values as VARIANT, and collection or context arguments as interface pointers,
 * with the interop marshaler converting in each direction. Events the objects raise reach managed
 * handlers through the event interfaces named in ComSourceInterfaces, and no managed state is kept
 * here, so every property read or write is a round trip into the component.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using LanbeTor;

namespace NortaNia
{
    /// <summary>
    /// Command object created from its CLSID. ClassInterfaceType.None means no class interface is
    /// generated, so callers reach it only through the listed interfaces, such as ICommand and
    /// ICommand2. The ComSourceInterfaces string is a null-separated list ended by a double null;
    /// here it names one event interface, whose events surface through _ICommandEvents_Event.
    /// </summary>
    [ComImport]
    [Guid("77871445-D09A-4062-9406-8FDC650241E0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("NortaNia._ICommandEvents\0\0")]
    public class DbSelectionCmdClass : ICommand, DbSelectionCmd, _ICommandEvents_Event, ICommand2
    {
        /// <summary>
        /// Each getter and setter pair shares a DispId, so an IDispatch caller sees them as one
        /// property: DispId 2 is read as a property-get and written as a property-put. Changing one
        /// number without the other splits the property in two for late-bound callers.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string get_Name();
        /// <summary>
        /// The managed string is copied into a newly allocated BSTR for the call and released
        /// afterwards, and a null string goes across as a null BSTR.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_Name([In] [MarshalAs(UnmanagedType.BStr)] string pVal);
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string get_Title();
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_Title([In] [MarshalAs(UnmanagedType.BStr)] string pVal);
        /// <summary>
        /// CommandType comes from LanbeTor; the value passes straight through to the component
        /// without any check on this side.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual CommandType get_Type();
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_Type([In] CommandType pVal);
        /// <summary>
        /// Status and Options travel as plain 32-bit integers. The component gives meaning to their
        /// bits, and this wrapper neither validates nor masks them on the way in or out.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int get_Status();
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_Status([In] int pVal);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int get_Options();
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_Options([In] int pVal);
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string get_MenuText();
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_MenuText([In] [MarshalAs(UnmanagedType.BStr)] string pVal);
        /// <summary>
        /// UnmanagedType.Struct marshals the value as a VARIANT, so the managed type of the result
        /// depends on the VARIANT type the component fills in. Callers should check that type
        /// before casting.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object get_Bitmap();
        /// <summary>
        /// A null argument is sent as an empty VARIANT. Other managed values are converted to the
        /// VARIANT type the marshaler maps them to.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_Bitmap([In] [MarshalAs(UnmanagedType.Struct)] object pVal);
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int get_Accelerator();
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_Accelerator([In] int pVal);
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string get_HelpText();
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_HelpText([In] [MarshalAs(UnmanagedType.BStr)] string pVal);
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string get_HelpFile();
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_HelpFile([In] [MarshalAs(UnmanagedType.BStr)] string pVal);
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int get_HelpID();
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_HelpID([In] int pVal);
        /// <summary>
        /// Context has only a getter on this class. It returns an interface pointer of the same
        /// ContextItems type that Initialize takes as its argument.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual ContextItems get_Context();
        /// <summary>
        /// SubCommands is read and written as a Commands interface pointer, so the setter hands the
        /// component a reference to the caller's collection object and not a list of values.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual Commands get_SubCommands();
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_SubCommands([In] [MarshalAs(UnmanagedType.Interface)] Commands pVal);
        /// <summary>
        /// Initialize, Update and Execute are DispIds 15 to 17 and return nothing. A failure
        /// HRESULT from the component is turned into a managed exception by the runtime instead of
        /// being returned.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Initialize([In] [MarshalAs(UnmanagedType.Interface)] ContextItems Context);
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Update();
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Execute();
        /// <summary>
        /// Unlike the members above, the ICommand2 members from here on carry no DispId attribute
        /// on this class. LargeBitmap marshals as a VARIANT in both directions, in the same way as
        /// Bitmap.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_LargeBitmap([In] [MarshalAs(UnmanagedType.Struct)] object pVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object get_LargeBitmap();
        /// <summary>
        /// The returned BSTR is converted to a managed string and then freed by the marshaler, so
        /// the caller owns no native memory afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string get_TextLabel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_TextLabel([In] [MarshalAs(UnmanagedType.BStr)] string pVal);
    }

    /// <summary>
    /// Dialog object with one method of its own, Show, plus help properties from INRTHelp. It
    /// raises events through the single interface named in its ComSourceInterfaces list, which,
    /// like the command classes, uses the double-null terminator.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("77FD7B3E-A3CF-4EBB-AC64-6AF91DE6730B")]
    [ComSourceInterfaces("NortaNia._IDbSelectionDlgEvents\0\0")]
    public class DbSelectionDlgClass : IDbSelectionDlg, DbSelectionDlg, _IDbSelectionDlgEvents_Event, INRTHelp
    {
        /// <summary>
        /// Show takes the parent window as a plain 32-bit int and returns nothing. It has DispId 1,
        /// the only DispId attribute on this class.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Show([In] int ParentWindow);
        /// <summary>
        /// HelpID, HelpFile and ContextHelpFile are pass-throughs with the same int and BSTR
        /// marshaling that the command classes use for their help properties.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int get_HelpID();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_HelpID([In] int pVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string get_HelpFile();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_HelpFile([In] [MarshalAs(UnmanagedType.BStr)] string pVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string get_ContextHelpFile();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_ContextHelpFile([In] [MarshalAs(UnmanagedType.BStr)] string pVal);
    }

    /// <summary>
    /// Second command object. It implements the same ICommand and ICommand2 members as
    /// DbSelectionCmdClass, with the same DispIds 2 to 17, and adds ICommandCPSink. Its
    /// ComSourceInterfaces entry names the same event interface, so both command classes surface
    /// the same events to managed handlers.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("B9F5E4EC-E81C-422B-B051-459CC16577D4")]
    [ComSourceInterfaces("NortaNia._ICommandEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class FavoritesCmdClass : ICommand, FavoritesCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink
    {
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string get_Name();
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_Name([In] [MarshalAs(UnmanagedType.BStr)] string pVal);
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string get_Title();
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_Title([In] [MarshalAs(UnmanagedType.BStr)] string pVal);
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual CommandType get_Type();
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_Type([In] CommandType pVal);
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int get_Status();
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_Status([In] int pVal);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int get_Options();
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_Options([In] int pVal);
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string get_MenuText();
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_MenuText([In] [MarshalAs(UnmanagedType.BStr)] string pVal);
        /// <summary>
        /// Bitmap marshals as a VARIANT in both directions, exactly as on DbSelectionCmdClass.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object get_Bitmap();
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_Bitmap([In] [MarshalAs(UnmanagedType.Struct)] object pVal);
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int get_Accelerator();
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_Accelerator([In] int pVal);
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string get_HelpText();
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_HelpText([In] [MarshalAs(UnmanagedType.BStr)] string pVal);
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string get_HelpFile();
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_HelpFile([In] [MarshalAs(UnmanagedType.BStr)] string pVal);
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int get_HelpID();
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_HelpID([In] int pVal);
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual ContextItems get_Context();
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual Commands get_SubCommands();
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_SubCommands([In] [MarshalAs(UnmanagedType.Interface)] Commands pVal);
        /// <summary>
        /// As on the other command class, a failure HRESULT from Initialize, Update or Execute
        /// surfaces as a managed exception.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Initialize([In] [MarshalAs(UnmanagedType.Interface)] ContextItems Context);
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Update();
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Execute();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_LargeBitmap([In] [MarshalAs(UnmanagedType.Struct)] object pVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object get_LargeBitmap();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string get_TextLabel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_TextLabel([In] [MarshalAs(UnmanagedType.BStr)] string pVal);
        /// <summary>
        /// OnOK receives its argument as an IDispatch pointer, so the managed side sees a plain
        /// object. Its members can be reached only late-bound or after casting to a known
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void OnOK([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        /// <summary>
        /// OnCancel has the same IDispatch argument as OnOK and, like it, returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void OnCancel([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        /// <summary>
        /// OnInitDialog completes the three ICommandCPSink members. None of the three has a DispId
        /// on this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
    }
}
