/*
 * Interop wrapper whose construction creates the native command object by CLSID. Calls on its
 * extern methods are forwarded through the implemented COM interfaces.
 */
namespace LanbeTor
{
    using System;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("C985EC3C-7A82-11D2-A6E4-0060083A942D")]
    [ComSourceInterfaces("LanbeTor._ICommandEvents\0\0")]
    [ComImport]
    public class Custom4LookupCmdClass : ICommand, Custom4LookupCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink
    {
        [DispId(0x10)]
        public virtual extern void Update();
        public virtual extern void OnOK([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        public virtual extern void OnCancel([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        public virtual extern void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        /// <summary>
        /// DispId 0x11 is how late-bound clients invoke Execute, so it must stay in step with the
        /// type library.
        /// </summary>
        [DispId(0x11)]
        public virtual extern void Execute();
        [DispId(0xF)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] ContextItems Context);
    }
}
