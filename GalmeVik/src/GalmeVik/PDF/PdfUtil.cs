using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalmeVik.Common;
using GalmeVik.Imaging;
using GalmeVik.ProcessingInfo;
using GalmeVik.Recognition;
using Newtonsoft.Json;
using PriraTor.Models;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Content;

namespace GalmeVik.PDF
{
    /// <summary>
    /// The text held in PDF pages as recognition words (in image pixels), and how it is merged
    /// with OCR words; rendering of image-only PDF pages to TIFF.
    /// </summary>
    internal static class PdfUtil
    {
        private const double POINTS_PER_INCH = 72.0;

        /// <summary>
        /// The words of the PDF page that a batch page was imported from, placed in the batch
        /// image's pixels at the given resolution. Null when the page did not come from a PDF.
        /// </summary>
        internal static List<RecognitionWord> ExtractRecognitionWordsFromPdf(DocumentPage batch_page, Size resolution, RecognitionWordSortMode sort_mode,
            bool simplify_unicode_characters = false)
        {
            var source = batch_page?.SourceDocument;
            var pdf_path = source?.LocalCopyPath;

            if (string.IsNullOrEmpty(pdf_path) || !File.Exists(pdf_path))
                pdf_path = source?.SourcePath;

            if (string.IsNullOrEmpty(pdf_path) || !File.Exists(pdf_path) || !string.Equals(Path.GetExtension(pdf_path), ".pdf", StringComparison.OrdinalIgnoreCase))
                return null;

            if (batch_page.RotationApplied != 0)
            {
                MireTo.DebugMessage("PDF text is not used for a page that has been rotated", MessageSeverity.InfoDetail);
                return null;
            }

            var words = ExtractWords(pdf_path, Math.Max(1, batch_page.SourcePageNumber), resolution);

            if (words != null)
            {
                if (simplify_unicode_characters)
                    RecognitionWord.SimplifyUnicodeCharacters(words);

                RecognitionWord.SortWords(words, sort_mode);
            }

            return words;
        }

        /// <summary>
        /// OCR words that overlap a PDF word are replaced by the PDF words (whose text is exact);
        /// the other OCR words are kept.
        /// </summary>
        internal static List<RecognitionWord> MergeOcrAndPdfRecognitionWords(IEnumerable<RecognitionWord> ocr_words, List<RecognitionWord> pdf_words)
        {
            var ocr = (ocr_words ?? Enumerable.Empty<RecognitionWord>()).ToList();

            if (pdf_words == null || pdf_words.Count == 0)
                return ocr;

            var merged = ocr.Where(word => !pdf_words.Any(pdf_word => pdf_word.Area.IntersectsWith(word.Area))).ToList();
            merged.AddRange(pdf_words);
            RecognitionWord.SortWords(merged, RecognitionWordSortMode.LooseXY);
            return merged;
        }

        /// <summary>
        /// The words whose centre lies inside the zone.
        /// </summary>
        internal static List<RecognitionWord> LimitWordsToZone(List<RecognitionWord> words, Rectangle zone)
        {
            if (words == null)
                return null;

            return words.Where(word =>
            {
                var area = word.Area;
                return zone.Contains(area.Left + area.Width / 2, area.Top + area.Height / 2);
            }).ToList();
        }

        /// <summary>
        /// The letters of the words as text: a space between words on one line and the delimiter
        /// between lines; at most rows_in_zone lines (all when 0 or less).
        /// </summary>
        internal static List<RecognitionLetter> FlatternToLettersWithWhitespace(List<RecognitionWord> words, int rows_in_zone, string row_delimiter)
        {
            var letters = new List<RecognitionLetter>();

            if (words == null || words.Count == 0)
                return letters;

            var lines = new List<List<RecognitionWord>>();
            foreach (var word in words)
            {
                var line = lines.LastOrDefault();
                if (line == null || !word.IsOnSameLineAs(line.Last()))
                {
                    line = new List<RecognitionWord>();
                    lines.Add(line);
                }
                line.Add(word);
            }

            if (rows_in_zone > 0)
                lines = lines.Take(rows_in_zone).ToList();

            for (int line_index = 0; line_index < lines.Count; line_index++)
            {
                if (line_index > 0)
                    letters.AddRange(RecognitionLetter.CreateNewLine(row_delimiter));

                var line = lines[line_index];
                for (int word_index = 0; word_index < line.Count; word_index++)
                {
                    if (word_index > 0)
                        letters.Add(RecognitionLetter.CreateSpace);
                    letters.AddRange(line[word_index].Letters);
                }
            }

            return letters;
        }

        /// <summary>
        /// Writes the words of one PDF page (1-based) as JSON: each word's text and area in pixels at
        /// the given resolution (200 dpi when none is given).
        /// </summary>
        internal static bool ExtractPageTextToJson(string source_path, int page_number, int dpi, string target_path)
        {
            try
            {
                if (dpi <= 0)
                    dpi = 200;

                var words = ExtractWords(source_path, Math.Max(1, page_number), new Size(dpi, dpi));
                if (words == null)
                    return false;

                var output = words.Select(word => new
                {
                    word.Text,
                    word.Area.X,
                    word.Area.Y,
                    word.Area.Width,
                    word.Area.Height
                });

                File.WriteAllText(target_path, JsonConvert.SerializeObject(new { Page = page_number, Dpi = dpi, Words = output }, Formatting.Indented));
                return true;
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
                return false;
            }
        }

        /// <summary>
        /// Writes every page of the PDF as a frame of a multi-page TIFF. Each page must be a scanned
        /// page (one image covering it), which is written at its own resolution, clamped to the
        /// minimum and maximum (0 = no bound), at the asked colour depth. Pages drawn as text or
        /// vectors need a PDF renderer, which is not here: they fail the conversion.
        /// </summary>
        internal static bool RenderPdfToTiff(string source_file_path, string target_file_path, int min_resolution, int max_resolution,
            PdfImportColourTypes colour_type, IProgressManager progress_manager, IWin32Window owner, out bool user_cancelled)
        {
            user_cancelled = false;
            var frames = new List<Bitmap>();

            try
            {
                using (var document = PdfDocument.Open(source_file_path))
                {
                    foreach (var page in document.GetPages())
                    {
                        var images = page.GetImages().ToList();

                        if (images.Count != 1 || page.Letters.Count > 0)
                        {
                            MireTo.DebugMessage($"PDF page {page.Number} is not a single scanned image and cannot be rendered without a PDF renderer", MessageSeverity.ErrorSevere);
                            return false;
                        }

                        var bitmap = DecodeImage(images[0]);
                        if (bitmap == null)
                        {
                            MireTo.DebugMessage($"The image of PDF page {page.Number} could not be decoded", MessageSeverity.ErrorSevere);
                            return false;
                        }

                        double dpi = bitmap.Width * POINTS_PER_INCH / Math.Max(1, page.Width);
                        if (min_resolution > 0 && dpi < min_resolution)
                            dpi = min_resolution;
                        if (max_resolution > 0 && dpi > max_resolution)
                            dpi = max_resolution;

                        int width = (int)Math.Round(page.Width * dpi / POINTS_PER_INCH);
                        int height = (int)Math.Round(page.Height * dpi / POINTS_PER_INCH);

                        var frame = ConvertColour(bitmap, width, height, colour_type);
                        frame.SetResolution((float)dpi, (float)dpi);
                        frames.Add(frame);

                        if (!ReferenceEquals(frame, bitmap))
                            bitmap.Dispose();
                    }
                }

                if (frames.Count == 0)
                    return false;

                SaveMultipageTiff(frames, target_file_path);
                return true;
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
                return false;
            }
            finally
            {
                frames.ForEach(frame => frame.Dispose());
            }
        }

        private static List<RecognitionWord> ExtractWords(string pdf_path, int page_number, Size resolution)
        {
            try
            {
                using (var document = PdfDocument.Open(pdf_path))
                {
                    if (page_number > document.NumberOfPages)
                        return new List<RecognitionWord>();

                    var page = document.GetPage(page_number);
                    double scale_x = resolution.Width / POINTS_PER_INCH, scale_y = resolution.Height / POINTS_PER_INCH;

                    var letters = page.Letters.Where(letter => !string.IsNullOrEmpty(letter.Value)).Select(letter =>
                    {
                        // The loose box (font ascent to descent, advance width): letters of one line share
                        // a top and meet, as PdfWord.FromLetters expects of the letters of a word.
                        var box = letter.GlyphRectangleLoose;
                        return new PdfLetter
                        {
                            Value = letter.Value[0],
                            Bounds = new System.Windows.Rect(box.Left * scale_x, (page.Height - box.Top) * scale_y,
                                Math.Max(0, box.Width * scale_x), Math.Max(0, box.Height * scale_y)),
                            BaseLine = (page.Height - letter.StartBaseLine.Y) * scale_y,
                            Font = new PdfFont { Name = letter.FontName, Size = (float)letter.PointSize }
                        };
                    }).ToList();

                    return PdfWord.FromLetters(letters).Select(pdf_word => new RecognitionWord
                    {
                        Letters = pdf_word.Letters.Select(letter => new RecognitionLetter
                        {
                            Character = letter.Value,
                            Confidence = 100,
                            Area = new Rectangle((int)Math.Round(letter.Bounds.X), (int)Math.Round(letter.Bounds.Y),
                                Math.Max(1, (int)Math.Round(letter.Bounds.Width)), Math.Max(1, (int)Math.Round(letter.Bounds.Height))),
                            BaseLine = (int)Math.Round(letter.BaseLine),
                            FontFamily = letter.Font?.Name ?? "",
                            FontSize = letter.Font?.Size ?? 0,
                            Source = LetterSource.PdfText
                        }).ToList()
                    }).ToList();
                }
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
                return null;
            }
        }

        private static Bitmap DecodeImage(IPdfImage image)
        {
            if (image.TryGetPng(out byte[] png))
                return new Bitmap(new MemoryStream(png));

            try
            {
                // DCT (JPEG) images are stored as the JPEG file itself.
                return new Bitmap(new MemoryStream(image.RawBytes.ToArray()));
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        private static Bitmap ConvertColour(Bitmap source, int width, int height, PdfImportColourTypes colour_type)
        {
            var frame = new Bitmap(width, height, PixelFormat.Format24bppRgb);
            using (var graphics = Graphics.FromImage(frame))
            {
                graphics.Clear(Color.White);
                graphics.DrawImage(source, new Rectangle(0, 0, width, height));
            }

            if (colour_type == PdfImportColourTypes.Bitonal || colour_type == PdfImportColourTypes.Grayscale)
            {
                var data = frame.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);
                try
                {
                    var row = new byte[data.Stride];
                    for (int y = 0; y < height; y++)
                    {
                        System.Runtime.InteropServices.Marshal.Copy(data.Scan0 + y * data.Stride, row, 0, data.Stride);
                        for (int x = 0; x < width; x++)
                        {
                            int i = x * 3;
                            int grey = (row[i] * 114 + row[i + 1] * 587 + row[i + 2] * 299) / 1000;
                            if (colour_type == PdfImportColourTypes.Bitonal)
                                grey = grey < 128 ? 0 : 255;
                            row[i] = row[i + 1] = row[i + 2] = (byte)grey;
                        }
                        System.Runtime.InteropServices.Marshal.Copy(row, 0, data.Scan0 + y * data.Stride, data.Stride);
                    }
                }
                finally
                {
                    frame.UnlockBits(data);
                }
            }

            return frame;
        }

        /// <summary>
        /// Writes the frames as the pages of one TIFF through the imaging toolkit (GDI+ cannot add
        /// frames to a TIFF everywhere), each at its own resolution.
        /// </summary>
        private static void SaveMultipageTiff(List<Bitmap> frames, string target_file_path)
        {
            if (File.Exists(target_file_path))
                File.Delete(target_file_path);

            using (var imagxpress = ImageUtil.CreateImagXpressControl(MessageSeverity.InfoDetail))
            {
                foreach (var frame in frames)
                {
                    using (var stream = new MemoryStream())
                    {
                        frame.Save(stream, ImageFormat.Png);
                        stream.Position = 0;

                        using (var image = Drarivan.ImagXpressSdk.ImageX.FromStream(imagxpress, stream, 1))
                        {
                            image.Resolution = new Drarivan.ImagXpressSdk.Resolution(frame.HorizontalResolution, frame.VerticalResolution, GraphicsUnit.Inch);
                            image.Save(target_file_path, ImageUtil.CreateImagXpressTiffSaveOptions(image, true));
                        }
                    }
                }
            }
        }
    }
}
