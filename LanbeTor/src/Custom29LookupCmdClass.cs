/*
 * COM interop class. new creates the native command object by CLSID, and every extern member
 * delegates to it, while events arrive through the _ICommandEvents source interface.
 */
namespace LanbeTor
{
    using System;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("C985EC4E-7A82-11D2-A6E4-0060083A942D")]
    [ComSourceInterfaces("LanbeTor._ICommandEvents\0\0")]
    [ComImport]
    public class Custom29LookupCmdClass : ICommand, Custom29LookupCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink
    {
        /// <summary>
        /// Member order differs between the sibling classes. The calls bind through the implemented
        /// interfaces, so this order sets no vtable layout.
        /// </summary>
        [DispId(0x10)]
        public virtual extern void Update();
        [DispId(0x11)]
        public virtual extern void Execute();
        public virtual extern void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        public virtual extern void OnCancel([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        public virtual extern void OnOK([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        [DispId(0xF)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] ContextItems Context);
    }
}
