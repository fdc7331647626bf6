/*
 * Lists four rotation choices; Rotate_None is last, so the zero default is Rotate_90.
 */
namespace GalmeVik.Dialogs
{
    internal enum Rotations
    {
        Rotate_90,
        Rotate_180,
        Rotate_270,
        Rotate_None
    }
}
