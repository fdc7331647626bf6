/*
 * Holds the file names of the 32-bit and 64-bit worker modules as constants.
 */
using System;

namespace Drarivan.Common
{
    internal class WorkerName
    {
        internal const String workerDLL = "Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm";
        internal const String worker64DLL = "Drarivan.SmartZoneOCR4.Common64.4.0.1.17.ssm";
    };
}
