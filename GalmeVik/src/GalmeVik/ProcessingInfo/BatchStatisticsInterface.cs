using System.Runtime.InteropServices;

namespace GalmeVik.ProcessingInfo
{
	/// <summary>
	/// COM contract for running counters of one batch.
	/// </summary>
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface BatchStatisticsInterface
	{
		int ProfiledDocumentCount { get; set; }
		int OriginalBatchPages { get; set; }
		int DocumentsBeforeBatchBarcode { get; set; }
	}
}
