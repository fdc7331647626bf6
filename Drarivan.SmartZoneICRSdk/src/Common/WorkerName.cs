/*
 * Holds the file names of two worker modules, each built from name, version and extension.
 */
namespace Drarivan.Common 
{
	class WorkerName
    {
		internal const string workerDLL = "Drarivan.SmartZoneICR4.Common" + "."+ "4.0.1.17"+".ssm";
		internal const string worker64DLL = "Drarivan.SmartZoneICR4.Common64" + "."+ "4.0.1.17"+".ssm";
	}
}
