/*
 * Holds deskew settings: minimum angle and confidence, quality, pad colour, and whether to keep
 * the original size.
 */
namespace GalmeVik.Imaging
{
    internal struct ImageDeskewOptions
    {
        public double MinimumCorrectableAngle;
        public int MinimumConfidence;
        public bool MaintainOriginalSize;
        public int DeskewQuality;
        public int PadColour;
    }
}
