using PriraTor.Models;

namespace PriraTor.Drawing
{
    /// <summary>
    /// The dimensions of the standard paper sizes: ISO and JIS sizes in millimetres, North American sizes in inches.
    /// </summary>
    public static class StandardPaperSizes
    {
        /// <summary>
        /// A new <see cref="PaperDetails"/> for the size (callers may change it); for a custom or unknown size one whose
        /// PaperSize is PaperSize_None.
        /// </summary>
        public static PaperDetails GetSupportedPaperDetails(PaperSizes paper_size)
        {
            switch (paper_size)
            {
                case PaperSizes.PaperSize_4A0: return new PaperDetails(paper_size, "4A0", 1682m, 2378m, PaperSizeUnits.Millimetre);
                case PaperSizes.PaperSize_2A0: return new PaperDetails(paper_size, "2A0", 1189m, 1682m, PaperSizeUnits.Millimetre);
                case PaperSizes.PaperSize_A0: return new PaperDetails(paper_size, "A0", 841m, 1189m, PaperSizeUnits.Millimetre);
                case PaperSizes.PaperSize_A1: return new PaperDetails(paper_size, "A1", 594m, 841m, PaperSizeUnits.Millimetre);
                case PaperSizes.PaperSize_A2: return new PaperDetails(paper_size, "A2", 420m, 594m, PaperSizeUnits.Millimetre);
                case PaperSizes.PaperSize_A3: return new PaperDetails(paper_size, "A3", 297m, 420m, PaperSizeUnits.Millimetre);
                case PaperSizes.PaperSize_A4Letter: return new PaperDetails(paper_size, "A4", 210m, 297m, PaperSizeUnits.Millimetre);
                case PaperSizes.PaperSize_A5: return new PaperDetails(paper_size, "A5", 148m, 210m, PaperSizeUnits.Millimetre);
                case PaperSizes.PaperSize_A6: return new PaperDetails(paper_size, "A6", 105m, 148m, PaperSizeUnits.Millimetre);
                case PaperSizes.PaperSize_A7: return new PaperDetails(paper_size, "A7", 74m, 105m, PaperSizeUnits.Millimetre);
                case PaperSizes.PaperSize_A8: return new PaperDetails(paper_size, "A8", 52m, 74m, PaperSizeUnits.Millimetre);
                case PaperSizes.PaperSize_A9: return new PaperDetails(paper_size, "A9", 37m, 52m, PaperSizeUnits.Millimetre);
                case PaperSizes.PaperSize_A10: return new PaperDetails(paper_size, "A10", 26m, 37m, PaperSizeUnits.Millimetre);
                case PaperSizes.PaperSize_ISOB0: return new PaperDetails(paper_size, "B0", 1000m, 1414m, PaperSizeUnits.Millimetre);
                case PaperSizes.PaperSize_ISOB1: return new PaperDetails(paper_size, "B1", 707m, 1000m, PaperSizeUnits.Millimetre);
                case PaperSizes.PaperSize_ISOB2: return new PaperDetails(paper_size, "B2", 500m, 707m, PaperSizeUnits.Millimetre);
                case PaperSizes.PaperSize_B3: return new PaperDetails(paper_size, "B3", 353m, 500m, PaperSizeUnits.Millimetre);
                case PaperSizes.PaperSize_B4: return new PaperDetails(paper_size, "B4", 250m, 353m, PaperSizeUnits.Millimetre);
                case PaperSizes.PaperSize_ISOB5: return new PaperDetails(paper_size, "B5", 176m, 250m, PaperSizeUnits.Millimetre);
                case PaperSizes.PaperSize_B6: return new PaperDetails(paper_size, "B6", 125m, 176m, PaperSizeUnits.Millimetre);
                case PaperSizes.PaperSize_ISOB7: return new PaperDetails(paper_size, "B7", 88m, 125m, PaperSizeUnits.Millimetre);
                case PaperSizes.PaperSize_ISOB8: return new PaperDetails(paper_size, "B8", 62m, 88m, PaperSizeUnits.Millimetre);
                case PaperSizes.PaperSize_ISOB9: return new PaperDetails(paper_size, "B9", 44m, 62m, PaperSizeUnits.Millimetre);
                case PaperSizes.PaperSize_ISOB10: return new PaperDetails(paper_size, "B10", 31m, 44m, PaperSizeUnits.Millimetre);
                case PaperSizes.PaperSize_C0: return new PaperDetails(paper_size, "C0", 917m, 1297m, PaperSizeUnits.Millimetre);
                case PaperSizes.PaperSize_C1: return new PaperDetails(paper_size, "C1", 648m, 917m, PaperSizeUnits.Millimetre);
                case PaperSizes.PaperSize_C2: return new PaperDetails(paper_size, "C2", 458m, 648m, PaperSizeUnits.Millimetre);
                case PaperSizes.PaperSize_C3: return new PaperDetails(paper_size, "C3", 324m, 458m, PaperSizeUnits.Millimetre);
                case PaperSizes.PaperSize_C4: return new PaperDetails(paper_size, "C4", 229m, 324m, PaperSizeUnits.Millimetre);
                case PaperSizes.PaperSize_C5: return new PaperDetails(paper_size, "C5", 162m, 229m, PaperSizeUnits.Millimetre);
                case PaperSizes.PaperSize_C6: return new PaperDetails(paper_size, "C6", 114m, 162m, PaperSizeUnits.Millimetre);
                case PaperSizes.PaperSize_C7: return new PaperDetails(paper_size, "C7", 81m, 114m, PaperSizeUnits.Millimetre);
                case PaperSizes.PaperSize_C8: return new PaperDetails(paper_size, "C8", 57m, 81m, PaperSizeUnits.Millimetre);
                case PaperSizes.PaperSize_C9: return new PaperDetails(paper_size, "C9", 40m, 57m, PaperSizeUnits.Millimetre);
                case PaperSizes.PaperSize_C10: return new PaperDetails(paper_size, "C10", 28m, 40m, PaperSizeUnits.Millimetre);
                case PaperSizes.PaperSize_JISB0: return new PaperDetails(paper_size, "JIS B0", 1030m, 1456m, PaperSizeUnits.Millimetre);
                case PaperSizes.PaperSize_JISB1: return new PaperDetails(paper_size, "JIS B1", 728m, 1030m, PaperSizeUnits.Millimetre);
                case PaperSizes.PaperSize_JISB2: return new PaperDetails(paper_size, "JIS B2", 515m, 728m, PaperSizeUnits.Millimetre);
                case PaperSizes.PaperSize_JISB3: return new PaperDetails(paper_size, "JIS B3", 364m, 515m, PaperSizeUnits.Millimetre);
                case PaperSizes.PaperSize_JISB4: return new PaperDetails(paper_size, "JIS B4", 257m, 364m, PaperSizeUnits.Millimetre);
                case PaperSizes.PaperSize_B5Letter: return new PaperDetails(paper_size, "JIS B5", 182m, 257m, PaperSizeUnits.Millimetre);
                case PaperSizes.PaperSize_JISB6: return new PaperDetails(paper_size, "JIS B6", 128m, 182m, PaperSizeUnits.Millimetre);
                case PaperSizes.PaperSize_JISB7: return new PaperDetails(paper_size, "JIS B7", 91m, 128m, PaperSizeUnits.Millimetre);
                case PaperSizes.PaperSize_JISB8: return new PaperDetails(paper_size, "JIS B8", 64m, 91m, PaperSizeUnits.Millimetre);
                case PaperSizes.PaperSize_JISB9: return new PaperDetails(paper_size, "JIS B9", 45m, 64m, PaperSizeUnits.Millimetre);
                case PaperSizes.PaperSize_JISB10: return new PaperDetails(paper_size, "JIS B10", 32m, 45m, PaperSizeUnits.Millimetre);
                case PaperSizes.PaperSize_USLetter: return new PaperDetails(paper_size, "Letter", 8.5m, 11m, PaperSizeUnits.Inch);
                case PaperSizes.PaperSize_USLegal: return new PaperDetails(paper_size, "Legal", 8.5m, 14m, PaperSizeUnits.Inch);
                case PaperSizes.PaperSize_USLedger: return new PaperDetails(paper_size, "Ledger", 11m, 17m, PaperSizeUnits.Inch);
                case PaperSizes.PaperSize_USExecutive: return new PaperDetails(paper_size, "Executive", 7.25m, 10.5m, PaperSizeUnits.Inch);
                case PaperSizes.PaperSize_USStatement: return new PaperDetails(paper_size, "Statement", 5.5m, 8.5m, PaperSizeUnits.Inch);
                case PaperSizes.PaperSize_Businesscard: return new PaperDetails(paper_size, "Business Card", 3.5m, 2m, PaperSizeUnits.Inch);
                case PaperSizes.PaperSize_AnsiC: return new PaperDetails(paper_size, "ANSI C", 17m, 22m, PaperSizeUnits.Inch);
                case PaperSizes.PaperSize_AnsiD: return new PaperDetails(paper_size, "ANSI D", 22m, 34m, PaperSizeUnits.Inch);
                case PaperSizes.PaperSize_AnsiE: return new PaperDetails(paper_size, "ANSI E", 34m, 44m, PaperSizeUnits.Inch);
                case PaperSizes.PaperSize_ArchA: return new PaperDetails(paper_size, "Arch A", 9m, 12m, PaperSizeUnits.Inch);
                case PaperSizes.PaperSize_ArchB: return new PaperDetails(paper_size, "Arch B", 12m, 18m, PaperSizeUnits.Inch);
                case PaperSizes.PaperSize_ArchC: return new PaperDetails(paper_size, "Arch C", 18m, 24m, PaperSizeUnits.Inch);
                case PaperSizes.PaperSize_ArchD: return new PaperDetails(paper_size, "Arch D", 24m, 36m, PaperSizeUnits.Inch);
                case PaperSizes.PaperSize_ArchE: return new PaperDetails(paper_size, "Arch E", 36m, 48m, PaperSizeUnits.Inch);
                case PaperSizes.PaperSize_ArchE1: return new PaperDetails(paper_size, "Arch E1", 30m, 42m, PaperSizeUnits.Inch);
                default: return new PaperDetails();
            }
        }
    }
}
