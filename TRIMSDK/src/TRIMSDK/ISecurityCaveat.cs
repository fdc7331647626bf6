/*
 * Declares the dual COM security caveat interface, which exposes a read-only VARIANT Uri and a
 * read-write BSTR Name.
 */
using System;
using System.Runtime.InteropServices;

namespace TRIMSDK
{
	[Guid("8A354570-6BCB-11D3-B273-00A0C9FC3DC0")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComImport]
	public interface ISecurityCaveat
	{
		[DispId(4)]
		object Uri
		{
			[return: MarshalAs(UnmanagedType.Struct)] 
			get;
		}
		
		[DispId(6901)]
		string Name
		{
			[return: MarshalAs(UnmanagedType.BStr)] 
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)] 
			set;
		}
	}
}
