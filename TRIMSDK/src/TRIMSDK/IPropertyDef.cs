/*
 * Declares a COM interface for a property definition with a read-write integer Id and GetCaption,
 * whose optional database and short-form arguments default to null and false.
 */
using System;
using System.Runtime.InteropServices;

namespace TRIMSDK
{
	[ComImport, TypeIdentifier, Guid("8A354559-6BCB-11D3-B273-00A0C9FC3DC0")]
	public interface IPropertyDef
	{
		int Id
		{
			[DispId(2)]
			get;
			[DispId(2)]
			[param: In]
			set;
		}

		[DispId(20)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetCaption([In, Optional, DefaultParameterValue(null), MarshalAs(UnmanagedType.Interface)] Database ForDatabase, [In, Optional, DefaultParameterValue(false)] bool GetShortForm);
	}
}
