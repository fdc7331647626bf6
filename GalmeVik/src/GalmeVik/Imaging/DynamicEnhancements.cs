/*
 * Lists stroke adjustment choices, with None as the zero default.
 */
namespace GalmeVik.Imaging
{
    internal enum DynamicEnhancements
    {
        None,
        Thin,
        Thicken
    }
}
