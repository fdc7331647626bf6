/*
 * Declares the COM contract for an import folder's polling state: VARIANT_BOOL flags to run, stop
 * and restart polling, the current polling file name, and a method that resets the file system
 * enumerators.
 */
using System.Runtime.InteropServices;

namespace GalmeVik.ProcessingInfo
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("868D4E95-D1E0-4D88-A9C5-DEDB81DA7827")]
	public interface ImportFolderContextInterface
	{
		bool DoPolling
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
			[param: MarshalAs(UnmanagedType.VariantBool)]
			set;
		}

		bool StopPolling
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
			[param: MarshalAs(UnmanagedType.VariantBool)]
			set;
		}

		bool RestartPolling
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
			[param: MarshalAs(UnmanagedType.VariantBool)]
			set;
		}

		string PollingFileName { get; set; }

		void ResetFileSystemEnumerators();
	}
}
