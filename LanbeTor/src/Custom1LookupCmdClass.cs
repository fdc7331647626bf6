/*
 * Typed COM import for a command object. Its methods carry no managed code, and the runtime passes
 * each call to the native coclass named by the GUID below.
 */
namespace LanbeTor
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FCanCreate marks the coclass in the type library as one a client may instantiate directly.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("LanbeTor._ICommandEvents\0\0")]
    [Guid("C985EC36-7A82-11D2-A6E4-0060083A942D")]
    public class Custom1LookupCmdClass : ICommand, Custom1LookupCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink
    {
        [DispId(0x10)]
        public virtual extern void Update();
        public virtual extern void OnCancel([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        [DispId(0x11)]
        public virtual extern void Execute();
        public virtual extern void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        public virtual extern void OnOK([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        /// <summary>
        /// The In attribute marshals the context one way, into the call, as a COM interface
        /// pointer.
        /// </summary>
        [DispId(0xF)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] ContextItems Context);
    }
}
