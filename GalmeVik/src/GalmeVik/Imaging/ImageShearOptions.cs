/*
 * Pairs a shear angle, as a double, with a pad colour.
 */
namespace GalmeVik.Imaging
{
    internal struct ImageShearOptions
    {
        public int PadColour;
        public double ShearAngle;
    }
}
