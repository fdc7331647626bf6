/*
 * Exposes a COM class to managed code under its class GUID; every method body lives in the COM
 * object, not in C#. A caller creates it and uses it through the listed interfaces: Initialize
 * receives a context object, Update and Execute are reached by fixed dispatch IDs, and three
 * dialog callbacks each receive an IDispatch argument.
 */
namespace LanbeTor
{
    /// <summary>
    /// ComImport with the Guid below makes construction activate the COM class. ComSourceInterfaces
    /// registers _ICommandEvents as the outgoing event interface, using the double-null-terminated
    /// name list, and ClassInterfaceType.None suppresses a generated class interface.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("978EAAE4-92E2-11D3-80D7-00C04F610E2C")]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("LanbeTor._ICommandEvents\0\0")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class SendFolderURLLinkCmdClass : ICommand, SendFolderURLLinkCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink
    {
        /// <summary>
        /// Context is passed in only and is marshaled as an interface pointer, so the COM side
        /// receives the object's COM interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern void Initialize([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ContextItems Context);
        
        /// <summary>
        /// Dispatch IDs 15 to 17 identify Initialize, Update and Execute to IDispatch callers.
        /// Renumbering them would break late binding.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern void Update();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern void Execute();
        
        /// <summary>
        /// The three dialog callbacks take their argument as IDispatch and, unlike the command
        /// methods, state no dispatch ID.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnOK([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pMyInterface);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnCancel([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pMyInterface);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnInitDialog([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pMyInterface);
    }
}
