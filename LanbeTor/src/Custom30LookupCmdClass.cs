/*
 * COM-imported command class. COM instantiates the native object for the GUID below, forwards each
 * extern call to it and delivers its events via _ICommandEvents_Event.
 */
namespace LanbeTor
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("C985EC50-7A82-11D2-A6E4-0060083A942D")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("LanbeTor._ICommandEvents\0\0")]
    public class Custom30LookupCmdClass : ICommand, Custom30LookupCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink
    {
        /// <summary>
        /// Dispatch IDs 0xF, 0x10 and 0x11 identify these three methods to IDispatch clients.
        /// </summary>
        [DispId(0xF)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] ContextItems Context);
        [DispId(0x10)]
        public virtual extern void Update();
        [DispId(0x11)]
        public virtual extern void Execute();
        public virtual extern void OnOK([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        public virtual extern void OnCancel([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        public virtual extern void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
    }
}
