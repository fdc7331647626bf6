/*
 * Declares the managed face of a creatable COM class. Constructing it has the runtime instantiate
 * the COM object registered under the Guid, and each extern method runs in that object, reached
 * through the declaring interface. ClassInterfaceType.None means callers use only the listed
 * interfaces. ComSourceInterfaces marks _ICommandEvents as its outgoing event interface.
 */
namespace LanbeTor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("LanbeTor._ICommandEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("930A18D5-575D-4F07-A70D-4951E694EE40")]
    public class AddToFolderCmdClass : ICommand, AddToFolderCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink
    {
        /// <summary>
        /// Initialize receives ContextItems as an interface pointer; Update and Execute take
        /// nothing, and all three carry DispIds for late binding.
        /// </summary>
        [DispId(0xf), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] ContextItems Context);
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update();
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Execute();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnOK([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCancel([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
    }
}
