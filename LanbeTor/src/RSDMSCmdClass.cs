/*
 * Wraps a creatable native command exposing only Initialize, Update and Execute. It lists no event
 * source or callback sink, so it raises no .NET events, and every call runs in the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LanbeTor
{
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("C96AD43F-6268-11D3-80D9-00C04F610D7A")]
	public class RSDMSCmdClass : ICommand, RSDMSCmd, ICommand2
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
