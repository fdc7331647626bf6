/*
 * COM import for a command coclass. new creates the native object, the extern members forward to
 * it, and command events come through the listed source interface.
 */
namespace LanbeTor
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// COM creates the native object from this CLSID, which differs from the other classes' GUIDs.
    /// </summary>
    [Guid("C985EC3E-7A82-11D2-A6E4-0060083A942D")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("LanbeTor._ICommandEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class Custom5LookupCmdClass : ICommand, Custom5LookupCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink
    {
        [DispId(0x10)]
        public virtual extern void Update();
        /// <summary>
        /// Dialog callbacks receive a dispatch-only pointer, because the parameter is marshalled as
        /// IDispatch.
        /// </summary>
        public virtual extern void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        public virtual extern void OnCancel([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        public virtual extern void OnOK([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        [DispId(0x11)]
        public virtual extern void Execute();
        [DispId(0xF)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] ContextItems Context);
    }
}
