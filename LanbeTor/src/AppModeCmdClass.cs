/*
 * Declares a creatable COM class whose three extern members, Initialize, Update and Execute,
 * forward to the COM object registered under the Guid. It names no event source and has no
 * IDispatch callbacks, unlike the command classes around it.
 */
namespace LanbeTor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("EF76573D-EE0B-11D3-AAAF-00C04F6803D1"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class AppModeCmdClass : ICommand, AppModeCmd, ICommand2
    {
        [DispId(0xf), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] ContextItems Context);
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update();
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Execute();
    }
}
