/*
 * Wraps the PXCLib40 native library to build a PDF document through one integer handle that every
 * instance method shares. Callers first call Create to open a document. They then set compression,
 * metadata and font embedding, add fonts, pages and images, and call Save. Release or Dispose
 * frees the handle. A handle of 0 means no document is open. Most wrappers log the library's error
 * text and return false, null or 0 instead of throwing. AddImage is the exception, since it has no
 * try/catch. Pages are numbered from 1 in the order they are added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using GalmeVik.Common;
using GalmeVik.Imaging;
using PDFXC;
using static PDFXC.PXCp_Error;

namespace GalmeVik.PDF;

class TrackerPdf : IDisposable
{
    /// <summary>
    /// Pages created by AddPage, in order. Its count gives each new page its 1-based number and
    /// appears in error messages.
    /// </summary>
    private List<TrackerPdfPage> _pdfPages = new();
    /// <summary>
    /// Native document handle; 0 means none is open, which is what isLoaded tests.
    /// </summary>
    private int _documentHandle;
    /// <summary>
    /// Handle of the font most recently added by AddFont. It is 0 when no font has been added,
    /// after Create, or after a failed AddFont.
    /// </summary>
    private int _currentFontHandle;

    internal bool isLoaded => _documentHandle != 0;

    internal int CurrentFontHandle => _currentFontHandle;

    /// <summary>
    /// Lazily adds Arial (weight 400, not italic) the first time it is read with no current font.
    /// If that AddFont fails, the getter returns 0 and will try again on the next read.
    /// </summary>
    internal int CurrentOrDefaultFontHandle
    {
        get
        {
            if (_currentFontHandle == 0)
            {
                AddFont("Arial", 400, false);
            }

            return _currentFontHandle;
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Releases the handle and resets it to 0, so a later Dispose does not release the same
    /// handle again.
    /// </summary>
    protected void Dispose(bool disposing)
    {
        // ReleaseDocument treats a 0 handle as success without calling the library, so disposing
        // an instance that holds no document does nothing.
        ReleaseDocument(_documentHandle);
        _documentHandle = 0;
    }

    /// <summary>
    /// Frees any document already held, so its handle is not lost when the field is overwritten. It
    /// clears the font handle because that font was added to the previous document. The result is
    /// whatever CreatePdfDocument reports.
    /// </summary>
    internal bool Create(PXCLib40.PdfModes pdf_mode, PXCLib40.PXC_SpecVersion spec_version)
    {
        ReleaseDocument(_documentHandle);
        _documentHandle = 0;
        _currentFontHandle = 0;
        return CreatePdfDocument(pdf_mode, spec_version, ref _documentHandle);
    }

    internal bool Release()
    {
        // The field is zeroed even when the library reports a failed release, so this instance
        // never tries to free that handle again.
        var released_ok = ReleaseDocument(_documentHandle);
        _documentHandle = 0;
        return released_ok;
    }

    /// <summary>
    /// Only Mode_Pdf sets the spec version; any other mode succeeds as soon as the document exists.
    /// If setting the version fails, the new handle stays in pdf_handle, which is the caller's
    /// field, so a later Release or Dispose still frees it.
    /// </summary>
    private static bool CreatePdfDocument(PXCLib40.PdfModes pdf_mode, PXCLib40.PXC_SpecVersion spec_version, ref int pdf_handle)
    {
        try
        {
            MireTo.DebugMessage("Creating PDF document", MessageSeverity.InfoDetail);

            var ret = PXCLib40.PXC_NewDocumentEx(ref pdf_handle, "YOUR-PDF-TOOLS-LICENSE-KEY", "YOUR-PDF-TOOLS-LICENSE-PASSWORD", pdf_mode);
            if (PXC_isSuccess(ret))
            {
                if (pdf_mode == PXCLib40.PdfModes.Mode_Pdf)
                {
                    MireTo.DebugMessage("Setting PDF specification version", MessageSeverity.InfoDetail);
                    ret = PXCLib40.PXC_SetSpecVersion(pdf_handle, spec_version, false);
                    if (PXC_isSuccess(ret))
                    {
                        return true;
                    }

                    MireTo.LogWarningAndShowUser("Failed to set PDF specification version - " + PXCp_Error.GetPdfToolsErrorText(ret),
                        "", MessageSeverity.ErrorSevere);
                }
                else
                {
                    return true;
                }
            }
            else
            {
                MireTo.LogWarningAndShowUser("Failed to create new PDF Document - " + PXCp_Error.GetPdfToolsErrorText(ret), "",
                    MessageSeverity.ErrorSevere);
            }
        }
        catch (Exception exc)
        {
            MireTo.DebugError(exc);
            MireTo.DebugMessage("Using library '" + FileSystemUtil.FindFileOnPath("pxclib40.dll") + "'",
                                MessageSeverity.InfoNormal);
        }

        return false;
    }

    /// <summary>
    /// A 0 handle counts as released without a library call. Library errors and exceptions are
    /// logged and give false, never an exception.
    /// </summary>
    private static bool ReleaseDocument(int pdf_handle)
    {
        try
        {
            if (pdf_handle == 0)
            {
                return true;
            }

            var ret = PXCLib40.PXC_ReleaseDocument(pdf_handle);
            if (PXC_isSuccess(ret))
            {
                return true;
            }

            MireTo.DebugMessage("Error releasing PDF document - " + PXCp_Error.GetPdfToolsErrorText(ret), MessageSeverity.ErrorSevere);
        }
        catch (Exception exc)
        {
            MireTo.DebugError(exc);
        }

        return false;
    }

    internal bool Save(string file_path)
    {
        try
        {
            // Writes through the wide-character variant, so the path is passed as a Unicode
            // string.
            var ret = PXCLib40.PXC_WriteDocumentW(_documentHandle, file_path);
            if (PXC_isSuccess(ret))
            {
                return true;
            }

            MireTo.DebugMessage("Error saving PDF file " + file_path + " - " + PXCp_Error.GetPdfToolsErrorText(ret),
                MessageSeverity.ErrorSevere);
        }
        catch (Exception exc)
        {
            MireTo.DebugError(exc);
        }

        return false;
    }

    /// <summary>
    /// On success the new font replaces the current one. On a library error or an exception, the
    /// current font is reset to 0, so a stale handle is never reused and CurrentOrDefaultFontHandle
    /// will add its default font again.
    /// </summary>
    internal bool AddFont(string font_family, int font_weight, bool font_italic)
    {
        try
        {
            var ret = PXCLib40.PXC_AddFontW(_documentHandle, font_weight, font_italic, font_family, ref _currentFontHandle);
            if (PXC_isSuccess(ret))
            {
                return true;
            }

            MireTo.DebugMessage("Error adding font to pdf document - " + PXCp_Error.GetPdfToolsErrorText(ret),
                MessageSeverity.ErrorSevere);
        }
        catch (Exception exc)
        {
            MireTo.DebugError(exc);
        }

        _currentFontHandle = 0;
        return false;
    }

    internal bool SetCompression(PriraTorImagingOptions imaging_options, PXCLib40.PXC_SpecVersion spec_version)
    {
        return SetPdfDocumentCompression(_documentHandle, imaging_options, spec_version);
    }

    /// <summary>
    /// Picks each compression type from the imaging options. JPEG quality is PdfJpegQuality when
    /// positive and 75 otherwise, so 0 or -5 gives 75 and 90 gives 90. Bitonal images use CCITT4
    /// unless JBIG2 is requested and the spec version is at least PDF 1.4, the version that
    /// introduced JBIG2 decoding. For example, PdfUseJbig2 with ePDF_1_3 still yields CCITT4.
    /// Colour and grayscale use Auto, or Deflate for both when lossless compression is requested.
    /// </summary>
    private static bool SetPdfDocumentCompression(int pdf_handle, PriraTorImagingOptions imaging_options, PXCLib40.PXC_SpecVersion spec_version)
    {
        try
        {
            int jpeg_quality;
            if (imaging_options.PdfJpegQuality > 0)
            {
                jpeg_quality = imaging_options.PdfJpegQuality;
            }
            else
            {
                jpeg_quality = 75;
            }

            var compression_type_bitonal = PXCLib40.PXC_CompressionType.ComprType_M_CCITT4;
            if (imaging_options.PdfUseJbig2 && spec_version >= PXCLib40.PXC_SpecVersion.ePDF_1_4)
            {
                compression_type_bitonal = PXCLib40.PXC_CompressionType.ComprType_M_JBIG2;
            }

            var compression_type_colour = PXCLib40.PXC_CompressionType.ComprType_C_Auto;
            var compression_type_grayscale = PXCLib40.PXC_CompressionType.ComprType_C_Auto;

            if (imaging_options.UseLosslessCompression)
            {
                compression_type_colour = PXCLib40.PXC_CompressionType.ComprType_C_Deflate;
                compression_type_grayscale = PXCLib40.PXC_CompressionType.ComprType_C_Deflate;
            }

            // Grayscale and colour always hold the same type here, so logging one value describes
            // both.
            MireTo.DebugMessage("Setting PDF document compression. Colour = " + GetPxcCompressionTypeName(compression_type_grayscale) + ", Bitonal = " + GetPxcCompressionTypeName(compression_type_bitonal), MessageSeverity.InfoNormal);
            // The library takes the grayscale type, then the JPEG quality, then the colour type,
            // then the bitonal type, in that order.
            var ret = PXCLib40.PXC_SetCompression(pdf_handle, true, false, compression_type_grayscale, jpeg_quality, compression_type_colour, compression_type_bitonal);
            if (PXCp_Error.PXC_isSuccess(ret))
            {
                return true;
            }

            MireTo.DebugMessage("Error setting PDF compression - " + PXCp_Error.GetPdfToolsErrorText(ret), MessageSeverity.ErrorSevere);
        }
        catch (Exception exc)
        {
            MireTo.DebugError(exc);
        }

        return false;
    }

    /// <summary>
    /// Used only for log text. Any value not listed gives "(unknown compression type)".
    /// </summary>
    private static string GetPxcCompressionTypeName(PXCLib40.PXC_CompressionType compression_type)
    {
        switch (compression_type)
        {
            case PXCLib40.PXC_CompressionType.ComprType_C_Auto:
                return "Auto";
            case PXCLib40.PXC_CompressionType.ComprType_C_Deflate:
                return "Deflate";
            case PXCLib40.PXC_CompressionType.ComprType_C_NoCompress:
                return "Uncompressed";
            case PXCLib40.PXC_CompressionType.ComprType_C_J2K:
                return "JPEG2000";
            case PXCLib40.PXC_CompressionType.ComprType_C_J2K_Deflate:
                return "JPEG2000 Deflate";
            case PXCLib40.PXC_CompressionType.ComprType_C_JPEG:
                return "JPEG";
            case PXCLib40.PXC_CompressionType.ComprType_C_JPEG_Deflate:
                return "JPEG Deflate";
            case PXCLib40.PXC_CompressionType.ComprType_I_LZW:
                return "LZW";
            case PXCLib40.PXC_CompressionType.ComprType_I_RunLength:
                return "RunLength";
            case PXCLib40.PXC_CompressionType.ComprType_M_CCITT3:
                return "CCITT3";
            case PXCLib40.PXC_CompressionType.ComprType_M_CCITT4:
                return "CCITT4";
            case PXCLib40.PXC_CompressionType.ComprType_M_JBIG2:
                return "JBIG2";
        }

        return "(unknown compression type)";
    }

    /// <summary>
    /// Each Set method forwards its value to SetDocumentInfo with one standard info field of the
    /// current document.
    /// </summary>
    internal bool SetAuthor(string value)
    {
        return SetDocumentInfo(_documentHandle, PXCLib40.PXC_StdInfoField.InfoField_Author, value);
    }

    internal bool SetCreator(string value)
    {
        return SetDocumentInfo(_documentHandle, PXCLib40.PXC_StdInfoField.InfoField_Creator, value);
    }

    internal bool SetTitle(string value)
    {
        return SetDocumentInfo(_documentHandle, PXCLib40.PXC_StdInfoField.InfoField_Title, value);
    }

    internal bool SetSubject(string value)
    {
        return SetDocumentInfo(_documentHandle, PXCLib40.PXC_StdInfoField.InfoField_Subject, value);
    }

    internal bool SetKeywords(string value)
    {
        return SetDocumentInfo(_documentHandle, PXCLib40.PXC_StdInfoField.InfoField_Keywords, value);
    }

    internal bool SetKeywords(IEnumerable<string> values)
    {
        // Joins the keywords with single spaces, so ["scan","invoice"] becomes "scan invoice". A
        // null sequence becomes an empty string, which SetDocumentInfo skips and reports as
        // success.
        return SetDocumentInfo(_documentHandle, PXCLib40.PXC_StdInfoField.InfoField_Keywords, string.Join(" ", values ?? Enumerable.Empty<string>()));
    }

    internal bool SetProducer(string value)
    {
        return SetDocumentInfo(_documentHandle, PXCLib40.PXC_StdInfoField.InfoField_Producer, value);
    }

    /// <summary>
    /// A null, empty or whitespace-only value returns true without calling the library, so the
    /// field stays unset rather than being written blank. A library error logs the field name and
    /// value, then returns false.
    /// </summary>
    private static bool SetDocumentInfo(int document_handle, PXCLib40.PXC_StdInfoField info_field, string field_value)
    {
        try
        {
            if (string.IsNullOrWhiteSpace(field_value))
            {
                return true;
            }

            var ret = PXCLib40.PXC_SetDocumentInfoW(document_handle, info_field, field_value);
            if (PXCp_Error.PXC_isSuccess(ret))
            {
                return true;
            }

            MireTo.DebugMessage("Error setting PDF " + InfoFieldToName(info_field) + " to '" + field_value + "' - " + PXCp_Error.GetPdfToolsErrorText(ret), MessageSeverity.ErrorSevere);
        }
        catch (Exception exc)
        {
            MireTo.DebugError(exc);
        }

        return false;
    }

    /// <summary>
    /// Supplies the lower-case field name for error messages. Any field other than the six handled
    /// here throws ArgumentOutOfRangeException.
    /// </summary>
    private static string InfoFieldToName(PXCLib40.PXC_StdInfoField info_field)
    {
        switch (info_field)
        {
            case PXCLib40.PXC_StdInfoField.InfoField_Author:
                return "author";
            case PXCLib40.PXC_StdInfoField.InfoField_Creator:
                return "creator";
            case PXCLib40.PXC_StdInfoField.InfoField_Keywords:
                return "keywords";
            case PXCLib40.PXC_StdInfoField.InfoField_Producer:
                return "producer";
            case PXCLib40.PXC_StdInfoField.InfoField_Subject:
                return "subject";
            case PXCLib40.PXC_StdInfoField.InfoField_Title:
                return "title";
            default:
                throw new ArgumentOutOfRangeException("info_field", string.Format("Info Field of {0} is not supported", (int)info_field));
        }
    }

    /// <summary>
    /// Passes value for both of the first two embedding options and a fixed true for the third.
    /// Failures are logged and return false.
    /// </summary>
    internal bool SetFontEmbedding(bool value)
    {
        try
        {
            var ret = PXCLib40.PXC_SetEmbeddingOptions(_documentHandle, value, value, true);
            if (PXCp_Error.PXC_isSuccess(ret))
            {
                return true;
            }

            MireTo.DebugMessage("Error setting font embedding options on pdf document - " + PXCp_Error.GetPdfToolsErrorText(ret), MessageSeverity.ErrorSevere);
        }
        catch (Exception exc)
        {
            MireTo.DebugError(exc);
        }

        return false;
    }

    /// <summary>
    /// On success, wraps the native page handle in a TrackerPdfPage numbered Count + 1 and records
    /// it, so the third page added gets 3. On failure, returns null and leaves the page list
    /// unchanged.
    /// </summary>
    internal TrackerPdfPage AddPage(double pdf_page_width, double pdf_page_height)
    {
        try
        {
            var page_handle = 0;
            var ret = PXCLib40.PXC_AddPage(_documentHandle, pdf_page_width, pdf_page_height, ref page_handle);
            if (PXCp_Error.PXC_isSuccess(ret))
            {
                var pdf_page = new TrackerPdfPage(this, page_handle, _pdfPages.Count + 1);
                _pdfPages.Add(pdf_page);
                return pdf_page;
            }

            MireTo.DebugMessage(string.Format("Error adding PDF page {0} - {1}", _pdfPages.Count + 1, PXCp_Error.GetPdfToolsErrorText(ret)), MessageSeverity.ErrorSevere);
        }
        catch (Exception exc)
        {
            MireTo.DebugError(exc);
        }

        return null;
    }

    /// <summary>
    /// Returns the library's image handle, or 0 on failure. The error message names the page count,
    /// which is the most recently added page. Memory usage is logged after a failure. This method
    /// has no try/catch, so an exception from the library reaches the caller.
    /// </summary>
    internal int AddImage(string image_path)
    {
        var image_handle = 0;
        var ret = PXCLib40.PXC_AddImageW(_documentHandle, image_path, ref image_handle);
        if (PXCp_Error.PXC_isSuccess(ret))
        {
            return image_handle;
        }

        MireTo.DebugMessage(string.Format("Error adding image for page {0} to PDF - {1}", _pdfPages.Count, PXCp_Error.GetPdfToolsErrorText(ret)), MessageSeverity.ErrorSevere);
        MireTo.DebugMemoryUsage();
        return 0;
    }
}
