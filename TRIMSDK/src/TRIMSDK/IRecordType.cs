/*
 * Declares the dual COM interface for a record type. It exposes the type's name, its replace and
 * version flags, its store type and its Uri, and UserFields returns a FieldDefinitions interface
 * pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace TRIMSDK
{
	[Guid("8A35456A-6BCB-11D3-B273-00A0C9FC3DC0")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComImport]
	public interface IRecordType
	{
		[DispId(6334)]
		bool AllowReplace
		{
			get;
			[param: In]
			set;
		}
		
		[DispId(6335)]
		bool AllowVersions
		{
			get;
			[param: In]
			set;
		}
		
		[DispId(4)]
		object Uri
		{
			[return: MarshalAs(UnmanagedType.Struct)] 
			get;
		}
		
		[DispId(6301)]
		string Name
		{
			[return: MarshalAs(UnmanagedType.BStr)] 
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)] 
			set;
		}
		
		[DispId(6313)]
		tsUseStoreType StoreType
		{
			get;
			[param: In]
			set;
		}

		[DispId(2000)]
		[return: MarshalAs(UnmanagedType.Interface)] 
		FieldDefinitions UserFields();
	}
}
