/*
 * COM-imported command class. Its extern methods have no managed body, and each call is forwarded
 * to the native object created from the GUID below.
 */
namespace LanbeTor
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FCanCreate lets clients instantiate this coclass directly from its type library entry.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("LanbeTor._ICommandEvents\0\0")]
    [Guid("C985EC44-7A82-11D2-A6E4-0060083A942D")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class Custom8LookupCmdClass : ICommand, Custom8LookupCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink
    {
        [DispId(0xF)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] ContextItems Context);
        [DispId(0x10)]
        public virtual extern void Update();
        /// <summary>
        /// The argument crosses into COM as an IDispatch pointer, so a plain managed object that is
        /// not exposed to COM cannot be passed.
        /// </summary>
        public virtual extern void OnCancel([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        [DispId(0x11)]
        public virtual extern void Execute();
        public virtual extern void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        public virtual extern void OnOK([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
    }
}
