/*
 * Returns the printed dimensions of a named standard paper size as a new PaperDetails holding the
 * enum value, a display name, width, height and unit. ISO and JIS sizes are given in whole
 * millimetres and North American and architectural sizes in inches, so callers must read the unit
 * before comparing or scaling two sizes. UnitConverter turns one unit into the other.
 */
using PriraTor.Models;

namespace PriraTor.Drawing
{
    /// <summary>
    /// The dimensions of the standard paper sizes: ISO and JIS sizes in millimetres, North American and architectural sizes in inches.
    /// </summary>
    public static class StandardPaperSizes
    {
        /// <summary>
        /// A new <see cref="PaperDetails"/> for the size (callers may change it); for a custom or unknown size one whose
        /// PaperSize is None.
        /// </summary>
        public static PaperDetails GetSupportedPaperDetails(PaperSizes paper_size)
        {
            // Each known size builds its own new object, so a caller that changes the result does
            // not affect later lookups. Any value without a case, custom sizes included, reaches
            // the default branch.
            switch (paper_size)
            {
                // ISO A series, with 4A0 and 2A0 above A0. Each size's width is the next larger
                // size's height, e.g. A4 is 210 x 297 and A3 is 297 x 420.
                case PaperSizes.ISO_4A0: return new PaperDetails(paper_size, "4A0", 1682m, 2378m, PaperSizeUnits.Millimetre);
                case PaperSizes.ISO_2A0: return new PaperDetails(paper_size, "2A0", 1189m, 1682m, PaperSizeUnits.Millimetre);
                case PaperSizes.ISO_A0: return new PaperDetails(paper_size, "A0", 841m, 1189m, PaperSizeUnits.Millimetre);
                case PaperSizes.ISO_A1: return new PaperDetails(paper_size, "A1", 594m, 841m, PaperSizeUnits.Millimetre);
                case PaperSizes.ISO_A2: return new PaperDetails(paper_size, "A2", 420m, 594m, PaperSizeUnits.Millimetre);
                case PaperSizes.ISO_A3: return new PaperDetails(paper_size, "A3", 297m, 420m, PaperSizeUnits.Millimetre);
                case PaperSizes.ISO_A4: return new PaperDetails(paper_size, "A4", 210m, 297m, PaperSizeUnits.Millimetre);
                case PaperSizes.ISO_A5: return new PaperDetails(paper_size, "A5", 148m, 210m, PaperSizeUnits.Millimetre);
                case PaperSizes.ISO_A6: return new PaperDetails(paper_size, "A6", 105m, 148m, PaperSizeUnits.Millimetre);
                case PaperSizes.ISO_A7: return new PaperDetails(paper_size, "A7", 74m, 105m, PaperSizeUnits.Millimetre);
                case PaperSizes.ISO_A8: return new PaperDetails(paper_size, "A8", 52m, 74m, PaperSizeUnits.Millimetre);
                case PaperSizes.ISO_A9: return new PaperDetails(paper_size, "A9", 37m, 52m, PaperSizeUnits.Millimetre);
                case PaperSizes.ISO_A10: return new PaperDetails(paper_size, "A10", 26m, 37m, PaperSizeUnits.Millimetre);
                // ISO B series, with the same halving pattern as the A series: B1 is 707 x 1000
                // and B2 is 500 x 707.
                case PaperSizes.ISO_B0: return new PaperDetails(paper_size, "B0", 1000m, 1414m, PaperSizeUnits.Millimetre);
                case PaperSizes.ISO_B1: return new PaperDetails(paper_size, "B1", 707m, 1000m, PaperSizeUnits.Millimetre);
                case PaperSizes.ISO_B2: return new PaperDetails(paper_size, "B2", 500m, 707m, PaperSizeUnits.Millimetre);
                case PaperSizes.ISO_B3: return new PaperDetails(paper_size, "B3", 353m, 500m, PaperSizeUnits.Millimetre);
                case PaperSizes.ISO_B4: return new PaperDetails(paper_size, "B4", 250m, 353m, PaperSizeUnits.Millimetre);
                case PaperSizes.ISO_B5: return new PaperDetails(paper_size, "B5", 176m, 250m, PaperSizeUnits.Millimetre);
                case PaperSizes.ISO_B6: return new PaperDetails(paper_size, "B6", 125m, 176m, PaperSizeUnits.Millimetre);
                case PaperSizes.ISO_B7: return new PaperDetails(paper_size, "B7", 88m, 125m, PaperSizeUnits.Millimetre);
                case PaperSizes.ISO_B8: return new PaperDetails(paper_size, "B8", 62m, 88m, PaperSizeUnits.Millimetre);
                case PaperSizes.ISO_B9: return new PaperDetails(paper_size, "B9", 44m, 62m, PaperSizeUnits.Millimetre);
                case PaperSizes.ISO_B10: return new PaperDetails(paper_size, "B10", 31m, 44m, PaperSizeUnits.Millimetre);
                // ISO C series, whose values fall between the A and B sizes of the same number.
                // For example, C4 at 229 x 324 lies between A4 at 210 x 297 and B4 at 250 x 353.
                case PaperSizes.ISO_C0: return new PaperDetails(paper_size, "C0", 917m, 1297m, PaperSizeUnits.Millimetre);
                case PaperSizes.ISO_C1: return new PaperDetails(paper_size, "C1", 648m, 917m, PaperSizeUnits.Millimetre);
                case PaperSizes.ISO_C2: return new PaperDetails(paper_size, "C2", 458m, 648m, PaperSizeUnits.Millimetre);
                case PaperSizes.ISO_C3: return new PaperDetails(paper_size, "C3", 324m, 458m, PaperSizeUnits.Millimetre);
                case PaperSizes.ISO_C4: return new PaperDetails(paper_size, "C4", 229m, 324m, PaperSizeUnits.Millimetre);
                case PaperSizes.ISO_C5: return new PaperDetails(paper_size, "C5", 162m, 229m, PaperSizeUnits.Millimetre);
                case PaperSizes.ISO_C6: return new PaperDetails(paper_size, "C6", 114m, 162m, PaperSizeUnits.Millimetre);
                case PaperSizes.ISO_C7: return new PaperDetails(paper_size, "C7", 81m, 114m, PaperSizeUnits.Millimetre);
                case PaperSizes.ISO_C8: return new PaperDetails(paper_size, "C8", 57m, 81m, PaperSizeUnits.Millimetre);
                case PaperSizes.ISO_C9: return new PaperDetails(paper_size, "C9", 40m, 57m, PaperSizeUnits.Millimetre);
                case PaperSizes.ISO_C10: return new PaperDetails(paper_size, "C10", 28m, 40m, PaperSizeUnits.Millimetre);
                // JIS B sizes differ from ISO B sizes of the same number, e.g. JIS B4 is 257 x 364
                // against ISO B4 at 250 x 353. The "JIS" prefix in the name keeps them apart.
                case PaperSizes.JIS_B0: return new PaperDetails(paper_size, "JIS B0", 1030m, 1456m, PaperSizeUnits.Millimetre);
                case PaperSizes.JIS_B1: return new PaperDetails(paper_size, "JIS B1", 728m, 1030m, PaperSizeUnits.Millimetre);
                case PaperSizes.JIS_B2: return new PaperDetails(paper_size, "JIS B2", 515m, 728m, PaperSizeUnits.Millimetre);
                case PaperSizes.JIS_B3: return new PaperDetails(paper_size, "JIS B3", 364m, 515m, PaperSizeUnits.Millimetre);
                case PaperSizes.JIS_B4: return new PaperDetails(paper_size, "JIS B4", 257m, 364m, PaperSizeUnits.Millimetre);
                case PaperSizes.JIS_B5: return new PaperDetails(paper_size, "JIS B5", 182m, 257m, PaperSizeUnits.Millimetre);
                case PaperSizes.JIS_B6: return new PaperDetails(paper_size, "JIS B6", 128m, 182m, PaperSizeUnits.Millimetre);
                case PaperSizes.JIS_B7: return new PaperDetails(paper_size, "JIS B7", 91m, 128m, PaperSizeUnits.Millimetre);
                case PaperSizes.JIS_B8: return new PaperDetails(paper_size, "JIS B8", 64m, 91m, PaperSizeUnits.Millimetre);
                case PaperSizes.JIS_B9: return new PaperDetails(paper_size, "JIS B9", 45m, 64m, PaperSizeUnits.Millimetre);
                case PaperSizes.JIS_B10: return new PaperDetails(paper_size, "JIS B10", 32m, 45m, PaperSizeUnits.Millimetre);
                // Inch-based sizes start here. Letter converted with
                // UnitConverter.InchesToMillimetres is 8.5 x 25.4 = 215.9 by 11 x 25.4 = 279.4
                // millimetres.
                case PaperSizes.Letter: return new PaperDetails(paper_size, "Letter", 8.5m, 11m, PaperSizeUnits.Inch);
                case PaperSizes.Legal: return new PaperDetails(paper_size, "Legal", 8.5m, 14m, PaperSizeUnits.Inch);
                case PaperSizes.Ledger: return new PaperDetails(paper_size, "Ledger", 11m, 17m, PaperSizeUnits.Inch);
                case PaperSizes.Executive: return new PaperDetails(paper_size, "Executive", 7.25m, 10.5m, PaperSizeUnits.Inch);
                case PaperSizes.Statement: return new PaperDetails(paper_size, "Statement", 5.5m, 8.5m, PaperSizeUnits.Inch);
                // Business Card is the only entry whose width (3.5) exceeds its height (2). Code
                // that assumes width is the short side must allow for it.
                case PaperSizes.BusinessCard: return new PaperDetails(paper_size, "Business Card", 3.5m, 2m, PaperSizeUnits.Inch);
                // ANSI C, D and E each double the size before: Ledger's 11 x 17 becomes 17 x 22,
                // then 22 x 34, then 34 x 44.
                case PaperSizes.ANSIC: return new PaperDetails(paper_size, "ANSI C", 17m, 22m, PaperSizeUnits.Inch);
                case PaperSizes.ANSID: return new PaperDetails(paper_size, "ANSI D", 22m, 34m, PaperSizeUnits.Inch);
                case PaperSizes.ANSIE: return new PaperDetails(paper_size, "ANSI E", 34m, 44m, PaperSizeUnits.Inch);
                // Architectural sizes step up from Arch A at 9 x 12 to Arch E at 36 x 48.
                case PaperSizes.ArchA: return new PaperDetails(paper_size, "Arch A", 9m, 12m, PaperSizeUnits.Inch);
                case PaperSizes.ArchB: return new PaperDetails(paper_size, "Arch B", 12m, 18m, PaperSizeUnits.Inch);
                case PaperSizes.ArchC: return new PaperDetails(paper_size, "Arch C", 18m, 24m, PaperSizeUnits.Inch);
                case PaperSizes.ArchD: return new PaperDetails(paper_size, "Arch D", 24m, 36m, PaperSizeUnits.Inch);
                case PaperSizes.ArchE: return new PaperDetails(paper_size, "Arch E", 36m, 48m, PaperSizeUnits.Inch);
                // Arch E1 is listed last, but at 30 x 42 it falls between Arch D and Arch E.
                case PaperSizes.ArchE1: return new PaperDetails(paper_size, "Arch E1", 30m, 42m, PaperSizeUnits.Inch);
                // The parameterless constructor gives the result for custom and unknown sizes,
                // which the method's summary describes as having PaperSize None.
                default: return new PaperDetails();
            }
        }
    }
}
