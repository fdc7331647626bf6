/*
 * Represents an output document as an ordered list of pages. Its source documents and index files
 * are worked out from those pages, with duplicates removed by reference.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using NodaTime;

namespace PriraTor.Documents.Models
{
	public class OutputDocument
	{
		public string Guid { get; set; }

		public int Revision { get; set; }

		public List<OutputDocumentPage> Pages { get; set; }

		public OutputDocumentTypes OutputDocumentType { get; set; }

		/// <summary>
		/// Both properties are recomputed from Pages on every read, so they follow page changes.
		/// They throw if Pages is null.
		/// </summary>
		public IEnumerable<SourceFile> SourceDocuments => Pages.Select(page => page.SourceDocument).Distinct();

		public IEnumerable<SourceFile> SourceIndexFiles => Pages.SelectMany(page => page.SourceIndexFiles).Distinct();

		/// <summary>
		/// Gives each page its own clone but keeps the same Guid, so the copy identifies the same
		/// document.
		/// </summary>
		public OutputDocument Clone()
		{
			var document = this.MemberwiseClone() as OutputDocument;

			document.Pages        = this.Pages?.Select(page => page?.Clone()).ToList();

			return document;
		}

		public static OutputDocument CreateNew(OutputDocumentTypes output_document_type)
		{
			return new OutputDocument
			{
				Guid                 = System.Guid.NewGuid().ToString("D"),
				Pages                = new List<OutputDocumentPage>(),
				OutputDocumentType   = output_document_type
			};
		}
	}
}
