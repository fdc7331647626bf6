/*
 * Holds a single rotation angle as a double, set through the constructor.
 */
namespace GalmeVik.Imaging
{
    struct ImageRotateOptions
    {
        public double RotationAngle;

        public ImageRotateOptions(double rotation_angle)
        {
            RotationAngle = rotation_angle;
        }
    }
}
