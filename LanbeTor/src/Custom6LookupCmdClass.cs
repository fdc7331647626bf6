/*
 * Runtime-callable wrapper over a native command. Each extern call is passed by the runtime to the
 * COM object identified by the class GUID.
 */
namespace LanbeTor
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("C985EC40-7A82-11D2-A6E4-0060083A942D")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("LanbeTor._ICommandEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class Custom6LookupCmdClass : ICommand, Custom6LookupCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink
    {
        [DispId(0x10)]
        public virtual extern void Update();
        public virtual extern void OnCancel([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        public virtual extern void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        public virtual extern void OnOK([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        [DispId(0x11)]
        public virtual extern void Execute();
        /// <summary>
        /// The context goes into the call only, marshalled as a COM interface pointer, and
        /// Initialize is found by DispId 0xF.
        /// </summary>
        [DispId(0xF)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] ContextItems Context);
    }
}
