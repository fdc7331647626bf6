using System;

namespace GalmeVik.ProcessingInfo
{
    /// <summary>
    /// Plain counters with no checks; each starts at zero and takes any value, including negative.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("1D4C0659-5CA9-4475-851F-D4C1B1A61061")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class JobStatistics : JobStatisticsInterface
    {
        public int ProfiledDocumentCount { get; set; }
        public int ImportFolderErrorCount { get; set; }
        public int CascadedJobImportedDocumentCount { get;set; }
    }
}
