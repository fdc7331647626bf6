/*
 * Describes a COM class to the runtime so that it can be created by GUID and driven from C#; the
 * method bodies are all implemented in the COM object. A caller creates it, passes a context
 * object to Initialize, and calls Update and Execute. OnOK, OnCancel and OnInitDialog each accept
 * an IDispatch argument.
 */
namespace LanbeTor
{
    /// <summary>
    /// FCanCreate marks the class as creatable, and ComImport with the Guid makes `new` activate
    /// it. Because of ClassInterfaceType.None, callers use the listed interfaces, and
    /// ComSourceInterfaces ties its events to _ICommandEvents through a name list ended by two
    /// nulls.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("LanbeTor._ICommandEvents\0\0")]
    [global::System.Runtime.InteropServices.GuidAttribute("50A7AD70-1C74-41AD-815F-18064773FC56")]
    public class ShowWebViewCmdClass : ICommand, ShowWebViewCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink
    {
        /// <summary>
        /// The extern body is supplied by the COM object. The In attribute means Context is sent
        /// only to the callee, as a COM interface pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern void Initialize([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ContextItems Context);
        
        /// <summary>
        /// Update and Execute keep dispatch IDs 16 and 17, and IDispatch callers depend on those
        /// numbers staying fixed.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern void Update();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern void Execute();
        
        /// <summary>
        /// These callbacks have no DispId attribute, and each hands its argument to the COM object
        /// as an IDispatch pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnOK([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pMyInterface);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnCancel([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pMyInterface);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnInitDialog([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pMyInterface);
    }
}
