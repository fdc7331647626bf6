/*
 * Holds polling flags and a polling file name for import-folder processing, plus three internal
 * file enumerators. ResetFileSystemEnumerators clears each enumerator that is present and then
 * drops all three references.
 */
using System;
using System.Runtime.InteropServices;
using GalmeVik.Common;

namespace GalmeVik.ProcessingInfo
{
    [Guid("6165877B-5598-408a-A441-270947554739")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class ImportFolderContext : ImportFolderContextInterface
    {
        public bool DoPolling { get; set; }
        public bool RestartPolling { get; set; }
        /// <summary>
        /// Defaults to true, while the other two flags start false.
        /// </summary>
        public bool StopPolling { get; set; } = true;
        public string PollingFileName { get; set; } = "";

        internal FileEnumerator ImportFolderEnumerator { get; set; }
        internal FileEnumerator WorkflowFolderEnumerator { get; set; }
        internal FileEnumerator SelectedFolderEnumerator { get; set; }

        /// <summary>
        /// A failing Clear is logged through MireTo.DebugError, not thrown, and the enumerators
        /// after it are not cleared. All three references are still set to null, because that step
        /// is outside the try.
        /// </summary>
        public void ResetFileSystemEnumerators()
        {
            try
            {
                ImportFolderEnumerator?.Clear();
                WorkflowFolderEnumerator?.Clear();
                SelectedFolderEnumerator?.Clear();
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            ImportFolderEnumerator = null;
            WorkflowFolderEnumerator = null;
            SelectedFolderEnumerator = null;
        }
    }
}
