/*
 * Forwards one page's text, font, colour, spacing and image calls to the PDF-XChange library
 * through the page handle. Pages come from the parent document's AddPage, which supplies the
 * handle and the 1-based page number. Each method makes one native call, logs a failed result with
 * the page number, catches and logs exceptions, and returns false instead of throwing. Font size
 * and image placement also go through the parent: the font comes from the parent's current or
 * default font, and each image is first registered with the parent document before being placed on
 * this page.
 */
using PriraTor.Models;
using GalmeVik.Common;
using PDFXC;

namespace GalmeVik.PDF;

/// <summary>
/// A page handle tied to its parent document. It is valid only while that document's handle is
/// live.
/// </summary>
class TrackerPdfPage
{
    private TrackerPdf _parentDocument;
    private int _pageHandle;

    /// <summary>
    /// The -1 default is always overwritten, because the only constructor sets the number from its
    /// argument.
    /// </summary>
    private int _pageNumber = -1;

    /// <summary>
    /// Neither argument is checked here, so a page made with a handle of 0 only fails later, when
    /// the library rejects that handle.
    /// </summary>
    internal TrackerPdfPage(TrackerPdf parent, int handle, int page_number)
    {
        _parentDocument = parent;
        _pageHandle = handle;
        _pageNumber = page_number;
    }

    internal TrackerPdf ParentDocument => _parentDocument;

    internal int PageNumber => _pageNumber;

    internal bool SetTextRenderingMode(PXCLib40.PXC_TextRenderingMode mode)
    {
        try
        {
            // The library reports the previous mode through this variable. The value is discarded.
            PXCLib40.PXC_TextRenderingMode previous_mode = PXCLib40.PXC_TextRenderingMode.TextRenderingMode_Fill;
            var ret = PXCLib40.PXC_SetTextRMode(_pageHandle, mode, ref previous_mode);
            if (PXCp_Error.PXC_isSuccess(ret))
            {
                return true;
            }

            MireTo.DebugMessage(string.Format("Error setting text rendering mode for page {0} - {1}", _pageNumber, PXCp_Error.GetPdfToolsErrorText(ret)), MessageSeverity.ErrorSevere);
        }
        catch (System.Exception exc)
        {
            MireTo.DebugError(exc);
        }

        return false;
    }

    /// <summary>
    /// The colour value goes to the library unchanged, so any packing of channels into the int must
    /// already match what PXC_SetFillColor expects.
    /// </summary>
    internal bool SetFillColour(int colour)
    {
        try
        {
            var ret = PXCLib40.PXC_SetFillColor(_pageHandle, colour);
            if (PXCp_Error.PXC_isSuccess(ret))
            {
                return true;
            }

            MireTo.DebugMessage(string.Format("Error setting text colour for page {0} - {1}", _pageNumber, PXCp_Error.GetPdfToolsErrorText(ret)), MessageSeverity.ErrorSevere);
        }
        catch (System.Exception exc)
        {
            MireTo.DebugError(exc);
        }

        return false;
    }

    /// <summary>
    /// If the parent's font is unavailable because AddFont failed, a font handle of 0 is passed on,
    /// the library error is logged and false is returned.
    /// </summary>
    internal bool SetCurrentFontSize(double font_size)
    {
        try
        {
            // Asks the parent for its font, which may add Arial to the document as a side effect.
            var ret = PXCLib40.PXC_SetCurrentFont(_pageHandle, _parentDocument.CurrentOrDefaultFontHandle, font_size);
            if (PXCp_Error.PXC_isSuccess(ret))
            {
                return true;
            }

            MireTo.DebugMessage(string.Format("Error setting font for page {0} - {1}", _pageNumber, PXCp_Error.GetPdfToolsErrorText(ret)), MessageSeverity.ErrorSevere);
        }
        catch (System.Exception exc)
        {
            MireTo.DebugError(exc);
        }

        return false;
    }

    /// <summary>
    /// Width is 0 on any failure. A null text throws inside the try, is logged, and the method
    /// returns false.
    /// </summary>
    internal bool GetTextWidth(string text, out double width)
    {
        width = 0;
        try
        {
            // text.Length counts UTF-16 code units, so a surrogate pair is passed as two units of
            // length.
            var ret = PXCLib40.PXC_GetStringWidthW(_pageHandle, text, text.Length, ref width);
            if (PXCp_Error.PXC_isSuccess(ret))
            {
                return true;
            }

            MireTo.DebugMessage(string.Format("Error getting text width on page {0} - {1}", _pageNumber, PXCp_Error.GetPdfToolsErrorText(ret)), MessageSeverity.ErrorSevere);
        }
        catch (System.Exception exc)
        {
            MireTo.DebugError(exc);
        }

        return false;
    }

    internal bool SetCharSpacing(double char_spacing)
    {
        try
        {
            // The library writes the old spacing here. The value is not used.
            double previous_char_spacing = 0;
            var ret = PXCLib40.PXC_SetCharSpacing(_pageHandle, char_spacing, ref previous_char_spacing);
            if (PXCp_Error.PXC_isSuccess(ret))
            {
                return true;
            }

            MireTo.DebugMessage(string.Format("Error setting char spacing for page {0} - {1}", _pageNumber, PXCp_Error.GetPdfToolsErrorText(ret)), MessageSeverity.ErrorSevere);
        }
        catch (System.Exception exc)
        {
            MireTo.DebugError(exc);
        }

        return false;
    }

    internal bool TextOut(PXCLib40.PXC_PointF point, string text)
    {
        try
        {
            // A null text throws at text.Length, and the catch below logs it and returns false.
            var ret = PXCLib40.PXC_TextOutW(_pageHandle, ref point, text, text.Length);
            if (PXCp_Error.PXC_isSuccess(ret))
            {
                return true;
            }

            MireTo.DebugMessage(string.Format("Error outputting text '{0}' for page {1} - {2}", text, _pageNumber, PXCp_Error.GetPdfToolsErrorText(ret)), MessageSeverity.ErrorSevere);
        }
        catch (System.Exception exc)
        {
            MireTo.DebugError(exc);
        }

        return false;
    }

    internal bool SetImage(string image_path, double x, double y, double width, double height)
    {
        try
        {
            // The image is added to the document before it is placed. If placing fails, the added
            // image is not removed.
            var id_image_handle = _parentDocument.AddImage(image_path);
            // AddImage has already logged the failure and memory usage, so this path returns
            // without a second message. AddImage does not catch exceptions itself, so the catch
            // below handles any that it throws.
            if (id_image_handle == 0)
            {
                return false;
            }

            var ret = PXCLib40.PXC_PlaceImage(_pageHandle, id_image_handle, x, y, width, height);
            if (PXCp_Error.PXC_isSuccess(ret))
            {
                return true;
            }

            MireTo.DebugMessage(string.Format("Error placing image in PDF for page {0} - {1}", _pageNumber, PXCp_Error.GetPdfToolsErrorText(ret)), MessageSeverity.ErrorSevere);
            // Memory usage is logged for placement failures too, matching failures reported by
            // AddImage.
            MireTo.DebugMemoryUsage();
        }
        catch (System.Exception exc)
        {
            MireTo.DebugError(exc);
        }

        return false;
    }
}
