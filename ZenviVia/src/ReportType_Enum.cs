/*
 * Report kinds with implicit values 0 to 4, starting at OutstandingWorkReportType and ending at
 * RoutedReportType.
 */
namespace ZenviVia
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("3344F61D-FE27-48E7-A5BD-53B0056EAA6F")]
    public enum ReportType_Enum
    {
        OutstandingWorkReportType,
        InProgressReportType,
        CompletedReportType,
        DeletedReportType,
        RoutedReportType
    }
}
