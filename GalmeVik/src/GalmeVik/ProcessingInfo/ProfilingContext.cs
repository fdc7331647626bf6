/*
 * Holds per-run profiling state: flags, paths, an output document name, and a first-in first-out
 * list of recognised form job names. Outside the assembly, that list is reached only through
 * explicit ProfilingContextInterface members, so callers must hold the interface type.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace GalmeVik.ProcessingInfo
{
    [Guid("61B7C6BA-ACB0-469a-9F60-5EC5C06B6993")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class ProfilingContext : ProfilingContextInterface
    {
        /// <summary>
        /// Defaults to true; the other flags start false.
        /// </summary>
        public bool ShowFixedCountMessage { get; set; } = true;
        public bool MarkupAdded { get; set; }
        public string OutputDocumentName { get; set; }
        public string PreviousOutputFilePath { get; set; }
        public bool CopiedOriginalPdf { get; set; }
        public string UserSelectedPath { get; set; }
        internal List<string> RecognisedFormJobs { get; } = new List<string>();
        public bool SwitchedChainedJobs { get; set; }
        public string LastInsertFolderChosen { get; set; }


        /// <summary>
        /// Throws on an empty list, so check HasRecognisedFormJobs first. Used with
        /// RemoveFirstRecognisedFormJob, it reads the names as a queue in the order they were
        /// added.
        /// </summary>
        string ProfilingContextInterface.FirstRecognisedFormJob()
        {
            return RecognisedFormJobs.First();
        }

        /// <summary>
        /// RemoveAt(0) also throws on an empty list; the remaining names shift forward one place.
        /// </summary>
        void ProfilingContextInterface.RemoveFirstRecognisedFormJob()
        {
            RecognisedFormJobs.RemoveAt(0);
        }

        void ProfilingContextInterface.AddRecognisedFormJob(string job_name)
        {
            RecognisedFormJobs.Add(job_name);
        }

        void ProfilingContextInterface.ClearRecognisedFormJobs()
        {
            RecognisedFormJobs.Clear();
        }

        bool ProfilingContextInterface.HasRecognisedFormJobs => RecognisedFormJobs.Count > 0;
    }
}
