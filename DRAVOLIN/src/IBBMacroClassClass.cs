/*
 * Declares the managed class for a COM coclass with an authentication call taking two strings,
 * plus connection and disconnection calls. Creating it with new makes COM instantiate the class by
 * its GUID. Each virtual extern method forwards to that native object. ClassInterfaceType.None
 * means callers use the two implemented interfaces.
 */
#pragma warning disable 1591

namespace DRAVOLIN
{

	[global::System.Runtime.InteropServices.ClassInterfaceAttribute(((short)(0)))]
	[global::System.Runtime.InteropServices.GuidAttribute("F89DE7F6-D3CB-11D5-A70C-00B0D029A7D3")]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public class IBBMacroClassClass : _IBBMacroClass, IBBMacroClass
	{
		
		/// <summary>
		/// Both strings are BSTRs passed by reference in both directions. The callee may replace
		/// either one, so callers must pass variables.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1610809344)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Authenticate([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sSerialNumber, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sThirdPartyName);
		
		/// <summary>
		/// Application is passed by value as an interface pointer, so the native side receives a
		/// reference to the same COM object the caller holds.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1610809345)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void OnConnection([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] REApplicationMT Application);
		
		[global::System.Runtime.InteropServices.DispIdAttribute(1610809346)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void OnDisconnection();
	}
}
#pragma warning restore 1591
