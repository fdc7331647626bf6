/*
 * Declares the COM contract for three settable 32-bit counters of per-job statistics.
 */
using System.Runtime.InteropServices;

namespace GalmeVik.ProcessingInfo
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("39134CEC-9A76-4365-95D0-E4DCB3778601")]
	public interface JobStatisticsInterface
	{
		int ProfiledDocumentCount { get; set; }
		int ImportFolderErrorCount { get; set; }
		int CascadedJobImportedDocumentCount { get; set; }
	}
}
