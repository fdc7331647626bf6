/*
 * Holds a batch of output documents as a list of snapshots plus an index to the current one, which
 * gives undo and redo. The accessors all read the current snapshot, so moving the index with Undo
 * or Redo changes everything they return. AddSnapshot drops any redo entries, clones the current
 * snapshot and makes the clone current, so edits go to the new copy and earlier snapshots stay as
 * they were. A Batch needs its snapshot list, which CreateNew sets up, before any accessor is
 * used.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using NodaTime;

using PriraTor.Documents.Serialisers;
using GalmeVik.Common;

namespace PriraTor.Documents.Models
{
	public class Batch
	{
		private int _snapshotIndex;
		private List<BatchSnapshot> _snapshots;

		public Guid Guid { get; set; }
		public IBatchManager Manager { get; set; }
		# region BatchSnapshot Accessors

		public BatchSnapshot CurrentSnapshot => _snapshots[_snapshotIndex];

		public int Revision => this.CurrentSnapshot.Revision;

		public List<OutputDocument> Documents => this.CurrentSnapshot.Documents;

		public IEnumerable<OutputDocumentPage> Pages() => this.CurrentSnapshot.Pages();

		public int PageCount() => this.CurrentSnapshot.PageCount();

		public int ViewedPageIndex => this.CurrentSnapshot.ViewedPageIndex;

		public IEnumerable<SourceFile> SourceDocumentsInUse() => this.CurrentSnapshot.SourceDocumentsInUse();

		public IEnumerable<SourceFile> SourceIndexFilesInUse() => this.CurrentSnapshot.SourceIndexFilesInUse();

		public List<SourceFile> SourceDocuments => this.CurrentSnapshot.SourceDocuments;

		public List<SourceFile> SourceIndexFiles => this.CurrentSnapshot.SourceIndexFiles;

		#endregion

		/// <summary>
		/// Turns a flat page index across all documents into a document and a page within it by
		/// subtracting each document's page count in turn. For example, with documents of 3 and 2
		/// pages, index 4 becomes 1 after the first document and maps to document 1, page 1. An
		/// index past the last page returns null.
		/// </summary>
		public BatchToDocumentPageMapping LookupPage(int batch_page_index)
		{
			var document_page_index = batch_page_index;

			for (var document_index = 0; document_index < this.Documents.Count; ++document_index)
			{
				var document = this.Documents[document_index];

				if (document_page_index < document.Pages.Count)
				{
					return new BatchToDocumentPageMapping{DocumentIndex = document_index, DocumentPageIndex = document_page_index, BatchPageIndex = batch_page_index, Document = document, Page = document.Pages[document_page_index]};
				}

				document_page_index -= document.Pages.Count;
			}

			return null;
		}

		/// <summary>
		/// Lazily yields one mapping per page in batch order, numbering the batch index from 0 as
		/// it goes.
		/// </summary>
		public IEnumerable<BatchToDocumentPageMapping> LookupPages()
		{
			var batch_page_index = 0;

			for (var document_index = 0; document_index < this.Documents.Count; ++document_index)
			{
				var document = this.Documents[document_index];

				for (var document_page_index = 0; document_page_index < document.Pages.Count; ++document_page_index)
				{
					yield return new BatchToDocumentPageMapping {DocumentIndex = document_index, DocumentPageIndex = document_page_index, BatchPageIndex = batch_page_index, Document = document, Page = document.Pages[document_page_index]};

					++batch_page_index;
				}
			}
		}

		#region Undo Redo 

		public bool CanUndo => _snapshots != null && _snapshotIndex > 0;

		public bool CanRedo => _snapshots != null && _snapshotIndex + 1 < _snapshots.Count;

		/// <summary>
		/// Both Undo and Redo clamp the index to the list bounds, so extra calls at either end are
		/// harmless, and both return the new index.
		/// </summary>
		public int Undo() => _snapshotIndex = Math.Max(_snapshotIndex - 1, 0);

		public int Redo() => _snapshotIndex = Math.Min(_snapshotIndex + 1, Math.Max(_snapshots.Count - 1, 0));

		public int UndoAll() => _snapshotIndex = 0;

		public int RedoAll() => _snapshotIndex = Math.Max(_snapshots.Count - 1, 0);

		/// <summary>
		/// Deletes every snapshot before the current one, which then becomes index 0.
		/// </summary>
		public void ClearUndo()
		{
			if (this.CanUndo)
			{
				_snapshots.RemoveRange(0, _snapshotIndex);
				_snapshotIndex = 0;
			}
		}

		/// <summary>
		/// Deletes every snapshot after the current one.
		/// </summary>
		public void ClearRedo()
		{
			if (this.CanRedo)
			{
				var first_redo_snapshot = _snapshotIndex + 1;

				_snapshots.RemoveRange(first_redo_snapshot, _snapshots.Count - first_redo_snapshot);
			}
		}

		/// <summary>
		/// Redo entries are cleared first so the new snapshot directly follows the current one. The
		/// viewed page is saved on the current snapshot before cloning, so both the old snapshot
		/// and the new copy hold it.
		/// </summary>
		public void AddSnapshot(string description, int viewed_page_index)
		{
			this.ClearRedo();

			this.CurrentSnapshot.ViewedPageIndex = viewed_page_index;

			var snapshot = this.CurrentSnapshot.Clone();

			snapshot.Description = description;
			snapshot.DateTaken   = SystemClock.Instance.GetCurrentInstant();

			_snapshots.Add(snapshot);
			_snapshotIndex = _snapshots.Count - 1;
		}

		#endregion

		/// <summary>
		/// The copy shares Guid, Manager and the index with the original, but gets its own cloned
		/// snapshots, so undo steps on one do not affect the other.
		/// </summary>
		public Batch Clone()
		{
			var batch = this.MemberwiseClone() as Batch;

			batch._snapshots = _snapshots?.Select(snapshot => snapshot?.Clone()).ToList();

			return batch;
		}

		/// <summary>
		/// A new batch starts with one empty snapshot at revision 0, which is current.
		/// </summary>
		public static Batch CreateNew()
		{
			return new Batch
			{
				Guid           = Guid.NewGuid(),
				_snapshots     = new List<BatchSnapshot> {BatchSnapshot.CreateNew(0)},
				_snapshotIndex = 0,
			};
		}
	}
}
