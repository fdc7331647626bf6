/*
 * Holds three integer counters for a batch, exposed to COM only through the interface it
 * implements, since no class interface is generated.
 */
using System.Runtime.InteropServices;

namespace GalmeVik.ProcessingInfo
{
    [Guid("B78B08EB-11AC-4951-A201-3B7B1CE3B36E")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class BatchStatistics : BatchStatisticsInterface
    {
        public int ProfiledDocumentCount { get; set; }
        public int OriginalBatchPages { get; set; }
        public int DocumentsBeforeBatchBarcode { get; set; }
    }
}
