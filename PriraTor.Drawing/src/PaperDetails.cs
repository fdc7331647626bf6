/*
 * Describes a sheet of paper by its standard size, name, width, length and unit, and keeps its
 * orientation in step with those dimensions. Width and length are stored in the current SizeUnit,
 * and CalculateLength converts them whenever they are read or written in another unit. Changing
 * one side recomputes the orientation from the new shape. Setting Orientation directly swaps the
 * two sides instead. A sheet counts as landscape only when its length is strictly less than its
 * width, so square paper is portrait.
 */
using PriraTor.Models;

namespace PriraTor.Drawing
{
    public class PaperDetails
    {
        /// <summary>
        /// Width holds the paper width and Height holds the paper length, both in the unit held in
        /// _sizeUnit.
        /// </summary>
        private SizeD _paperDimensions;
        private PaperSizeUnits _sizeUnit;
        /// <summary>
        /// This is refreshed from the dimensions by each setter of a side, by SetDimensions and by
        /// SwapDimensions; only the Orientation setter stores a requested value.
        /// </summary>
        private PageOrientations _orientation;

        #region -- Constructors --

        /// <summary>
        /// Empty paper has no standard size, an empty name and zero by zero inches, which is
        /// portrait because zero is not less than zero.
        /// </summary>
        public PaperDetails()
            : this(PaperSizes.None, string.Empty, decimal.Zero, decimal.Zero, PaperSizeUnits.Inch)
        {
        }

        public PaperDetails(decimal paper_width, decimal paper_length, PaperSizeUnits size_unit)
            : this(PaperSizes.None, string.Empty, paper_width, paper_length, size_unit)
        {
        }

        public PaperDetails(PaperSizes paper_size, string paper_name,
                            decimal paper_width, decimal paper_length,
                            PaperSizeUnits size_unit)
        {
            PaperSize = paper_size;
            PaperName = paper_name;
            _sizeUnit = size_unit;
            _paperDimensions = new SizeD(paper_width, paper_length);
            // Orientation is derived rather than passed in: 11 wide by 8.5 long gives Landscape.
            _orientation = GetOrientation(paper_width, paper_length);
        }

        #endregion

        #region -- Properties --

        public PaperSizes PaperSize { get; set; }

        public string PaperName { get; set; }

        public decimal PaperLength
        {
            get { return _paperDimensions.Height; }
            set
            {
                _paperDimensions.Height = value;
                // Changing one side can flip the derived orientation; it is assigned directly so the
                // Orientation setter does not swap width and length.
                SetOrientationCore(GetOrientation(_paperDimensions));
            }
        }

        public decimal PaperWidth
        {
            get { return _paperDimensions.Width; }
            set
            {
                _paperDimensions.Width = value;
                // As with PaperLength, orientation follows the new shape without swapping the
                // sides.
                SetOrientationCore(GetOrientation(_paperDimensions));
            }
        }

        public decimal PaperLengthInches
        {
            get { return CalculateLength(_paperDimensions.Height, _sizeUnit, PaperSizeUnits.Inch); }
            // The value arrives in inches and is converted into the stored unit before it goes
            // through the PaperLength setter, so orientation is refreshed too.
            set { PaperLength = CalculateLength(value, PaperSizeUnits.Inch, _sizeUnit); }
        }

        public decimal PaperWidthInches
        {
            get { return CalculateLength(_paperDimensions.Width, _sizeUnit, PaperSizeUnits.Inch); }
            set { PaperWidth = CalculateLength(value, PaperSizeUnits.Inch, _sizeUnit); }
        }

        public void SetDimensions(decimal width, decimal length, PaperSizeUnits units)
        {
            // The incoming values are converted from units into the stored unit; the stored unit
            // itself does not change.
            _paperDimensions.Width = CalculateLength(width, units, _sizeUnit);
            _paperDimensions.Height = CalculateLength(length, units, _sizeUnit);
            SetOrientationCore(GetOrientation(_paperDimensions));
        }

        public PaperSizeUnits SizeUnit
        {
            get { return _sizeUnit; }
            set
            {
                // The conversion reads the old _sizeUnit, so it must run before _sizeUnit is
                // replaced. Both sides scale by the same factor, so the orientation needs no
                // refresh.
                _paperDimensions.Height = CalculateLength(_paperDimensions.Height, _sizeUnit, value);
                _paperDimensions.Width = CalculateLength(_paperDimensions.Width, _sizeUnit, value);
                _sizeUnit = value;
            }
        }

        public PageOrientations Orientation
        {
            get { return _orientation; }
            set
            {
                // Requesting the current orientation does nothing. Any change swaps width and
                // length, then stores the requested value as it is.
                if (value != _orientation)
                {
                    _paperDimensions = new SizeD(_paperDimensions.Height, _paperDimensions.Width);
                    SetOrientationCore(value);
                }
            }
        }

        private void SetOrientationCore(PageOrientations orientation)
        {
            _orientation = orientation;
        }

        public decimal GetPaperLength(PaperSizeUnits size_unit)
        {
            return CalculateLength(_paperDimensions.Height, _sizeUnit, size_unit);
        }

        public decimal GetPaperWidth(PaperSizeUnits size_unit)
        {
            return CalculateLength(_paperDimensions.Width, _sizeUnit, size_unit);
        }

        public void SwapDimensions()
        {
            // Unlike the Orientation setter, this always swaps and then derives the orientation
            // from the result, so a square sheet stays portrait.
            _paperDimensions = new SizeD(_paperDimensions.Height, _paperDimensions.Width);
            _orientation = GetOrientation(_paperDimensions);
        }

        #endregion

        public PaperDetails Clone()
        {
            return (PaperDetails)MemberwiseClone();
        }

        /// <summary>
        /// A copy of these details turned to landscape (width and length swapped when portrait).
        /// </summary>
        public PaperDetails AsLandscape()
        {
            PaperDetails landscape = Clone();
            // Only a portrait copy has its sides swapped; a copy that is already landscape comes
            // back with its sides unchanged.
            landscape.Orientation = PageOrientations.Landscape;
            return landscape;
        }

        public override string ToString()
        {
            // Any unit other than Inch gets the "mm" suffix, so Letter at 8.5 by 11 inches prints
            // as "Letter - 8.5in x 11in".
            string s = (_sizeUnit == PaperSizeUnits.Inch) ? "in" : "mm";
            return string.Format("{0} - {1}{2} x {3}{4}",
                PaperName,
                _paperDimensions.Width, s,
                _paperDimensions.Height,
                s);
        }

        public static decimal CalculateLength(decimal length, PaperSizeUnits old_size_unit, PaperSizeUnits new_size_unit)
        {
            // Equal units return the length untouched. Otherwise the value is first converted from
            // the old unit into inches, then from inches into the new unit.
            if (old_size_unit != new_size_unit)
            {
                decimal inches = default;

                switch (old_size_unit)
                {
                    case PaperSizeUnits.Inch:
                        inches = length;
                        break;
                    case PaperSizeUnits.Millimetre:
                        inches = UnitConverter.MillimetresToInches(length);
                        break;
                }

                switch (new_size_unit)
                {
                    case PaperSizeUnits.Inch:
                        return inches;
                    case PaperSizeUnits.Millimetre:
                        return UnitConverter.InchesToMillimetres(inches);
                }
            }
            return length;
        }

        public static PageOrientations GetOrientation(SizeD page_size)
        {
            return GetOrientation(page_size.Width, page_size.Height);
        }

        public static PageOrientations GetOrientation(decimal page_width, decimal page_length)
        {
            // The comparison is strict: 8.5 by 8.5 is Portrait, and 11 wide by 8.5 long is
            // Landscape.
            return (page_length < page_width) ? PageOrientations.Landscape : PageOrientations.Portrait;
        }
    }
}
