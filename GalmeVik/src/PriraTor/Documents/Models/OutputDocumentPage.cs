using System;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Documents.Models
{
	/// <summary>
	/// Represents one output page, linked to its rendered page reference, the source document and
	/// page it came from, and any index files.
	/// </summary>
	public class OutputDocumentPage
	{
		public System.Guid Guid { get; set; }
		
		public int Revision { get; set; }

		public IFilePageReference PageReference { get; set; }

		public SourceFile SourceDocument { get; set; }
		public int SourcePageNumber { get; set; }
		public List<SourceFile> SourceIndexFiles { get; set; }

		/// <summary>
		/// This is a shallow copy: PageReference, SourceDocument and the SourceIndexFiles list are
		/// shared with the original, so adding to the clone's list also changes the original.
		/// </summary>
		public OutputDocumentPage Clone() => this.MemberwiseClone() as OutputDocumentPage;

		/// <summary>
		/// The index files are copied into a new list, and a null argument gives an empty list.
		/// </summary>
		public static OutputDocumentPage CreateNew(IFilePageReference page_reference, SourceFile source_document, int source_page_number, IEnumerable<SourceFile> index_files)
		{
			var page = new OutputDocumentPage
			{
				Guid                = Guid.NewGuid(),
				PageReference       = page_reference,
				SourceDocument      = source_document,
				SourcePageNumber    = source_page_number,
				SourceIndexFiles    = index_files?.ToList() ?? new List<SourceFile>(),
			};

			return page;
		}
	}
}
