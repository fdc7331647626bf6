/*
 * Runtime-callable wrapper for a creatable COM command. Instantiating it creates the native
 * object, and every member call is routed to that object through one of the implemented
 * interfaces.
 */
namespace LanbeTor
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("C985EC4C-7A82-11D2-A6E4-0060083A942D")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("LanbeTor._ICommandEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class Custom12LookupCmdClass : ICommand, Custom12LookupCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink
    {
        /// <summary>
        /// These dispatch numbers are what late-bound callers use, so they must keep matching the
        /// type library.
        /// </summary>
        [DispId(0xF)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] ContextItems Context);
        [DispId(0x10)]
        public virtual extern void Update();
        [DispId(0x11)]
        public virtual extern void Execute();
        public virtual extern void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        public virtual extern void OnOK([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        public virtual extern void OnCancel([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
    }
}
