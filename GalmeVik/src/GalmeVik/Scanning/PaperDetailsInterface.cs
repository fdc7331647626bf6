/*
 * COM interface over one paper's size, name, unit and orientation. Every decimal dimension, in the
 * properties and in the two Get methods, is marshalled as COM CURRENCY, a 64-bit integer scaled by
 * 10000, so COM callers see at most four decimal places.
 */
using ZenviVia;
using System.Runtime.InteropServices;

namespace GalmeVik.Scanning
{
    [Guid("F98FB4B3-5A58-4CCD-9DC3-3CE54E06AE8E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface PaperDetailsInterface
    {
        PaperSizes PaperSize { get; set; }

        string PaperName { get; set; }

        /// <summary>
        /// Both accessors carry the Currency attribute, so reads and writes use the same
        /// fixed-point COM type.
        /// </summary>
        decimal PaperLength
        {
            [return: MarshalAs(UnmanagedType.Currency)]
            get;
            [param: MarshalAs(UnmanagedType.Currency)]
            set;
        }

        decimal PaperLengthInches
        {
            [return: MarshalAs(UnmanagedType.Currency)]
            get;
            [param: MarshalAs(UnmanagedType.Currency)]
            set;
        }

        decimal PaperWidth
        {
            [return: MarshalAs(UnmanagedType.Currency)]
            get;
            [param: MarshalAs(UnmanagedType.Currency)]
            set;
        }

        decimal PaperWidthInches
        {
            [return: MarshalAs(UnmanagedType.Currency)]
            get;
            [param: MarshalAs(UnmanagedType.Currency)]
            set;
        }

        PaperSizeUnits SizeUnit { get; set; }

        PageOrientations Orientation { get; set; }

        [return: MarshalAs(UnmanagedType.Currency)]
        decimal GetPaperLength(PaperSizeUnits size_unit);

        [return: MarshalAs(UnmanagedType.Currency)]
        decimal GetPaperWidth(PaperSizeUnits size_unit);

        void SwapDimensions();

        /// <summary>
        /// Clone returns the concrete PaperDetails type rather than this interface.
        /// </summary>
        PaperDetails Clone();
    }
}
