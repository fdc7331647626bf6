/*
 * Declares a COM collection of RecRendition objects, read through Count and Item; NewRendition
 * returns a new one built from a document name and a rendition type.
 */
using System;
using System.Runtime.InteropServices;

namespace TRIMSDK
{
	[ComImport, TypeIdentifier, Guid("8A3546C2-6BCB-11D3-B273-00A0C9FC3DC0")]
	public interface IRecRenditions
	{
		int Count
		{
			[DispId(1)]
			get;
		}

		[DispId(1002)]
		[return: MarshalAs(UnmanagedType.Interface)]
		RecRendition Item([In] int Index);

		/// <summary>
		/// If Description is omitted, it arrives as an empty string.
		/// </summary>
		[DispId(2000)]
		[return: MarshalAs(UnmanagedType.Interface)]
		RecRendition NewRendition([In] [MarshalAs(UnmanagedType.BStr)] string inputDocumentName, [In] rtRenditionType RenditionType, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string Description);
	}
}
