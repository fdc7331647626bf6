/*
 * Holds one box's System.Drawing rectangle, its text, and a new-line flag.
 */
using System.Drawing;

namespace GalmeVik.Recognition
{
    internal struct OmrBoxResult
    {
        internal bool NewLine;
        internal Rectangle Area;
        internal string Text;
    }
}
