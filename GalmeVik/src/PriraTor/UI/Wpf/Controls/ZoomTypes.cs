/*
 * Zoom modes: best fit, fit to height, fit to width, or an explicit percentage.
 */
namespace PriraTor.UI.Wpf.Controls
{
    public enum ZoomTypes
    {
        BestFit,
        FitToHeight,
        FitToWidth,
        Percentage
    }
}
