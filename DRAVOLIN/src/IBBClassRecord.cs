/*
 * Declares a dual COM interface with one read-only property that returns a membership dynaset as
 * an IDispatch object.
 */
namespace DRAVOLIN
{
	using Microsoft.CSharp.RuntimeBinder;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using System;


	/// <summary>
	/// Memberships is typed object and marshaled as IDispatch, so callers reach its members only
	/// through late binding, such as with dynamic.
	/// </summary>
	[ComImport]
	[Guid("D7211933-D18C-494C-B42D-CE0B29FB8E43")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
	public interface IBBClassRecord
	{
		/// <summary>
		/// Gets the membership dynaset for a BBDataObject.
		/// </summary>
		/// <returns></returns>
		[DispId(1745027074)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Memberships { [DispId(1745027074)]
			get; }
	}
}
