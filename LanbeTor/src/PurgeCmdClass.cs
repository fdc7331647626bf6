/*
 * Declares the managed wrapper for a native purge command. All six members are externs, so
 * creation and each call go through COM to the object with this GUID, and any .NET handlers attach
 * through _ICommandEvents_Event.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LanbeTor
{
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("LanbeTor._ICommandEvents\x0\0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("5C65DA6E-9154-11D2-A6E6-0060083A942D")]
	public class PurgeCmdClass : ICommand, PurgeCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		public virtual extern void Initialize([In][MarshalAs(UnmanagedType.Interface)] ContextItems Context);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		public virtual extern void Update();

		/// <summary>
		/// Late-bound callers reach Execute by DispId 17, and that id must agree with the native
		/// type library.
		/// </summary>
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
