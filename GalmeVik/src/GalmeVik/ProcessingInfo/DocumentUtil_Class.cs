/*
 * Exposes the static DocumentUtil batch operations to VBA through COM by implementing
 * DocumentUtilInterface. Each member only passes its arguments on, handing over job_settings.Model
 * instead of the Job_Class wrapper. The members are explicit interface implementations, so they
 * can be reached only through the interface, and with ClassInterfaceType.None that interface is
 * all COM sees.
 */
using PriraTor.Models;
using System;
using System.Runtime.InteropServices;
using static GalmeVik.Common.AppContext;
using static GalmeVik.Common.MireTo;
using GalmeVik.Common;
using GalmeVik.Legacy;
using GalmeVik.Settings;
using PriraTor.Settings;
using PriraTor.AuthorityServer.Contracts;

namespace GalmeVik.ProcessingInfo
{
    /// <summary>
    /// This class exists to provide VBA access to the GalmeVik (legacy small "l" path) methods, previously implemented in
    /// DocumentUtil.vb. Note that many other small "l" path classes also exist, and so the same solution as provided here may also
    /// be required for other VBA components.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("38336489-F250-41F0-AFB3-0525DD5952D5")]
    public class DocumentUtil_Class : DocumentUtilInterface
    {
        bool DocumentUtilInterface.CreateCurrentBatchFromJob(Common.AppContext app_context, Job_Class job_settings, PriraTor.Models.DocumentSources initial_source)
        {
            // A null job_settings throws NullReferenceException here, before DocumentUtil runs.
            // The same holds for each member that reads Model.
            return DocumentUtil.CreateCurrentBatch(app_context, job_settings.Model, initial_source);
        }

        bool DocumentUtilInterface.BatchMatchesJobSettings(DocumentBatch document_batch, Job_Class job_settings)
        {
            return DocumentUtil.BatchMatchesJobSettings(document_batch, job_settings.Model);
        }
        bool DocumentUtilInterface.UpdateBatchFixedPageCountFromJobSettings(DocumentBatch document_batch, Job_Class job_settings)
        {
            return DocumentUtil.UpdateFixedPageCount(document_batch, job_settings.Model);
        }
        void DocumentUtilInterface.TransferPagesToDocumentBatch(DocumentBatch source_batch, DocumentBatch target_batch, bool remove_existing)
        {
            DocumentUtil.TransferPages(source_batch, target_batch, remove_existing);
        }
        void DocumentUtilInterface.SynchroniseBatchPages(ref DocumentBatch document_batch, int target_page_count)
        {
            // If SynchronisePages assigns a different batch to the parameter, the ref passes that
            // new batch back out to the COM caller.
            DocumentUtil.SynchronisePages(ref document_batch, target_page_count);
        }

        PriraTor.Models.DocumentSources DocumentUtilInterface.GetBatchSourceType(DocumentBatch document_batch)
        {
            return DocumentUtil.GetBatchSourceType(document_batch);
        }
        SourceDocument DocumentUtilInterface.GetOriginalDocument(DocumentBatch document_batch)
        {
            return DocumentUtil.GetOriginalDocument(document_batch);
        }
        void DocumentUtilInterface.IncrementBatchIdentifiers(Settings.JobOrRoute job_or_route, Common.AppContext app_context)
        {
            // The parameters are passed on in the order they arrive, job_or_route first and
            // app_context second, which is the reverse of CreateCurrentBatchFromJob.
            DocumentUtil.IncrementBatchIdentifiers(job_or_route, app_context);
        }
        string DocumentUtilInterface.GetSourceFileName(DocumentBatch document_batch)
        {
            return DocumentUtil.GetSourceFileName(document_batch);
        }

        Settings.JobOrRoute DocumentUtilInterface.JobOrRouteFromJob(Job_Class job_settings)
        {
            // Builds a new JobOrRoute around the job's model on every call without going through
            // DocumentUtil, so two calls never return the same object.
            return new Settings.JobOrRoute(job_settings.Model);
        }

        bool DocumentUtilInterface.CreateSingleDocumentCurrentBatch(Common.AppContext app_context, PriraTor.Models.DocumentSources initial_source)
        {
            // Unlike CreateCurrentBatchFromJob, this takes no job settings, only the application
            // context and the initial source.
            return DocumentUtil.CreateSingleDocumentCurrentBatch(app_context, initial_source);
        }
    }
}
