namespace DRAVOLIN
{
	using Microsoft.CSharp.RuntimeBinder;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using System;


	/// <summary>
	/// get_IndexFromID is a COM indexed property getter exposed as a method; SpecialName keeps the
	/// accessor form. It maps a record ID to a position, which stays valid even after the
	/// collection's underlying data has been reordered.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("D477EE40-6D8B-4635-9AF3-83A69B87FB57")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
	public interface IBBCollectionIndexInfo
	{
		/// <summary>
		/// Get the index or position into the collection.
		/// Useful when storing related collections or
		/// other objects with a collection where the collection
		/// recordset or data structure has been re-organized.
		/// </summary>
		/// <param name="lID"></param>
		/// <returns></returns>
		[DispId(1745027074)]
		[SpecialName]
		int get_IndexFromID(int lID);
	}
}
