using System;

namespace PriraTor.Documents.Models
{
	/// <summary>
	/// Describes an input file, its original path, where the batch now keeps it, how it was
	/// obtained, and the file it came from, if any.
	/// </summary>
	public class SourceFile
	{
		public System.Guid Guid { get; set; }

		public string OriginalLocation { get; set; }
		public string CurrentLocation { get; set; }

		public FileSources Source { get; set; }

		public SourceFile CreatedFrom { get; set; }

		/// <summary>
		/// CurrentLocation is left unset here. LocalBatchManager.StoreDocuments fills it in when it
		/// places the file into the batch.
		/// </summary>
		public static SourceFile CreateNew(string original_location, FileSources source, SourceFile created_from = null)
		{
			return new SourceFile
			{
				Guid             = System.Guid.NewGuid(),
				OriginalLocation = original_location,
				Source           = source,
				CreatedFrom      = created_from,
			};
		}
	}
}
