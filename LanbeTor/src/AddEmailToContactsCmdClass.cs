/*
 * Declares a creatable COM class for .NET. Calling new AddEmailToContactsCmdClass() makes the
 * runtime create the COM object registered under the Guid. Every extern member forwards to that
 * object through the interface that declares it, because ClassInterfaceType.None exposes no class
 * interface of its own. ComSourceInterfaces names _ICommandEvents as the interface its events come
 * from.
 */
namespace LanbeTor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("1D346DD3-54A5-11D7-BBE7-00C04F610D7A"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("LanbeTor._ICommandEvents\0\0")]
    public class AddEmailToContactsCmdClass : ICommand, AddEmailToContactsCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink
    {
        /// <summary>
        /// DispIds 0xf, 0x10 and 0x11 let late-bound IDispatch callers reach Initialize, Update and
        /// Execute by number.
        /// </summary>
        [DispId(0xf), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] ContextItems Context);
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update();
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Execute();
        /// <summary>
        /// These three callbacks receive their argument as an IDispatch pointer and have no DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnOK([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCancel([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
    }
}
