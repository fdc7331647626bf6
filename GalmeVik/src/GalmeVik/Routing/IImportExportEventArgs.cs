/*
 * Exposes an import or export event's title, details and source file to COM clients as read-only
 * strings, each returned as a BSTR.
 */
using System;
using System.Runtime.InteropServices;
using GalmeVik.Interop;
using PriraTor;

namespace GalmeVik.Routing
{
	[Guid("DE5C08F5-BC4B-4585-A3DC-2D8757703CDB")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComVisible(true)]
	public  interface IImportExportEventArgs
	{
		string EventDetails
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	
		string EventTitle
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		string SourceFile
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}
}
