/*
 * Exposes a native COM command object to .NET. Constructing the class creates the COM object with
 * the GUID below, and every extern member is forwarded to that object by the runtime's interop
 * layer, so no command logic runs in managed code. Events raised by the native object come through
 * the _ICommandEvents_Event interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LanbeTor
{
	/// <summary>
	/// ComImport makes `new OpenROCmdClass()` ask COM to create this class id. If the class is not
	/// registered, construction throws a COMException.
	/// </summary>
	[ComImport]
	[Guid("7DBAB451-F905-11D2-A6F6-0060083A942D")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("LanbeTor._ICommandEvents\x0\0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class OpenROCmdClass : ICommand, OpenROCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink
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

		/// <summary>
		/// OnOK, OnCancel and OnInitDialog declare no DispId. Their single argument is marshaled as
		/// an IDispatch pointer, so the object passed in must be reachable through IDispatch.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnOK([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnCancel([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
	}
}
