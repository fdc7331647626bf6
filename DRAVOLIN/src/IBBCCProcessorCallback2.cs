/*
 * Declares a dual COM interface through which a caller passes a text description of the action now
 * under way; the interface is bound to its COM type by the GUID.
 */
namespace DRAVOLIN
{
	using Microsoft.CSharp.RuntimeBinder;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using System;


	/// <summary>
	/// With ComImport and a dual interface, calls go through the vtable or through IDispatch by
	/// DispId, so the GUID and DispId must match the registered type library.
	/// </summary>
	[ComImport]
	[Guid("7AF50D05-DF39-4DF7-8166-A9DA9A77F58C")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
	public interface IBBCCProcessorCallback2
	{
		/// <summary>
		/// Updates the description of the current action.
		/// </summary>
		/// <param name="sActionDescription"></param>
		[DispId(1610809345)]
		void UpdateActionDescription(string sActionDescription);
	}
}
