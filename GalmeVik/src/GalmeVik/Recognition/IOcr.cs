/*
 * Exposes two read-only requirements that a caller checks on an engine before preparing the image
 * it passes in.
 */
namespace GalmeVik.Recognition
{
    internal interface IOcr
    {
        bool RequiresBitonalImage { get; }
        bool RequiresSkipDarkImage { get; }
    }
}
