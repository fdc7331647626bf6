/*
 * Chooses where report output goes, numbered 0 to 2 from DisplayReportOutput to EmailReportOutput.
 */
namespace ZenviVia
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("14D23A70-6BE9-47F5-9659-B7D1703C5EAF")]
    public enum ReportOutputTarget_Enum
    {
        DisplayReportOutput,
        SaveReportOutput,
        EmailReportOutput
    }
}
