/*
 * Declares a creatable COM class for managed use. The runtime creates the COM object for the Guid
 * when this class is constructed, and every extern member forwards to it through its declaring
 * interface. No class interface is exposed, and ComSourceInterfaces lists _ICommandEvents as its
 * outgoing event interface.
 */
namespace LanbeTor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("714A4B94-1849-11D3-AD2D-00C04F6803D0"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("LanbeTor._ICommandEvents\0\0")]
    public class CheckedoutInfoCmdClass : ICommand, CheckedoutInfoCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink
    {
        /// <summary>
        /// DispIds 0xf, 0x10 and 0x11 give Initialize, Update and Execute fixed IDispatch numbers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xf)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] ContextItems Context);
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        public virtual extern void Execute();
        /// <summary>
        /// OnOK, OnCancel and OnInitDialog take an IDispatch argument and declare no DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnOK([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCancel([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
    }
}
