/*
 * None is 0; StartOnImportFolder 1, StartOnImportFile 2, StartOnScan 4 and ProfileNextDocument 8
 * combine as bits, and every later name aliases one of the first three.
 */
using System;

namespace PriraTor.Models
{
	[Flags]
	public enum AutoStartProfilingTypes
	{
		None = 0,
		StartOnImportFolder = 1,
		StartOnImportFile = 2,
		StartOnScan = 4,
		ProfileNextDocument = 8,
		ImportFolder = StartOnImportFolder,
		ImportFile = StartOnImportFile,
		Scan = StartOnScan,
		OnFolderImportFinished = StartOnImportFolder,
		OnFileImportFinished = StartOnImportFile,
		OnScanningFinished = StartOnScan,
		StartAfterImportFolder = StartOnImportFolder,
		StartAfterImportFile = StartOnImportFile,
		StartAfterScanning = StartOnScan,


	}
}
