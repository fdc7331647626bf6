/*
 * Declares settable page counters and a start time for one scanning run. Under default interop
 * marshalling the DateTime crosses to COM as an OLE Automation DATE.
 */
using System;
using System.Runtime.InteropServices;

namespace GalmeVik.ProcessingInfo
{
    [ComVisible(true), Guid("D5B3B954-61C9-4FD7-9ED3-5CF0AB032214")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ScanningContextInterface
    {
        int ScannedPages { get; set; }

        int BlankPagesRemovedDuringScanning { get; set; }

        int LastScannedPageNumber { get; set; }

        DateTime ScanStartTime { get; set; }
    }
}
