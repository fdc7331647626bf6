/*
 * Gives managed code a handle on the native password-change command. Creating the class
 * instantiates the COM object registered under this GUID, and each extern method passes straight
 * through interop to it. The object also takes dialog callbacks and raises command events that
 * subscribers receive through _ICommandEvents_Event.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LanbeTor
{
	[ComImport]
	[Guid("1F20A1C7-E6C5-11D2-A6EF-0060083A942D")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("LanbeTor._ICommandEvents\x0\0")]
	public class PasswordChangeCmdClass : ICommand, PasswordChangeCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink
	{
		/// <summary>
		/// The context arrives as a COM interface pointer marked [In], so it is only passed into
		/// the native call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		public virtual extern void Initialize([In][MarshalAs(UnmanagedType.Interface)] ContextItems Context);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		public virtual extern void Update();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		public virtual extern void Execute();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnOK([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnCancel([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
	}
}
