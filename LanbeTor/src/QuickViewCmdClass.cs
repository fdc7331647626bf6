/*
 * Exposes the native quick-view command through COM interop. Initialize, Update and Execute carry
 * DispIds 15 to 17, the three dialog callbacks take an IDispatch argument, and the object's events
 * reach .NET through _ICommandEvents_Event.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LanbeTor
{
	/// <summary>
	/// ClassInterfaceType.None means members are reached only through the implemented interfaces,
	/// not through a generated class interface.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComSourceInterfaces("LanbeTor._ICommandEvents\x0\0")]
	[Guid("A91E7B69-A4C1-11D2-A6E8-0060083A942D")]
	public class QuickViewCmdClass : ICommand, QuickViewCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink
	{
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
