/*
 * Checks ScanFix's resolution setting. Changing Units converts the stored dimensions, and a unit
 * with no length is refused with a ScanFixException that leaves the units as they were.
 */
using System.Drawing;
using Drarivan.ScanFixXpressSdk;
using Xunit;

namespace PriraTor.Tests
{
    // The imaging SDK fragments (001-004) wrap native workers that are not here; what runs is ScanFix's own
    // resolution handling (001 Resolution.cs).
    public class ImagingSdkTests
    {
        [Fact]
        public void ScanFixResolutionSetInInchesReadsBackInMillimetres()
        {
            ScanFix scanfix = new ScanFix();
            scanfix.Resolution.Units = GraphicsUnit.Inch;
            scanfix.Resolution.Dimensions = new SizeF(300, 200);

            // The dimensions are per unit of length, so switching from inches to millimetres
            // divides by 25.4: 300 gives 11.811 and 200 gives 7.874.
            scanfix.Resolution.Units = GraphicsUnit.Millimeter;

            Assert.Equal(11.811f, scanfix.Resolution.Dimensions.Width, 3);
            Assert.Equal(7.874f, scanfix.Resolution.Dimensions.Height, 3);
        }

        [Fact]
        public void ScanFixResolutionRefusesUnitsWithoutALength()
        {
            ScanFix scanfix = new ScanFix();

            ScanFixException error = Assert.Throws<ScanFixException>(() => scanfix.Resolution.Units = GraphicsUnit.Pixel);

            Assert.Equal(14003, error.Number);
            // Inch is the unit a new ScanFix starts with, and the refused Pixel did not replace
            // it.
            Assert.Equal(GraphicsUnit.Inch, scanfix.Resolution.Units);
        }
    }
}
