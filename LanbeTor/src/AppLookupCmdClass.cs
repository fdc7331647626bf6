/*
 * Exposes a creatable COM class to .NET code. The runtime creates the COM object for the Guid when
 * this class is constructed, and each extern member is dispatched to it through the interface that
 * declares the member. No class interface is generated. _ICommandEvents is named as the source
 * interface for its events.
 */
namespace LanbeTor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ComSourceInterfaces("LanbeTor._ICommandEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("AE1BD8E1-24E2-11D3-8163-00C04F81E113")]
    public class AppLookupCmdClass : ICommand, AppLookupCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink
    {
        /// <summary>
        /// The DispIds 0xf to 0x11 fix the IDispatch numbers of Initialize, Update and Execute.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xf)]
        public virtual extern void Initialize([MarshalAs(UnmanagedType.Interface), In] ContextItems Context);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        public virtual extern void Update();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        public virtual extern void Execute();
        /// <summary>
        /// OnOK, OnCancel and OnInitDialog pass their argument as IDispatch and carry no DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnOK([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCancel([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
    }
}
