/*
 * Stores batches on disk, one folder per batch, named by its GUID under BatchesFolder. Initialise
 * creates that folder, StoreDocuments places source files into its Sources subfolder, and Save
 * writes the current snapshot as Batch.json. It also hands out numbered page file paths for each
 * revision, using an in-memory counter held by this manager.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using GalmeVik.Common;

using PriraTor.Documents.Models;
using PriraTor.IO;

namespace PriraTor.Documents.Serialisers
{
	public class LocalBatchManager : IBatchManager
	{
		public LocalBatchManager(string batches_folder)
		{
			this.BatchesFolder = batches_folder ?? throw new ArgumentNullException(nameof(batches_folder));

		}

		// The last page number handed out for each revision.
		private readonly Dictionary<Guid, int> _pageNumbers = new Dictionary<Guid, int>();

		public string BatchesFolder { get; }
		public bool Delete(Batch batch)
		{
			// A GUID that has not been set is rejected before any folder is deleted.
			if (batch.Guid == Guid.Empty) throw new ArgumentException("Unable to delete Batch as its Id has not been set");
			
			return DirectoryUtil.SafeDelete(BuildBatchFolderPath(batch), false);
		}

		public bool Initialise(Batch batch)
		{
			if (batch.Guid == Guid.Empty) throw new ArgumentException("Unable to initialise Batch as its Id has not been set");

			return DirectoryUtil.Create(BuildBatchFolderPath(batch)) == FileSystemResult.Success;
		}

		/// <summary>
		/// For example, a batch GUID g gives BatchesFolder\g in "D" format. A null batch throws
		/// ArgumentNullException.
		/// </summary>
		public string BuildBatchFolderPath(Batch batch)
		{
			return PathUtil.Combine(this.BatchesFolder, batch?.Guid.ToString("D") ?? throw new ArgumentNullException(nameof(batch)));
		}

		public bool StoreDocuments(Batch batch, List<SourceFile> documents, List<SourceFile> index_files)
		{
			var batch_folder = this.BuildBatchFolderPath(batch ?? throw new ArgumentNullException(nameof(batch)));
			var sources_folder = PathUtil.Combine(batch_folder, "Sources");

			documents   = documents   ?? new List<SourceFile>();
			index_files = index_files ?? new List<SourceFile>();

			// Null lists are treated as empty, but at least one file in total is required.
			if (documents.Count == 0 && index_files.Count == 0) throw new ArgumentException("No documents or index files were provided");

			if (DirectoryUtil.Create(sources_folder) != FileSystemResult.Success) throw new ArgumentException("Failed to create sources folder '" + sources_folder + "'");

			var documents_to_move = documents.Concat(index_files).ToList();

			foreach (var file in documents_to_move)
			{
				file.CurrentLocation = PathUtil.Combine(sources_folder, file.Guid + Path.GetExtension(file.OriginalLocation));
			}

			var files_to_rename = documents_to_move.Where(file => file.Source == FileSources.Moved);

			foreach (var file in documents_to_move.Except(files_to_rename))
			{
				// Copies overwrite any file already at the target path.
				File.Copy(file.OriginalLocation, file.CurrentLocation, true);
			}

			if (files_to_rename.Any())
			{
				// Moves are done together through MoveFilesUsingLocking, which reports whether
				// locking caused a failure.
				var move_result = FileSystemUtil.MoveFilesUsingLocking(files_to_rename.Select(file => new Mapping<string, string>(file.OriginalLocation, file.CurrentLocation)).ToList(), out var are_locked);

				if (move_result != FileSystemResult.Success)
				{
					if (are_locked) return false;

					throw new IOException(string.Format("Move failed with result: {0}", move_result));
				}
			}

			return true;
		}

		/// <summary>
		/// Writes the batch's current snapshot (its documents, pages and source files) to Batch.json in
		/// the batch folder, replacing any earlier save.
		/// </summary>
		public bool Save(Batch batch)
		{
			// With a null batch this comparison is false, so the null is caught by
			// BuildBatchFolderPath, which throws ArgumentNullException.
			if (batch?.Guid == Guid.Empty) throw new ArgumentException("Unable to save Batch as its Id has not been set");

			var batch_folder = this.BuildBatchFolderPath(batch);

			if (DirectoryUtil.Create(batch_folder) != FileSystemResult.Success) return false;

			var snapshot = batch.CurrentSnapshot;
			// Only these fields of the current snapshot are written, so undo history, Manager and
			// the snapshot index are not saved. DateTaken is written as Instant's string form.
			var state = new
			{
				batch.Guid,
				snapshot.Revision,
				snapshot.Description,
				DateTaken = snapshot.DateTaken.ToString(),
				snapshot.ViewedPageIndex,
				snapshot.Documents,
				snapshot.SourceDocuments,
				snapshot.SourceIndexFiles,
			};

			File.WriteAllText(PathUtil.Combine(batch_folder, "Batch.json"), Newtonsoft.Json.JsonConvert.SerializeObject(state, Newtonsoft.Json.Formatting.Indented));

			return true;
		}

		public string GenerateNextPageTifFilePath(Guid revision_guid)
		{
			return GenerateNextPageFilePath(revision_guid, ".tif");
		}

		/// <summary>
		/// Adds a leading dot if the extension has none. The counter for each revision starts at 1
		/// and lives only in this instance, so two calls for revision R with "tif" give R\1.tif and
		/// then R\2.tif.
		/// </summary>
		public string GenerateNextPageFilePath(Guid revision_guid, string extension)
		{
			if (extension != null && !extension.StartsWith(".")) extension = "." + extension;

			// Each call takes the revision's next page number, so the path is
			// BatchesFolder\<revision Guid>\<page number><extension>; a null extension gives the
			// bare number.
			_pageNumbers.TryGetValue(revision_guid, out var page_number);
			_pageNumbers[revision_guid] = ++page_number;

			return PathUtil.Combine(this.BatchesFolder, revision_guid.ToString("D"), $"{page_number}{extension}");
		}
	}
}
