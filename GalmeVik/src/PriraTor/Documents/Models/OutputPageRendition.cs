using System;

namespace PriraTor.Documents.Models
{
	/// <summary>
	/// Links a GUID to one page of a file on disk.
	/// </summary>
	public class OutputPageRendition
	{
		public System.Guid Guid { get; set; }

		public string FilePath { get; set; }
		public int FilePageNumber { get; set; }
	}
}
