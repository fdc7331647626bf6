/*
 * A horizontal and vertical resolution pair; the one-argument constructor sets both axes to the
 * same value.
 */
namespace GalmeVik.Imaging
{
    public class Dpi
    {
        public Dpi()
        {

        }

        public Dpi(int dpi)
        {
            Horizontal = dpi;
            Vertical = dpi;
        }

        public int Horizontal { get; set; }
        public int Vertical { get; set; }

        /// <summary>
        /// A value in only one axis still makes this false.
        /// </summary>
        public bool IsEmpty => Horizontal == 0 && Vertical == 0;
    }
}
