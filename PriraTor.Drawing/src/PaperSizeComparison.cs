using PriraTor.Models;

namespace PriraTor.Drawing
{
    public class PaperSizeComparison
    {
        public static bool SizeIsLargerThanPaperSize(double width_in_inches, double height_in_inches, PaperSizes paper_size)
        {
            return SizeIsLargerThanPaperSize(System.Convert.ToDecimal(width_in_inches), System.Convert.ToDecimal(height_in_inches), paper_size);
        }

        public static bool SizeIsLargerThanPaperSize(decimal width_in_inches, decimal height_in_inches, PaperSizes paper_size)
        {
            // Get the standard paper details based on the paper size token
            PaperDetails paper_details = StandardPaperSizes.GetSupportedPaperDetails(paper_size);

            if (paper_details.PaperSize == PaperSizes.None)
            {
                return false; // Can not compare against a paper size that is not a standard paper size
            }

            // Aligns the paper to the scanned area so a landscape scan is compared side against
            // matching side; the paper details must be a separate instance since they are mutated
            // here.
            if (PaperDetails.GetOrientation(width_in_inches, height_in_inches) != paper_details.Orientation)
            {
                paper_details.SwapDimensions();
            }

            // An area up to 5% over the paper still counts as fitting, e.g. letter width 8.5 in
            // allows up to 8.925 in.
            const decimal TOLERANCE = 1.05m;

            // Exceeding either side alone is enough to count as larger.
            return ((width_in_inches > (paper_details.GetPaperWidth(PaperSizeUnits.Inch) * TOLERANCE)) ||
                    (height_in_inches > (paper_details.GetPaperLength(PaperSizeUnits.Inch) * TOLERANCE)));
        }
    }
}
