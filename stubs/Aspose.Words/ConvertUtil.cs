// Stand-in for Aspose.Words (see Words.cs): the unit conversion the email converter calls.
namespace Aspose.Words
{
    public static class ConvertUtil
    {
        /// <summary>Inches to points (72 points to the inch).</summary>
        public static double InchToPoint(double inches) { return inches * 72.0; }
    }
}
