namespace PriraTor.Drawing
{
    /// <summary>
    /// Converts lengths between inches and millimetres (25.4 mm to the inch).
    /// </summary>
    public static class UnitConverter
    {
        public const decimal MILLIMETRES_PER_INCH = 25.4m;

        public static decimal MillimetresToInches(decimal millimetres)
        {
            return millimetres / MILLIMETRES_PER_INCH;
        }

        public static decimal InchesToMillimetres(decimal inches)
        {
            return inches * MILLIMETRES_PER_INCH;
        }
    }
}
