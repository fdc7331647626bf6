/*
 * Holds scan counters and the scan start time for one scanning run.
 */
using System;
using System.Runtime.InteropServices;

namespace GalmeVik.ProcessingInfo
{
    [Guid("47E03ABD-BC18-4c8d-A5CD-564086A90819")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class ScanningContext : ScanningContextInterface
    {
        public int ScannedPages { get; set; }
        public int BlankPagesRemovedDuringScanning { get; set; }
        public int LastScannedPageNumber { get; set; }

        /// <summary>
        /// Stays DateTime.MinValue until a start time is assigned.
        /// </summary>
        public DateTime ScanStartTime { get; set; } = DateTime.MinValue;
    }
}
