/*
 * Lists dilation directions; All is pinned to zero, so a default direction is All.
 */
namespace GalmeVik.Imaging
{
    internal enum DilateDirection
    {
        All = 0,
        Down,
        Left,
        Right,
        Up
    }
}
