// Stand-in for the PDF-XChange PDF creation library's .NET wrapper (namespace PDFXC: the static PXCLib40
// calls and PXCp_Error). The handle-based calls build a real PDF with the served PDFsharp package: pages,
// placed images, text (invisible text, rendering mode 3, is drawn fully transparent, so it can be found and
// selected but not seen), document information. Coordinates are PDF points with the origin at the bottom
// left of the page, as in the library. Return codes: 0 is success, negative values are errors.
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace PDFXC
{
    public static class PXCLib40
    {
        public enum PdfModes
        {
            Mode_Pdf = 0,
        }

        public enum PXC_SpecVersion
        {
            ePDF_1_3 = 13,
            ePDF_1_4 = 14,
            ePDF_1_5 = 15,
            ePDF_1_6 = 16,
            ePDF_1_7 = 17,
        }

        public enum PXC_CompressionType
        {
            ComprType_C_NoCompress,
            ComprType_C_Auto,
            ComprType_C_Deflate,
            ComprType_C_JPEG,
            ComprType_C_JPEG_Deflate,
            ComprType_C_J2K,
            ComprType_C_J2K_Deflate,
            ComprType_I_LZW,
            ComprType_I_RunLength,
            ComprType_M_CCITT3,
            ComprType_M_CCITT4,
            ComprType_M_JBIG2,
        }

        public enum PXC_StdInfoField
        {
            InfoField_Title,
            InfoField_Author,
            InfoField_Subject,
            InfoField_Keywords,
            InfoField_Creator,
            InfoField_Producer,
        }

        public enum PXC_TextRenderingMode
        {
            TextRenderingMode_Fill = 0,
            TextRenderingMode_Stroke = 1,
            TextRenderingMode_FillStroke = 2,
            TextRenderingMode_None = 3,
        }

        public struct PXC_PointF
        {
            public double x;
            public double y;
        }

        private class Doc
        {
            internal PdfDocument Pdf = new PdfDocument();
            internal List<int> Pages = new List<int>();
            internal int JpegQuality = 75;
        }

        private class Page
        {
            internal Doc Doc;
            internal PdfPage PdfPage;
            internal XGraphics Graphics;
            internal XFont Font;
            internal int FillColour;
            internal PXC_TextRenderingMode Mode = PXC_TextRenderingMode.TextRenderingMode_Fill;
            internal double CharSpacing;
        }

        private class Font
        {
            internal string Family;
            internal XFontStyleEx Style;
        }

        private static readonly object _lock = new object();
        private static int _nextHandle = 1;
        private static readonly Dictionary<int, Doc> _docs = new Dictionary<int, Doc>();
        private static readonly Dictionary<int, Page> _pages = new Dictionary<int, Page>();
        private static readonly Dictionary<int, Font> _fonts = new Dictionary<int, Font>();
        private static readonly Dictionary<int, string> _images = new Dictionary<int, string>();

        /// <summary>
        /// The key and developer code are ignored here, so no licence is checked, and mode is not
        /// read either.
        /// </summary>
        public static int PXC_NewDocumentEx(ref int pdf, string key, string dev_code, PdfModes mode)
        {
            lock (_lock)
            {
                PXCp_Error.EnsureFontResolver();
                pdf = _nextHandle++;
                _docs[pdf] = new Doc();
                return PXCp_Error.OK;
            }
        }

        /// <summary>
        /// The force flag is ignored; the enum value (13 to 17) is written as the PDFsharp document
        /// version.
        /// </summary>
        public static int PXC_SetSpecVersion(int pdf, PXC_SpecVersion version, bool force)
        {
            return WithDoc(pdf, doc => doc.Pdf.Version = (int)version);
        }

        public static int PXC_ReleaseDocument(int pdf)
        {
            lock (_lock)
            {
                if (!_docs.TryGetValue(pdf, out var doc))
                    return PXCp_Error.E_INVALID_HANDLE;
                foreach (int page in doc.Pages)
                {
                    _pages[page].Graphics?.Dispose();
                    _pages.Remove(page);
                }
                doc.Pdf.Dispose();
                _docs.Remove(pdf);
                return PXCp_Error.OK;
            }
        }

        public static int PXC_WriteDocumentW(int pdf, string file_path)
        {
            return WithDoc(pdf, doc =>
            {
                foreach (int handle in doc.Pages)
                {
                    var page = _pages[handle];
                    page.Graphics?.Dispose();
                    page.Graphics = null;
                }
                doc.Pdf.Save(file_path);
            }, PXCp_Error.E_FILE_WRITE);
        }

        /// <summary>
        /// Weight collapses to two styles here: regular below 600 and bold from 600 up, so
        /// intermediate weights are not kept.
        /// </summary>
        public static int PXC_AddFontW(int pdf, int weight, bool italic, string family, ref int font)
        {
            int handle = 0;
            int ret = WithDoc(pdf, doc =>
            {
                var style = (weight >= 600 ? XFontStyleEx.Bold : XFontStyleEx.Regular) | (italic ? XFontStyleEx.Italic : XFontStyleEx.Regular);
                new XFont(family, 10, style);  // fails here when no font file can be found for the family
                handle = _nextHandle++;
                _fonts[handle] = new Font { Family = family, Style = style };
            }, PXCp_Error.E_FONT);
            if (ret == PXCp_Error.OK)
                font = handle;
            return ret;
        }

        /// <summary>
        /// Only compress_text and jpeg_quality are kept; compress_ascii and the three compression
        /// types are ignored. The stored quality is passed to ImageStream but never used: JPEG
        /// files are copied as they are and every other image becomes PNG.
        /// </summary>
        public static int PXC_SetCompression(int pdf, bool compress_text, bool compress_ascii, PXC_CompressionType grayscale, int jpeg_quality,
            PXC_CompressionType colour, PXC_CompressionType bitonal)
        {
            return WithDoc(pdf, doc =>
            {
                doc.Pdf.Options.CompressContentStreams = compress_text;
                doc.Pdf.Options.FlateEncodeMode = PdfFlateEncodeMode.BestCompression;
                doc.JpegQuality = jpeg_quality;
            });
        }

        public static int PXC_SetDocumentInfoW(int pdf, PXC_StdInfoField field, string value)
        {
            return WithDoc(pdf, doc =>
            {
                var info = doc.Pdf.Info;
                switch (field)
                {
                    case PXC_StdInfoField.InfoField_Title: info.Title = value; break;
                    case PXC_StdInfoField.InfoField_Author: info.Author = value; break;
                    case PXC_StdInfoField.InfoField_Subject: info.Subject = value; break;
                    case PXC_StdInfoField.InfoField_Keywords: info.Keywords = value; break;
                    case PXC_StdInfoField.InfoField_Creator: info.Creator = value; break;
                    case PXC_StdInfoField.InfoField_Producer: info.Elements.SetString("/Producer", value ?? ""); break;
                }
            });
        }

        /// <summary>Fonts are always embedded (as subsets) by PDFsharp; the call is accepted.</summary>
        public static int PXC_SetEmbeddingOptions(int pdf, bool embed_all, bool subset, bool embed_symbolic)
        {
            return WithDoc(pdf, doc => { });
        }

        public static int PXC_AddPage(int pdf, double width, double height, ref int page)
        {
            int handle = 0;
            int ret = WithDoc(pdf, doc =>
            {
                var pdf_page = doc.Pdf.AddPage();
                pdf_page.Width = XUnit.FromPoint(width);
                pdf_page.Height = XUnit.FromPoint(height);
                handle = _nextHandle++;
                _pages[handle] = new Page { Doc = doc, PdfPage = pdf_page };
                doc.Pages.Add(handle);
            });
            if (ret == PXCp_Error.OK)
                page = handle;
            return ret;
        }

        public static int PXC_AddImageW(int pdf, string file_path, ref int image)
        {
            int handle = 0;
            int ret = WithDoc(pdf, doc =>
            {
                if (!File.Exists(file_path))
                    throw new FileNotFoundException("Image file not found", file_path);
                handle = _nextHandle++;
                _images[handle] = file_path;
            }, PXCp_Error.E_FILE_READ);
            if (ret == PXCp_Error.OK)
                image = handle;
            return ret;
        }

        public static int PXC_PlaceImage(int page, int image, double x, double y, double width, double height)
        {
            return WithPage(page, p =>
            {
                if (!_images.TryGetValue(image, out var path))
                    throw new ArgumentException("Invalid image handle");
                using (var stream = ImageStream(path, p.Doc.JpegQuality))
                using (var ximage = XImage.FromStream(stream))
                    Graphics(p).DrawImage(ximage, x, p.PdfPage.Height.Point - y - height, width, height);
            });
        }

        /// <summary>
        /// Stroke and fill-stroke modes are stored but drawn as plain fill in this stub, unlike
        /// PDF, where those modes outline the glyphs.
        /// </summary>
        public static int PXC_SetTextRMode(int page, PXC_TextRenderingMode mode, ref PXC_TextRenderingMode previous)
        {
            var old = PXC_TextRenderingMode.TextRenderingMode_Fill;
            int ret = WithPage(page, p =>
            {
                old = p.Mode;
                p.Mode = mode;
            });
            if (ret == PXCp_Error.OK)
                previous = old;
            return ret;
        }

        /// <summary>colour is a Windows COLORREF (0x00BBGGRR).</summary>
        public static int PXC_SetFillColor(int page, int colour)
        {
            return WithPage(page, p => p.FillColour = colour);
        }

        public static int PXC_SetCurrentFont(int page, int font, double size)
        {
            return WithPage(page, p =>
            {
                if (!_fonts.TryGetValue(font, out var f))
                    throw new ArgumentException("Invalid font handle");
                p.Font = new XFont(f.Family, size, f.Style);
            });
        }

        public static int PXC_GetStringWidthW(int page, string text, int length, ref double width)
        {
            double measured = 0;
            int ret = WithPage(page, p =>
            {
                if (p.Font == null)
                    throw new InvalidOperationException("No current font");
                string part = text.Substring(0, Math.Min(length, text.Length));
                measured = Graphics(p).MeasureString(part, p.Font).Width + p.CharSpacing * part.Length;
            });
            if (ret == PXCp_Error.OK)
                width = measured;
            return ret;
        }

        public static int PXC_SetCharSpacing(int page, double spacing, ref double previous)
        {
            double old = 0;
            int ret = WithPage(page, p =>
            {
                old = p.CharSpacing;
                p.CharSpacing = spacing;
            });
            if (ret == PXCp_Error.OK)
                previous = old;
            return ret;
        }

        /// <summary>Writes text with its baseline starting at point.</summary>
        public static int PXC_TextOutW(int page, ref PXC_PointF point, string text, int length)
        {
            var origin = point;
            return WithPage(page, p =>
            {
                if (p.Font == null)
                    throw new InvalidOperationException("No current font");
                string part = text.Substring(0, Math.Min(length, text.Length));
                int alpha = p.Mode == PXC_TextRenderingMode.TextRenderingMode_None ? 0 : 255;
                var colour = XColor.FromArgb(alpha, p.FillColour & 0xFF, (p.FillColour >> 8) & 0xFF, (p.FillColour >> 16) & 0xFF);
                var brush = new XSolidBrush(colour);
                var graphics = Graphics(p);
                double baseline = p.PdfPage.Height.Point - origin.y;
                if (p.CharSpacing == 0)
                {
                    graphics.DrawString(part, p.Font, brush, origin.x, baseline, XStringFormats.BaseLineLeft);
                    return;
                }
                double x = origin.x;
                foreach (char c in part)
                {
                    string s = c.ToString();
                    graphics.DrawString(s, p.Font, brush, x, baseline, XStringFormats.BaseLineLeft);
                    x += graphics.MeasureString(s, p.Font).Width + p.CharSpacing;
                }
            });
        }

        private static XGraphics Graphics(Page page)
        {
            if (page.Graphics == null)
                page.Graphics = XGraphics.FromPdfPage(page.PdfPage, XGraphicsPdfPageOptions.Append);
            return page.Graphics;
        }

        /// <summary>The image as JPEG (kept as it is) or PNG (anything else System.Drawing reads, first frame).</summary>
        private static Stream ImageStream(string path, int jpeg_quality)
        {
            var output = new MemoryStream();
            using (var image = System.Drawing.Image.FromFile(path))
            {
                if (image.RawFormat.Guid == ImageFormat.Jpeg.Guid)
                {
                    using (var file = File.OpenRead(path))
                        file.CopyTo(output);
                }
                else
                {
                    using (var bitmap = new System.Drawing.Bitmap(image))
                        bitmap.Save(output, ImageFormat.Png);
                }
            }
            output.Position = 0;
            return output;
        }

        private static int WithDoc(int pdf, Action<Doc> action, int failure = PXCp_Error.E_FAIL)
        {
            lock (_lock)
            {
                if (!_docs.TryGetValue(pdf, out var doc))
                    return PXCp_Error.E_INVALID_HANDLE;
                return PXCp_Error.Run(() => action(doc), failure);
            }
        }

        private static int WithPage(int page, Action<Page> action)
        {
            lock (_lock)
            {
                if (!_pages.TryGetValue(page, out var p))
                    return PXCp_Error.E_INVALID_HANDLE;
                return PXCp_Error.Run(() => action(p), PXCp_Error.E_FAIL);
            }
        }
    }
}
