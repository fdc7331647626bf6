/*
 * Selects a report's file format: HTML_Report is 0, CSV_Report is 1 and CSV_NoTitles is 2.
 */
namespace ZenviVia
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("F96AFE2A-702E-4180-9D98-6D316BCC4ACC")]
    public enum ReportFileFormat_Enum
    {
        HTML_Report,
        CSV_Report,
        CSV_NoTitles
    }
}
