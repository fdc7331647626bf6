/*
 * Wraps a native print command created by class id. Initialize, Update and Execute forward through
 * interop, and events arrive via _ICommandEvents_Event.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LanbeTor
{
	/// <summary>
	/// This class lists no ICommandCPSink and declares no dialog callbacks.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("64EE6948-4F1E-11D2-A6E1-0060083A942D")]
	[ComSourceInterfaces("LanbeTor._ICommandEvents\x0\0")]
	public class PrintCmdClass : ICommand, PrintCmd, _ICommandEvents_Event, ICommand2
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
	}
}
