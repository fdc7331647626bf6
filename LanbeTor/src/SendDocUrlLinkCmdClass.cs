/*
 * Wraps a COM class so that managed code can create it by its class GUID. None of its methods have
 * a C# body; each call runs in the COM object. Callers reach it through the listed interfaces:
 * Initialize takes a context, Update and Execute take nothing, and three dialog callbacks each
 * receive an IDispatch argument.
 */
namespace LanbeTor
{
    /// <summary>
    /// With ComImport and the Guid, `new` activates the COM class registered under that GUID.
    /// ClassInterfaceType.None means no class interface is generated, so calls go through the
    /// implemented interfaces. ComSourceInterfaces names _ICommandEvents as the event source,
    /// written as a list ended by two nulls.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.GuidAttribute("978EAAD2-92E2-11D3-80D7-00C04F610E2C")]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("LanbeTor._ICommandEvents\0\0")]
    public class SendDocUrlLinkCmdClass : ICommand, SendDocUrlLinkCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink
    {
        /// <summary>
        /// The extern InternalCall declaration forwards to the COM object. Context travels one way,
        /// from caller to callee, as a COM interface pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern void Initialize([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ContextItems Context);
        
        /// <summary>
        /// Late-bound callers find Update, Execute and Initialize by dispatch IDs 16, 17 and 15, so
        /// these numbers must match the type library.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern void Update();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern void Execute();
        
        /// <summary>
        /// OnOK, OnCancel and OnInitDialog declare no DispId here, and their single argument is
        /// marshaled as an IDispatch pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnOK([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pMyInterface);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnCancel([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pMyInterface);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnInitDialog([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pMyInterface);
    }
}
