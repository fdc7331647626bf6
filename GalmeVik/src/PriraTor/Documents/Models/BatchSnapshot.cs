/*
 * Holds one undo step of a batch: its output documents, the source files it registers, and when
 * and why it was taken. The methods ending in InUse work out source files from the documents'
 * pages, while SourceDocuments and SourceIndexFiles are separate stored lists. Distinct uses
 * reference equality, because SourceFile does not override Equals.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using NodaTime;

namespace PriraTor.Documents.Models
{
	public class BatchSnapshot
	{
		public int Revision { get; set; }

		public string Description { get; set; }

		public Instant DateTaken { get; set; }

		public int ViewedPageIndex { get; set; }

		public List<OutputDocument> Documents { get; set; }

		public IEnumerable<OutputDocumentPage> Pages() => this.Documents.SelectMany(document => document.Pages);

		public int PageCount() => this.Documents.Sum(document => document.Pages.Count);

		public IEnumerable<SourceFile> SourceDocumentsInUse() => this.Documents.SelectMany(document => document.SourceDocuments).Distinct();

		public IEnumerable<SourceFile> SourceIndexFilesInUse() => this.Documents.SelectMany(document => document.SourceIndexFiles).Distinct();

		public List<SourceFile> SourceDocuments { get; set; }
		public List<SourceFile> SourceIndexFiles { get; set; }

		/// <summary>
		/// Each document is cloned, and OutputDocument.Clone clones its pages. The source-file
		/// lists are copied into new lists, but the SourceFile objects in them are shared with the
		/// original.
		/// </summary>
		public BatchSnapshot Clone()
		{
			var snapshot = this.MemberwiseClone() as BatchSnapshot;

			snapshot.Documents        = this.Documents?.Select(document => document?.Clone()).ToList();
			snapshot.SourceDocuments  = SourceDocuments?.ToList();
			snapshot.SourceIndexFiles = SourceIndexFiles?.ToList();

			return snapshot;
		}

		/// <summary>
		/// The DateTaken of a new snapshot is set to the current clock instant.
		/// </summary>
		public static BatchSnapshot CreateNew(int revision)
		{
			return new BatchSnapshot
			{
				Revision         = revision,
				DateTaken        = SystemClock.Instance.GetCurrentInstant(),
				Documents        = new List<OutputDocument>(),
				SourceDocuments  = new List<SourceFile>(),
				SourceIndexFiles = new List<SourceFile>(),
			};
		}
	}
}
