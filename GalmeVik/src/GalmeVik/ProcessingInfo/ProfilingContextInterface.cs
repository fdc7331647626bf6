/*
 * Declares the COM contract, bound through IUnknown only, for the shared state of one run: boolean
 * flags, output and folder path strings, and a list of recognised form job names that callers add
 * to, read from, remove from and clear. Clients call through the vtable, so the slot order follows
 * the declaration order. Inserting, removing or moving a member here breaks every existing caller.
 */
using GalmeVik.ProcessingInfo;
using System.Runtime.InteropServices;

namespace GalmeVik.ProcessingInfo
{
    [ComVisible(true), Guid("37D78F56-7E53-434A-9239-0CC2E490994C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ProfilingContextInterface
    {
        /// <summary>
        /// Each bool in this interface is marshalled as a 16-bit VARIANT_BOOL, so a COM caller sees
        /// true as -1 and false as 0.
        /// </summary>
        bool ShowFixedCountMessage
        {
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
            [param: MarshalAs(UnmanagedType.VariantBool)]
            set;
        }

        bool MarkupAdded
        {
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
            [param: MarshalAs(UnmanagedType.VariantBool)]
            set;
        }

        string FirstRecognisedFormJob();
        void RemoveFirstRecognisedFormJob();
        void AddRecognisedFormJob(string job_name);
        bool HasRecognisedFormJobs
        {
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
        }
        void ClearRecognisedFormJobs();

        string OutputDocumentName { get; set; }
        string PreviousOutputFilePath { get; set; }

        bool CopiedOriginalPdf
        {
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
            [param: MarshalAs(UnmanagedType.VariantBool)]
            set;
        }

        string UserSelectedPath { get; set; }

        bool SwitchedChainedJobs
        {
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
            [param: MarshalAs(UnmanagedType.VariantBool)]
            set;
        }

        string LastInsertFolderChosen { get; set; }
    }
}
