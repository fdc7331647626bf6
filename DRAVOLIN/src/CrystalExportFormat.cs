/*
 * COM-visible enum of export output formats numbered 1 through 31. Values cross to COM as plain
 * ints, so renumbering a member changes what the server receives. No member is 0, so
 * default(CrystalExportFormat) names no format.
 */
using System;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    [Guid("923470D8-25F9-4CE3-924B-9346AFE539DB")]
    public enum CrystalExportFormat
    {
        ReportDefinitionFormat = 1,
        CrystalReportsFormat = 2,
        DataInterChangeFormat = 3,
        WordForWindowsFormat = 4,
        RecordStyleFormat = 5,
        CommaSeparatedFormat = 6,
        TabSeparatedFormat = 7,
        CharacterSeparatedFormat = 8,
        TextFormat = 9,
        PaginatedTextFormat = 10,
        TabSeparatedTextFormat = 11,
        LotusWKSFormat = 12,
        LotusWK1Format = 13,
        LotusWK3Format = 14,
        Excel21Format = 15,
        Excel30Format = 16,
        Excel40Format = 17,
        Excel50Format = 18,
        Excel50TabFormat = 19,
        HTMLFormat3 = 20,
        HTMLExplorer2Format = 21,
        HTMLNetscape2Format = 22,
        HTML32ExtFormat = 23,
        HTML32StdType = 24,
        RichTextFormat = 25,
        Excel70Format = 26,
        Excel70TabFormat = 27,
        Excel80Format = 28,
        Excel80TabFormat = 29,
        XMLFormat = 30,
        /// <summary>
        /// PDFFormat holds the highest value, so any new member needs 32 or above to avoid reusing
        /// a number.
        /// </summary>
        PDFFormat = 31
    }
}
