/*
 * Declares a COM interface for a lookup set with a read-write Name, a Uri marshalled as a VARIANT,
 * and CdsLookupItems returned as an interface.
 */
using System;
using System.Runtime.InteropServices;

namespace TRIMSDK
{
	[ComImport, TypeIdentifier, Guid("8A354572-6BCB-11D3-B273-00A0C9FC3DC0")]
	public interface ILookupSet
	{
		object Uri
		{
			[DispId(4)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}

		CdsLookupItems CdsLookupItems
		{
			[DispId(10)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		string Name
		{
			[DispId(7001)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(7001)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
	}
}
