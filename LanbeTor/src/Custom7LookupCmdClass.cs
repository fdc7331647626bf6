/*
 * Managed COM coclass wrapper. Instantiation creates the native command object, and the extern
 * members plus the event source route calls and notifications between .NET and COM.
 */
namespace LanbeTor
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("C985EC42-7A82-11D2-A6E4-0060083A942D")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("LanbeTor._ICommandEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class Custom7LookupCmdClass : ICommand, Custom7LookupCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink
    {
        [DispId(0xF)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] ContextItems Context);
        /// <summary>
        /// Update is bound by DispId 0x10 for late-bound callers, which must match the type
        /// library.
        /// </summary>
        [DispId(0x10)]
        public virtual extern void Update();
        public virtual extern void OnCancel([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        [DispId(0x11)]
        public virtual extern void Execute();
        public virtual extern void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        public virtual extern void OnOK([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
    }
}
