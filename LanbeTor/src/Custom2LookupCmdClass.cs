/*
 * Wrapper over a native command coclass created through COM. The extern methods are implemented
 * only by the COM object, and events surface through the source interface.
 */
namespace LanbeTor
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("C985EC38-7A82-11D2-A6E4-0060083A942D")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("LanbeTor._ICommandEvents\0\0")]
    public class Custom2LookupCmdClass : ICommand, Custom2LookupCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink
    {
        [DispId(0x10)]
        public virtual extern void Update();
        /// <summary>
        /// The three dialog callbacks each take their argument as an IDispatch pointer, not as a
        /// typed interface.
        /// </summary>
        public virtual extern void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        public virtual extern void OnCancel([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        public virtual extern void OnOK([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        [DispId(0x11)]
        public virtual extern void Execute();
        /// <summary>
        /// Late-bound callers locate Initialize by DispId 0xF, so this value must match the type
        /// library.
        /// </summary>
        [DispId(0xF)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] ContextItems Context);
    }
}
