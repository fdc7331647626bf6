/*
 * Three tradeoff levels, with Accurate as 0 so it is the default of an unset field.
 */
namespace GalmeVik.Recognition
{
    internal enum OCRPerformanceTradeoff_Enum
    {
        Accurate,
        Balanced,
        Fast
    }
}
