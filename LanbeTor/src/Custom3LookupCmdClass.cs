/*
 * Managed declaration of a creatable COM command. Every method is extern, so behaviour lives
 * entirely in the native object created from the class GUID.
 */
namespace LanbeTor
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("C985EC3A-7A82-11D2-A6E4-0060083A942D")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("LanbeTor._ICommandEvents\0\0")]
    [ComImport]
    public class Custom3LookupCmdClass : ICommand, Custom3LookupCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink
    {
        [DispId(0x10)]
        public virtual extern void Update();
        /// <summary>
        /// The argument is marshalled as an IDispatch pointer, so it must be a COM-visible object.
        /// </summary>
        public virtual extern void OnCancel([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        public virtual extern void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        public virtual extern void OnOK([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        [DispId(0x11)]
        public virtual extern void Execute();
        [DispId(0xF)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] ContextItems Context);
    }
}
