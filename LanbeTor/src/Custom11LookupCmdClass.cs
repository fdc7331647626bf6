/*
 * COM-imported command class: each extern call is forwarded to a native object created by its
 * CLSID. The managed code supplies no behaviour of its own.
 */
namespace LanbeTor
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("C985EC4A-7A82-11D2-A6E4-0060083A942D")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("LanbeTor._ICommandEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class Custom11LookupCmdClass : ICommand, Custom11LookupCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink
    {
        [DispId(0xF)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] ContextItems Context);
        [DispId(0x10)]
        public virtual extern void Update();
        [DispId(0x11)]
        public virtual extern void Execute();
        /// <summary>
        /// The IDispatch marshalling means the argument reaches the COM object as a dispatch
        /// pointer, so it must be exposed to COM.
        /// </summary>
        public virtual extern void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        public virtual extern void OnOK([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        public virtual extern void OnCancel([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
    }
}
