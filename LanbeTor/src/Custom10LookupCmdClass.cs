/*
 * Managed wrapper for a COM coclass. Creating it with new asks COM for the object registered under
 * the class GUID. Each extern method has no managed body and forwards to that object, which raises
 * command events through the listed source interface.
 */
namespace LanbeTor
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The class GUID is the CLSID that COM uses to create the object, and it differs from those of
    /// the sibling classes.
    /// </summary>
    [Guid("C985EC48-7A82-11D2-A6E4-0060083A942D")]
    [ComSourceInterfaces("LanbeTor._ICommandEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class Custom10LookupCmdClass : ICommand, Custom10LookupCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink
    {
        [DispId(0xF)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] ContextItems Context);
        [DispId(0x10)]
        public virtual extern void Update();
        public virtual extern void OnCancel([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        [DispId(0x11)]
        public virtual extern void Execute();
        public virtual extern void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        public virtual extern void OnOK([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
    }
}
