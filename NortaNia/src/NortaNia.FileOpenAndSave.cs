/*
 * Declares managed proxies for the COM coclasses behind the file-open and file-save commands and
 * their dialogs. Each class carries ComImport and a Guid, so `new` on it asks COM to create the
 * coclass with that CLSID. Every method is an extern InternalCall stub, so its body runs in the
 * COM object and not in managed code. The two command classes expose paired get_/set_ accessors
 * plus Initialize, Update, Execute and dialog callbacks. The two dialog classes expose Show and
 * their own event handlers, and no managed fields hold state between calls.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NortaNia
{
    /// <summary>
    /// ComSourceInterfaces takes a null-separated list ended by a double null, here naming one
    /// event interface. ClassInterface((short)0) is ClassInterfaceType.None, so callers reach
    /// members only through the listed interfaces. TypeLibType(2) is TypeLibTypeFlags.FCanCreate,
    /// which marks the coclass as creatable.
    /// </summary>
    [ComImport]
    [TypeLibType(2)]
    [ComSourceInterfaces("NortaNia._ICommandEvents\0\0")]
    [ClassInterface((short)0)]
    [Guid("EE701CEB-2591-46DF-BCD4-08C7DC981F1F")]
    public class IManFileOpenCmdClass : LanbeTor.ICommand, IManFileOpenCmd,
        _ICommandEvents_Event, LanbeTor.ICommand2, LanbeTor.ICommandCPSink
    {
        /// <summary>
        /// Each getter and its setter share one DispId (here 2), so IDispatch callers see them as a
        /// single read/write property. A BStr return is turned into a managed string by the interop
        /// marshaller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name();

        /// <summary>
        /// The [In] BStr parameter is marshalled one way only, as a BSTR built from the managed
        /// string for the length of the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(2)]
        public virtual extern void set_Name([In][MarshalAs(UnmanagedType.BStr)] string pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Title();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [SpecialName]
        public virtual extern void set_Title([In][MarshalAs(UnmanagedType.BStr)] string pVal);

        /// <summary>
        /// The type is passed as the LanbeTor.CommandType enum value with no MarshalAs, so it
        /// crosses as its underlying integer.
        /// </summary>
        [SpecialName]
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern LanbeTor.CommandType get_Type();

        [SpecialName]
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Type([In] LanbeTor.CommandType pVal);

        /// <summary>
        /// Status is a plain int in both directions under DispId 5, and the COM object decides what
        /// its values mean.
        /// </summary>
        [DispId(5)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_Status();

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void set_Status([In] int pVal);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern int get_Options();

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void set_Options([In] int pVal);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MenuText();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        [SpecialName]
        public virtual extern void set_MenuText([In][MarshalAs(UnmanagedType.BStr)] string pVal);

        /// <summary>
        /// UnmanagedType.Struct on an object marks a VARIANT, so whatever bitmap value the COM side
        /// returns arrives as a boxed managed object.
        /// </summary>
        [DispId(8)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Bitmap();

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void set_Bitmap([In][MarshalAs(UnmanagedType.Struct)] object pVal);

        [DispId(9)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_Accelerator();

        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_Accelerator([In] int pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName]
        [DispId(10)]
        public virtual extern string get_HelpText();

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void set_HelpText([In][MarshalAs(UnmanagedType.BStr)] string pVal);

        [DispId(11)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_HelpFile();

        [SpecialName]
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_HelpFile([In][MarshalAs(UnmanagedType.BStr)] string pVal);

        [SpecialName]
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_HelpID();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        [SpecialName]
        public virtual extern void set_HelpID([In] int pVal);

        /// <summary>
        /// Context has a getter here under DispId 13 but no setter, so from this class it can be
        /// read but not assigned through a property.
        /// </summary>
        [SpecialName]
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern LanbeTor.ContextItems get_Context();

        /// <summary>
        /// SubCommands is marshalled as a COM interface pointer, and the getter and setter share
        /// DispId 14.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern LanbeTor.Commands get_SubCommands();

        [SpecialName]
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_SubCommands([In][MarshalAs(UnmanagedType.Interface)] LanbeTor.Commands pVal);

        /// <summary>
        /// Initialize receives the context collection as an interface pointer. Any use or storage
        /// of it happens inside the COM object.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize(
          [In][MarshalAs(UnmanagedType.Interface)] LanbeTor.ContextItems Context);

        /// <summary>
        /// Update and Execute take no arguments and return nothing, so any result shows up only
        /// through the properties or the COM object's own effects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern void Update();

        /// <summary>
        /// A failing HRESULT from Execute, as from any member here, is raised by the runtime as a
        /// managed exception.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Execute();

        /// <summary>
        /// LargeBitmap and TextLabel carry no DispId attribute in this class, unlike the members
        /// above them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_LargeBitmap(
          [In][MarshalAs(UnmanagedType.Struct)] object pVal);

        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern object get_LargeBitmap();

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_TextLabel();

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_TextLabel([In] [MarshalAs(UnmanagedType.BStr)] string pVal);

        /// <summary>
        /// OnOK, OnCancel and OnInitDialog receive their argument marshalled as IDispatch, so the
        /// callee sees a late-bound COM object rather than a typed interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnOK(
          [MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCancel(
          [MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnInitDialog(
          [MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
    }

    /// <summary>
    /// The open dialog coclass sources _IDialogEvents and exposes only Show directly, under DispId
    /// 2.
    /// </summary>
    [ComImport]
    [ClassInterface((short)0)]
    [TypeLibType((short)2)]
    [ComSourceInterfaces("NortaNia._IDialogEvents\0\0")]
    [Guid("0CA6E0BE-BE2E-47BE-8CD9-27C69E594D20")]
    public class IManFileOpenDlgClass : IIManFileOpenDlg, IManFileOpenDlg, _IDialogEvents_Event
    {
        /// <summary>
        /// hwndParent is the parent window handle passed as a 32-bit int, and the COM object uses
        /// it to own the dialog window.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Show(int hwndParent);
    }

    /// <summary>
    /// Mirrors IManFileOpenCmdClass member for member with its own CLSID, and uses the same
    /// DispIds, marshalling and event source interface.
    /// </summary>
    [ClassInterface((short)0)]
    [ComSourceInterfaces("NortaNia._ICommandEvents\0\0")]
    [ComImport]
    [TypeLibType((short)2)]
    [Guid("F2984223-2B6C-4594-9088-B320835F3E7B")]
    public class IManFileSaveCmdClass : LanbeTor.ICommand,
        IManFileSaveCmd, _ICommandEvents_Event
        , LanbeTor.ICommand2, LanbeTor.ICommandCPSink
    {
        /// <summary>
        /// Same DispId 2 pairing as the open command, so code written against one command's Name
        /// property also fits the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name();

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void set_Name([In][MarshalAs(UnmanagedType.BStr)] string pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName]
        public virtual extern string get_Title();

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void set_Title([In][MarshalAs(UnmanagedType.BStr)] string pVal);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern LanbeTor.CommandType get_Type();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [SpecialName]
        public virtual extern void set_Type([In] LanbeTor.CommandType pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [SpecialName]
        public virtual extern int get_Status();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(5)]
        public virtual extern void set_Status([In] int pVal);

        [SpecialName]
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_Options();

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_Options([In] int pVal);

        [SpecialName]
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MenuText();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(7)]
        public virtual extern void set_MenuText([In][MarshalAs(UnmanagedType.BStr)] string pVal);

        /// <summary>
        /// Bitmap crosses as a VARIANT, and the setter's [In] marks it as passed into the COM
        /// object only.
        /// </summary>
        [DispId(8)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object get_Bitmap();

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void set_Bitmap([In][MarshalAs(UnmanagedType.Struct)] object pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(9)]
        public virtual extern int get_Accelerator();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(9)]
        public virtual extern void set_Accelerator([In] int pVal);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(10)]
        public virtual extern string get_HelpText();

        [DispId(10)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_HelpText([In][MarshalAs(UnmanagedType.BStr)] string pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_HelpFile();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(11)]
        public virtual extern void set_HelpFile([In][MarshalAs(UnmanagedType.BStr)] string pVal);

        [DispId(12)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_HelpID();

        [DispId(12)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_HelpID([In] int pVal);

        [SpecialName]
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern LanbeTor.ContextItems get_Context();

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(14)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern LanbeTor.Commands get_SubCommands();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(14)]
        public virtual extern void set_SubCommands(
          [In][MarshalAs(UnmanagedType.Interface)] LanbeTor.Commands pVal);

        /// <summary>
        /// Initialize takes the ContextItems interface pointer exactly as the open command does.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern void Initialize(
          [In][MarshalAs(UnmanagedType.Interface)] LanbeTor.ContextItems Context);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern void Update();

        /// <summary>
        /// Execute is DispId 17 here as in the open command.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Execute();

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_LargeBitmap(
          [In][MarshalAs(UnmanagedType.Struct)] object pVal);

        [return: MarshalAs(UnmanagedType.Struct)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object get_LargeBitmap();

        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string get_TextLabel();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_TextLabel([In][MarshalAs(UnmanagedType.BStr)] string pVal);

        /// <summary>
        /// These callbacks match the open command's, each taking an IDispatch-marshalled object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnOK(
          [MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCancel(
          [MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnInitDialog(
          [MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
    }

    /// <summary>
    /// The save dialog also implements ICommandEventSink and IImportCmdExtraEventSink, which adds
    /// profile-attribute access and separate pre- and post-OK hooks beyond what the open dialog
    /// offers.
    /// </summary>
    [TypeLibType((short)2)]
    [ComSourceInterfaces("NortaNia._IDialogEvents\0\0")]
    [ClassInterface((short)0)]
    [ComImport]
    [Guid("E542FDFC-F2F4-48A8-832C-098C8DD8CF72")]
    public class IManFileSaveDlgClass : IIManFileSaveDlg, IManFileSaveDlg,
        _IDialogEvents_Event, ICommandEventSink, IImportCmdExtraEventSink
    {
        /// <summary>
        /// Show shares DispId 2 with the open dialog, and takes its parent window handle the same
        /// way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void Show(int hwndParent);

        /// <summary>
        /// Writes one profile attribute chosen by an IManage.imProfileAttributeID value. newVal is
        /// passed as a VARIANT, so any type the VARIANT marshaller accepts can be supplied, and
        /// flag is passed to the COM object as a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern void SetAttributeValueByID(
            [In] IManage.imProfileAttributeID id,
            [In][MarshalAs(UnmanagedType.Struct)] object newVal,
            [In] bool flag);

        /// <summary>
        /// Reads a profile attribute by ID and returns it as a VARIANT converted to a managed
        /// object, so the caller must cast to the expected type.
        /// </summary>
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object GetAttributeByID(
            [In] IManage.imProfileAttributeID field);

        /// <summary>
        /// PreOnOK and PostOnOK are separate entry points that both take an IDispatch-marshalled
        /// object. When each fires relative to the OK action is decided by the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PreOnOK(
            [MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);

        /// <summary>
        /// PostOnOK takes the same IDispatch argument as PreOnOK.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PostOnOK(
            [MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCancel(
            [MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);

        /// <summary>
        /// OnInitDialog and PostOnInitDialog are likewise split into two entry points around dialog
        /// initialisation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnInitDialog(
            [MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);

        /// <summary>
        /// PostOnInitDialog receives the same IDispatch-marshalled object shape as the other dialog
        /// callbacks.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PostOnInitDialog(
            [MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
    }
}
