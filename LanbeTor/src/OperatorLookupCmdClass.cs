/*
 * Wraps a COM-creatable command object for operator lookup. Initialize, Update and Execute, plus
 * three dialog callbacks, are declared as externs, so the runtime forwards each call to the native
 * object behind the GUID and managed code adds no behaviour. Event subscriptions go through
 * _ICommandEvents_Event.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LanbeTor
{
	/// <summary>
	/// With ClassInterfaceType.None no class interface is generated, so callers reach these members
	/// only through the interfaces listed on the class.
	/// </summary>
	[ComImport]
	[ComSourceInterfaces("LanbeTor._ICommandEvents\x0\0")]
	[Guid("C985EC2C-7A82-11D2-A6E4-0060083A942D")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class OperatorLookupCmdClass : ICommand, OperatorLookupCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink
	{
		/// <summary>
		/// DispIds 15, 16 and 17 are the dispatch identifiers that late-bound callers use. They
		/// have to agree with the native type library, or IDispatch calls reach the wrong member.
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
