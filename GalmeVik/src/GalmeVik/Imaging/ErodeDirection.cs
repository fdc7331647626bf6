/*
 * Lists erosion directions; All is pinned to zero, so it is the default.
 */
namespace GalmeVik.Imaging
{
    internal enum ErodeDirection
    {
        All = 0,
        Down,
        Left,
        Right,
        Up
    }
}
