namespace DRAVOLIN
{
	using Microsoft.CSharp.RuntimeBinder;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using System;


	/// <summary>
	/// Hidden COM interface that creates an object by ProgID inside this object's apartment. The
	/// result arrives as a late-bound IDispatch object, so calls on it are not checked at compile
	/// time.
	/// </summary>
	[ComImport]
	[Guid("65248E45-A58A-4131-BAE5-1BD6E550CC57")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
	public interface IBBCOMRoomate
	{
		/// <summary>
		/// Creates an object in the same apartment as this object.
		/// </summary>
		/// <param name="progid"></param>
		/// <returns></returns>
		[DispId(1610809344)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object CreateObjectInSameApartment(
			[MarshalAs(UnmanagedType.BStr)] string progid);
	}
}
