/*
 * Holds a horizontal and vertical resolution as two integers, with helpers to copy, compare,
 * combine axis by axis and format the pair as text.
 */
namespace PriraTor.Drawing
{
    public class Dpi
    {
        #region -- Constructors --

        /// <summary>
        /// Leaves both axes at zero, so IsEmpty is true until they are set.
        /// </summary>
        public Dpi()
        {
        }

        public Dpi(int dpi)
        {
            Horizontal = dpi;
            Vertical = dpi;
        }

        #endregion

        public int Horizontal { get; set; }
        public int Vertical { get; set; }

        public Dpi Clone()
        {
            // A shallow member copy is enough because the only state is two int properties.
            return (Dpi)MemberwiseClone();
        }

        public bool IsEmpty => (Horizontal == 0 && Vertical == 0);

        public bool ValueEquals(Dpi value)
        {
            return ValueEquals(this, value);
        }

        public static bool ValueEquals(Dpi value1, Dpi value2)
        {
            // Both arguments are dereferenced, so neither may be null.
            return (value1.Horizontal == value2.Horizontal && value1.Vertical == value2.Vertical);
        }

        public static Dpi Max(Dpi value1, Dpi value2)
        {
            // Each axis is taken on its own, so (300, 600) and (600, 300) give (600, 600), a pair
            // neither input had.
            return new Dpi
            {
                Horizontal = System.Math.Max(value1.Horizontal, value2.Horizontal),
                Vertical = System.Math.Max(value1.Vertical, value2.Vertical)
            };
        }

        public static Dpi Min(Dpi value1, Dpi value2)
        {
            return new Dpi
            {
                Horizontal = System.Math.Min(value1.Horizontal, value2.Horizontal),
                Vertical = System.Math.Min(value1.Vertical, value2.Vertical)
            };
        }

        public static string Format(Dpi dpi)
        {
            // Equal axes print as "300 dpi"; unequal ones print as "300x, 600y dpi".
            if (dpi.Horizontal == dpi.Vertical)
            {
                return string.Format("{0} dpi", dpi.Horizontal);
            }
            return string.Format("{0}x, {1}y dpi", dpi.Horizontal, dpi.Vertical);
        }
    }
}
