/*
 * Makes a creatable COM class usable from .NET. Constructing it causes the runtime to create the
 * COM object registered under the Guid. Each extern member then forwards to that object through
 * the interface it belongs to, and ClassInterfaceType.None suppresses a separate class interface.
 * ComSourceInterfaces names _ICommandEvents as the interface through which its events arrive.
 */
namespace LanbeTor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("LanbeTor._ICommandEvents\0\0"), Guid("53C371BC-88ED-11D4-8105-00C04F610E2C"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class BrowseFoldersCmdClass : ICommand, BrowseFoldersCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink
    {
        /// <summary>
        /// Initialize, Update and Execute carry DispIds 0xf, 0x10 and 0x11 for IDispatch callers.
        /// </summary>
        [DispId(0xf), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([MarshalAs(UnmanagedType.Interface), In] ContextItems Context);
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
