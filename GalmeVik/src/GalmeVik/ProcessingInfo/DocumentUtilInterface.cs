/*
 * Declares the COM contract for batch helpers. They create the current batch from job settings or
 * as a single document, and check a batch against job settings or update its fixed page count from
 * them. They also move and synchronise pages between batches, read a batch's source type, original
 * document and file name, and increment batch identifiers for a job or route.
 */
using GalmeVik.Common;
using GalmeVik.Legacy;
using GalmeVik.Settings;
using System.Runtime.InteropServices;

namespace GalmeVik.ProcessingInfo
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("570F2381-38D2-4DDD-8225-542230091DD9")]
	public interface DocumentUtilInterface
	{
		[return: MarshalAs(UnmanagedType.VariantBool)]
		bool CreateCurrentBatchFromJob(AppContext app_context, Job_Class job_settings, PriraTor.Models.DocumentSources initial_source);
		[return: MarshalAs(UnmanagedType.VariantBool)]
		bool BatchMatchesJobSettings(DocumentBatch document_batch, Job_Class job_settings);
		[return: MarshalAs(UnmanagedType.VariantBool)]
		bool UpdateBatchFixedPageCountFromJobSettings(DocumentBatch document_batch, Job_Class job_settings);
		/// <summary>
		/// C# callers may omit remove_existing, which then defaults to true.
		/// </summary>
		void TransferPagesToDocumentBatch(DocumentBatch source_batch, DocumentBatch target_batch, [MarshalAs(UnmanagedType.VariantBool)] bool remove_existing = true);
		/// <summary>
		/// document_batch is passed by ref, so the implementation can assign a different batch back
		/// into the caller's variable.
		/// </summary>
		void SynchroniseBatchPages(ref DocumentBatch document_batch, int target_page_count);
		PriraTor.Models.DocumentSources GetBatchSourceType(DocumentBatch document_batch);
		SourceDocument GetOriginalDocument(DocumentBatch document_batch);
		void IncrementBatchIdentifiers(JobOrRoute job_or_route, AppContext app_context);
		string GetSourceFileName(DocumentBatch document_batch);
		JobOrRoute JobOrRouteFromJob(Job_Class job_settings);
		[return: MarshalAs(UnmanagedType.VariantBool)]
		bool CreateSingleDocumentCurrentBatch(AppContext app_context, PriraTor.Models.DocumentSources initial_source);
	}
}
