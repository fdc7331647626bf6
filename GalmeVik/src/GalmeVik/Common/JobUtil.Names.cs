using PriraTor.Models;

namespace GalmeVik.Common
{
    internal static partial class JobUtil
    {
        /// <summary>
        /// The verb of a page action ("Insert", "Append", "Replace", "Delete"), as shown to the user.
        /// </summary>
        internal static string DocumentActionToString(DocumentAction_Enum document_action)
        {
            switch (document_action)
            {
                case DocumentAction_Enum.ActionInsert: return "Insert";
                case DocumentAction_Enum.ActionAppend: return "Append";
                case DocumentAction_Enum.ActionReplace: return "Replace";
                case DocumentAction_Enum.ActionDelete: return "Delete";
                case DocumentAction_Enum.MailMergeSwapIn: return "Swap in";
                case DocumentAction_Enum.MailMergeSplit: return "Split";
                default: return "";
            }
        }

        /// <summary>
        /// The name of a batch's document source for reports.
        /// </summary>
        internal static string DocumentSourceName(DocumentSources document_source)
        {
            switch (document_source)
            {
                case DocumentSources.ScannerSource: return "Scanner";
                case DocumentSources.FileSource: return "File";
                case DocumentSources.FolderSource: return "Folder";
                case DocumentSources.InternallyCreated: return "Internally created";
                case DocumentSources.Workflow: return "Workflow";
                case DocumentSources.UndefinedSource: return "Unknown";
                default: return document_source.ToString();
            }
        }

        /// <summary>
        /// Restarts the job's batch document ID at its start value, as routes do at each batch.
        /// </summary>
        internal static bool ResetJobBatchDocIDs(Job job)
        {
            try
            {
                job.BatchHeaderLastBatchDocId = job.BatchHeaderStartBatchDocIdAt;
                return true;
            }
            catch (System.Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }
    }
}
