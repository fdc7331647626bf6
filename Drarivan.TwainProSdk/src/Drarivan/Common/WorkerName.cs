/*
 * Holds constant file names for the 32-bit and 64-bit worker libraries.
 */
namespace Drarivan.Common
{
	internal class WorkerName
	{
		public const string workerDLL  = "Drarivan.TwainPro8.Common.8.0.2.2.ssm";
		public const string worker64DLL  = "Drarivan.TwainPro8.Common64.8.0.2.2.ssm";

		public WorkerName()
		{
			
		}
	}
}
