namespace NortaNia
{

/// <summary>
/// Dual interface: its members can be called through the vtable or through IDispatch. The method
/// order and the DispIds both have to match the COM type, so do not reorder or renumber members.
/// </summary>
[System.Runtime.InteropServices.ComImport()]
[System.Runtime.InteropServices.Guid("BA426B17-31EA-4705-8690-63F7BC6C4FCC")]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
public interface IIManEditWorkspaceDlg
{
    /// <summary>
    /// Returns a VARIANT that arrives as a boxed object. The caller must check its runtime type
    /// before casting.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    object GetAttributeByID([System.Runtime.InteropServices.In()] IManage.imProfileAttributeID attrID);

    /// <summary>
    /// newVal is marshalled as a VARIANT, so it must be a type that COM can convert. What flag does
    /// is defined by the COM server.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    void SetAttributeValueByID([System.Runtime.InteropServices.In()] IManage.imProfileAttributeID field, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal, [System.Runtime.InteropServices.In()] bool flag);

    /// <summary>
    /// ParentWindow is a window handle passed as a 32-bit int, so a handle value that does not fit
    /// in 32 bits cannot be passed here. The other Show methods take the handle as int in the same
    /// way.
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)]
    void Show([System.Runtime.InteropServices.In()] int ParentWindow);

    /// <summary>
    /// Returns the attribute as display text (a BSTR), whereas GetAttributeByID returns the raw
    /// VARIANT value.
    /// </summary>
    [System.Runtime.InteropServices.DispId(11)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string GetAttributeTextByID([System.Runtime.InteropServices.In()] IManage.imProfileAttributeID attrID);
}


/// <summary>
/// Exposes only Show. Results of the dialog are not available through this interface.
/// </summary>
[System.Runtime.InteropServices.ComImport()]
[System.Runtime.InteropServices.Guid("D9AAC5A1-A955-47DE-9634-C8FC7F1762E4")]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
public interface IIManFileOpenDlg
{
    [System.Runtime.InteropServices.DispId(2)]
    void Show(int hwndParent);
}


[System.Runtime.InteropServices.ComImport()]
[System.Runtime.InteropServices.Guid("B23B4CD0-B289-4F83-969D-2A44D6B1B718")]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
public interface IIManFileSaveDlg
{
    [System.Runtime.InteropServices.DispId(2)]
    void Show(int hwndParent);

    /// <summary>
    /// The DispIds in this interface (2, 13, 15) differ from those in the edit-workspace dialog.
    /// Copying members between interfaces requires keeping each interface's own numbers.
    /// </summary>
    [System.Runtime.InteropServices.DispId(13)]
    void SetAttributeValueByID([System.Runtime.InteropServices.In()] IManage.imProfileAttributeID id, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal, [System.Runtime.InteropServices.In()] bool flag);

    /// <summary>
    /// Returns a VARIANT, like the other GetAttributeByID methods. Cast it only after checking its
    /// type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(15)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    object GetAttributeByID([System.Runtime.InteropServices.In()] IManage.imProfileAttributeID field);
}


/// <summary>
/// Unlike the other dialogs, this one keys attributes by IManage.AttributeID rather than
/// imProfileAttributeID. Passing a value from the other enum compiles only with a cast and selects
/// a different field.
/// </summary>
[System.Runtime.InteropServices.ComImport()]
[System.Runtime.InteropServices.Guid("9BEC5687-88E3-4E44-8E4E-D7A71FD57CFE")]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
public interface IIManNewWorkspaceDlg
{
    /// <summary>
    /// Show has DispId 1 here, while the edit dialog uses 4. Each interface's numbering is
    /// separate.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    void Show([System.Runtime.InteropServices.In()] int ParentWindow);

    [System.Runtime.InteropServices.DispId(4)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    object GetAttributeByID([System.Runtime.InteropServices.In()] IManage.AttributeID field);

    [System.Runtime.InteropServices.DispId(5)]
    void SetAttributeValueByID([System.Runtime.InteropServices.In()] IManage.AttributeID field, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal, [System.Runtime.InteropServices.In()] bool flag);

    [System.Runtime.InteropServices.DispId(12)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string GetAttributeTextByID([System.Runtime.InteropServices.In()] IManage.AttributeID field);
}


/// <summary>
/// Callback interface for the import command's extra events. The GUID and DispId must match what
/// the COM server calls.
/// </summary>
[System.Runtime.InteropServices.ComImport()]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
[System.Runtime.InteropServices.Guid("5E50DA5E-5A36-46D4-9257-0FBD3747ABC5")]
public interface IImportCmdExtraEventSink
{
    /// <summary>
    /// Called after the dialog's init handling. The dialog arrives late-bound as IDispatch.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    void PostOnInitDialog([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pMyInterface);
}


#if NORTANIA_COM_SERVER
/// <summary>
/// Runtime-callable wrapper for a COM class that can be created directly. ClassInterfaceType.None
/// means no class interface is generated, so callers reach members through the listed interfaces.
/// Its events are raised through the source interface named in ComSourceInterfaces.
/// </summary>
[System.Runtime.InteropServices.ComImport()]
[System.Runtime.InteropServices.Guid("A64BB37D-9A41-4832-891C-3B937A0254FD")]
[System.Runtime.InteropServices.ComSourceInterfaces("NortaNia._ICommandEvents\0\0")]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
public class IManBrowseCmdClass : IManBrowseCmd, _ICommandEvents_Event, LanbeTor.ICommand, LanbeTor.ICommand2, LanbeTor.ICommandCPSink
{
    /// <summary>
    /// Every extern member below is forwarded to the COM object by the runtime (InternalCall).
    /// These members must stay extern, must keep their signatures, and need no body.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    public virtual extern string Name
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In()]
        [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        set;
    }

    [System.Runtime.InteropServices.DispId(3)]
    public virtual extern string Title
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In()]
        [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        set;
    }

    [System.Runtime.InteropServices.DispId(4)]
    public virtual extern LanbeTor.CommandType Type
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In()]
        set;
    }

    [System.Runtime.InteropServices.DispId(5)]
    public virtual extern int Status
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In()]
        set;
    }

    [System.Runtime.InteropServices.DispId(6)]
    public virtual extern int Options
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In()]
        set;
    }

    [System.Runtime.InteropServices.DispId(7)]
    public virtual extern string MenuText
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In()]
        [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        set;
    }

    [System.Runtime.InteropServices.DispId(8)]
    public virtual extern object Bitmap
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In()]
        [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        set;
    }

    [System.Runtime.InteropServices.DispId(9)]
    public virtual extern int Accelerator
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In()]
        set;
    }

    [System.Runtime.InteropServices.DispId(10)]
    public virtual extern string HelpText
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In()]
        [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        set;
    }

    [System.Runtime.InteropServices.DispId(11)]
    public virtual extern string HelpFile
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In()]
        [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        set;
    }

    [System.Runtime.InteropServices.DispId(12)]
    public virtual extern int HelpID
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In()]
        set;
    }

    [System.Runtime.InteropServices.DispId(13)]
    public virtual extern LanbeTor.ContextItems Context
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        get;
    }

    [System.Runtime.InteropServices.DispId(14)]
    public virtual extern LanbeTor.Commands SubCommands
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In()]
        [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        set;
    }

    /// <summary>
    /// Takes the context collection that the command works against. Context (DispId 13) has only a
    /// getter, so this call is the only way this wrapper supplies it.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(15)]
    public virtual extern void Initialize([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LanbeTor.ContextItems Context);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(16)]
    public virtual extern void Update();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(17)]
    public virtual extern void Execute();

    /// <summary>
    /// This property and TextLabel carry no DispId attribute, so late-bound calls resolve them by
    /// name. Members that do carry a DispId must keep their values, which fix the dispatch identity
    /// used by IDispatch callers.
    /// </summary>
    public virtual extern object LargeBitmap
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In()]
        [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        set;
    }

    public virtual extern string TextLabel
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [param: System.Runtime.InteropServices.In()]
        [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        set;
    }

    /// <summary>
    /// OnOK, OnCancel and OnInitDialog come from the sink interface. Each receives the dialog
    /// object as an IDispatch pointer, so callers get a late-bound object, not a typed interface.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void OnOK([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pMyInterface);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void OnCancel([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pMyInterface);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void OnInitDialog([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pMyInterface);
}
#endif


/// <summary>
/// Browse dialog. The title and caption setters take BSTRs.
/// </summary>
[System.Runtime.InteropServices.ComImport()]
[System.Runtime.InteropServices.Guid("2431AB33-F6C6-4B9F-817E-5B56ED7AEEC7")]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
public interface IManBrowseDlg
{
    [System.Runtime.InteropServices.DispId(1)]
    void Show(int hwndParent);

    /// <summary>
    /// Set the window title and the button captions before calling Show so they apply to the dialog
    /// when it opens.
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)]
    void SetWindowTitle([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string text);

    [System.Runtime.InteropServices.DispId(5)]
    void SetOkButtonCaption([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string caption);

    [System.Runtime.InteropServices.DispId(6)]
    void SetCancelButtonCaption([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string caption);
}
}
