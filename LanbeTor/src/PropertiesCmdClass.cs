/*
 * Gives .NET access to a native properties command. Construction creates the COM class by GUID,
 * and every method is forwarded through interop. The class accepts dialog callbacks whose argument
 * is an IDispatch object, and it fires command events through _ICommandEvents_Event.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LanbeTor
{
	[ComImport]
	[ComSourceInterfaces("LanbeTor._ICommandEvents\x0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("5C65DA6C-9154-11D2-A6E6-0060083A942D")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class PropertiesCmdClass : ICommand, PropertiesCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink
	{
		/// <summary>
		/// Initialize takes ContextItems as an interface pointer, marked [In], so it is only passed
		/// into the native call.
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

		/// <summary>
		/// This callback has no DispId attribute, and its object argument is marshaled as
		/// IDispatch.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnOK([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnCancel([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
	}
}
