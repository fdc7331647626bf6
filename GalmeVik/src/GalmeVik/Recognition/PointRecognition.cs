/*
 * Locates a template point on a scanned page. Recognise loads the page, builds the search area
 * from the point's zone with SearchArea (mirrored when the page is turned 180 degrees, widened and
 * clipped to the page), and copies that area out. It then reads the area either as barcodes from
 * the crop or as OCR text from the file, and Match decides whether the text read counts as the
 * point's SearchText. Both CropAndGetPoint overloads wrap Recognise. The ImagXpress control and
 * the OCR engines are created on demand, kept for later calls and released together in Dispose.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Drarivan.ImagXpressSdk;
using PriraTor.Models;
using GalmeVik.Common;
using AppContext = GalmeVik.Common.AppContext;
using GalmeVik.Imaging;
using GalmeVik.ProcessingInfo;

namespace GalmeVik.Recognition
{
    /// <summary>
    /// Finds the registration (and form-identification) points of a KFI template page on a scanned page:
    /// the text or barcode in the point's zone, widened by its SearchAreaPercent, is read and compared with
    /// the point's SearchText. A found point is the top-left of the zone (or of the barcode); not found is Point.Empty.
    /// </summary>
    internal class PointRecognition : IDisposable
    {
        private readonly AppContext _context;
        private ImagXpress _imagxpress;
        /// <summary>
        /// The engine fields are passed by ref to Ocr.RecogniseTextUsingImageGear so it can set and
        /// reuse them across calls; Dispose releases whatever they hold.
        /// </summary>
        private ImageGearOcr _imagegearOcr;
        private InternalOcr _internalOcr;
        private OmniPageOcr _omnipageOcr;

        internal PointRecognition(AppContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Created on first use and reused by every later call until Dispose.
        /// </summary>
        private ImagXpress Imagxpress => _imagxpress ?? (_imagxpress = ImageUtil.CreateImagXpressControl(MessageSeverity.InfoDetail));

        /// <summary>The page margins are the bounds of the page's ink (dark pixels); Rectangle.Empty when none.</summary>
        internal bool FindPageMarginsUsingOcr(string file_path, int page_number, out Rectangle page_margins)
        {
            page_margins = Rectangle.Empty;
            if (string.IsNullOrEmpty(file_path) || !System.IO.File.Exists(file_path)) return false;
            try
            {
                // Page numbers below 1 are read as page 1, here and in the other loaders in this
                // class.
                using (ImageX image = ImageX.FromFile(Imagxpress, file_path, Math.Max(1, page_number)))
                using (Bitmap bitmap = image.ToBitmap())
                {
                    // Sentinels: a right of -1 after the scan means no pixel darker than half
                    // brightness was found.
                    int left = int.MaxValue, top = int.MaxValue, right = -1, bottom = -1;
                    for (int y = 0; y < bitmap.Height; y++)
                        for (int x = 0; x < bitmap.Width; x++)
                            if (bitmap.GetPixel(x, y).GetBrightness() < 0.5f)
                            {
                                left = Math.Min(left, x); top = Math.Min(top, y);
                                right = Math.Max(right, x); bottom = Math.Max(bottom, y);
                            }
                    if (right < 0) return false;
                    // The +1 makes right and bottom exclusive, so a single ink pixel at (10,20)
                    // gives the rectangle (10,20,1,1).
                    page_margins = Rectangle.FromLTRB(left, top, right + 1, bottom + 1);
                    return true;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugMessage("FindPageMarginsUsingOcr failed: " + ex.Message, MessageSeverity.WarnNormal);
                return false;
            }
        }

        internal Point CropAndGetPoint(KfiTemplatePage template_page, KfiPoint point, int point_index, string file_path, int page_number,
            ref string found_text, ref int found_confidence, bool rotate_image_180, bool detect_shape, ref Point shape_point, GalmeVik.Data.Lookups lookups)
        {
            RegoPointResult result = Recognise(point, file_path, page_number, rotate_image_180, null);
            found_text = result.Text;
            found_confidence = result.Confidence;
            // shape_point receives the same location as the return value, or Point.Empty on
            // failure.
            shape_point = result.Success ? result.Location : Point.Empty;
            return result.Success ? result.Location : Point.Empty;
        }

        internal RegoPointResult CropAndGetPoint(KfiTemplatePage template_page, KfiPoint point, int point_index, string file_path, int page_number,
            bool rotate_image_180, bool detect_shape, ref ImageX point_image, GalmeVik.Data.Lookups lookups)
        {
            ImageX image = null;
            // The lambda captures the crop so the caller receives and must dispose it; it stays
            // null when Recognise returns before cropping, for example on a missing file or an
            // empty search area.
            RegoPointResult result = Recognise(point, file_path, page_number, rotate_image_180, i => image = i);
            point_image = image;
            return result;
        }

        /// <summary>The caller owns the returned crop of the point's search area.</summary>
        internal bool CropAndShowPoint(Kfi kfi, KfiPoint point, string file_path, int page_number, out ImageX point_image)
        {
            point_image = null;
            try
            {
                using (ImageX page = ImageX.FromFile(Imagxpress, file_path, Math.Max(1, page_number)))
                    point_image = ImageUtil.CopyImageArea(Imagxpress, page, SearchArea(point, page.Width, page.Height, false));
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugMessage("CropAndShowPoint failed: " + ex.Message, MessageSeverity.WarnNormal);
                return false;
            }
        }

        internal static bool WereRequiredRegistrationPointsFound(DocumentKfiPage page, KfiTemplatePage template_page)
        {
            // A point counts as found only if both X and Y are non-zero. With a null template page
            // the minimum is 0, so the check passes.
            int found = page?.FoundPoints?.Count(p => p.X != 0 && p.Y != 0) ?? 0;
            return found >= (template_page?.MinimumPoints ?? 0);
        }

        internal static void DisplayPointInfo(AppContext context, Kfi kfi, int point_index)
        {
            // Points from all template pages are flattened into one list, and point_index indexes
            // that list; an out-of-range index shows nothing.
            var points = kfi?.TemplatePages?.Where(p => p?.RegistrationPoints != null).SelectMany(p => p.RegistrationPoints).ToList();
            if (points == null || point_index < 0 || point_index >= points.Count) return;
            KfiPoint p = points[point_index];
            MessageBox.Show($"Registration point {point_index + 1}\nType: {p.RecognitionType}\nZone: {p.Rectangle}\nSearch text: {p.SearchText}\n" +
                            $"Found text: {p.FoundText}\nSearch area: {p.SearchAreaPercent}%\nMatch required: {p.MatchPercentageRequired}%",
                            "Registration Point", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private static Rectangle SearchArea(KfiPoint point, int width, int height, bool rotate_180)
        {
            Rectangle zone = point.Rectangle;
            // Mirrors the zone in both axes. On a 1000x800 page, the zone (100,50,200,40) becomes
            // (700,710,200,40).
            if (rotate_180) zone = new Rectangle(width - zone.Right, height - zone.Bottom, zone.Width, zone.Height);
            // Each side grows by half the percentage, so the total grows by the full percentage: a
            // width of 200 at 20% grows 20 per side to 240. Negative percentages count as 0, and
            // integer division truncates.
            int grow_x = zone.Width * Math.Max(0, point.SearchAreaPercent) / 200, grow_y = zone.Height * Math.Max(0, point.SearchAreaPercent) / 200;
            zone.Inflate(grow_x, grow_y);
            // Clipping to the page gives Rectangle.Empty when the widened zone lies wholly off the
            // page.
            return Rectangle.Intersect(zone, new Rectangle(0, 0, width, height));
        }

        private RegoPointResult Recognise(KfiPoint point, string file_path, int page_number, bool rotate_180, Action<ImageX> keep_crop)
        {
            // On an early return, Success stays false and Text is empty.
            var result = new RegoPointResult { Text = "", IsRotated180 = rotate_180 };
            if (point == null || string.IsNullOrEmpty(file_path) || !System.IO.File.Exists(file_path)) return result;
            try
            {
                using (ImageX page = ImageX.FromFile(Imagxpress, file_path, Math.Max(1, page_number)))
                {
                    Rectangle area = SearchArea(point, page.Width, page.Height, rotate_180);
                    result.SearchArea = area;
                    if (area.IsEmpty) return result;
                    ImageX crop = ImageUtil.CopyImageArea(Imagxpress, page, area);
                    try
                    {
                        if (point.RecognitionType == RecognitionTypes.Barcode)
                            RecogniseBarcode(point, crop, area, result);
                        else
                            RecogniseText(point, file_path, page_number, area, result);
                    }
                    finally
                    {
                        // In finally, so the crop is either handed to the caller or disposed even
                        // when recognition throws.
                        if (keep_crop != null) keep_crop(crop); else crop.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown; the result keeps whatever was set before the
                // failure.
                MireTo.DebugMessage("Point recognition failed: " + ex.Message, MessageSeverity.WarnNormal);
            }
            return result;
        }

        private void RecogniseBarcode(KfiPoint point, ImageX crop, Rectangle area, RegoPointResult result)
        {
            var options = new BarcodeRecognitionOptions { BarcodeTypes = point.BarcodeTypes, MaximumBarcodes = 10, ScanDistance = point.BarcodeScanDistance };
            using (var recognition = new BarcodeRecognition())
            {
                // When the read fails, the result is left unmatched.
                if (!recognition.RecogniseBarcodesOnImageX(crop, options, out BarcodeResult[] barcodes) || barcodes == null) return;
                // The first barcode, in the order returned, whose value passes Match wins.
                foreach (BarcodeResult barcode in barcodes)
                {
                    decimal match = Match(point, barcode.Value);
                    if (match < 0) continue;
                    result.Success = true;
                    result.Text = barcode.Value;
                    result.Confidence = barcode.Confidence;
                    result.MatchPercentage = match;
                    // Barcode coordinates are relative to the crop, so the area offset turns them
                    // into page coordinates: an area left of 700 plus a barcode left of 15 gives
                    // 715.
                    result.Location = new Point(area.Left + barcode.Area.Left, area.Top + barcode.Area.Top);
                    result.Size = barcode.Area.Size;
                    return;
                }
                // With no match, Text still shows the first barcode read, but Success stays false.
                if (barcodes.Length > 0) result.Text = barcodes[0].Value;
            }
        }

        private void RecogniseText(KfiPoint point, string file_path, int page_number, Rectangle area, RegoPointResult result)
        {
            PriraTorOcrOptions options = PriraTorOcrOptions.Default();
            options.CreatedFrom = "RegistrationPoint";
            options.Performance = point.OcrPerformance;
            if (!string.IsNullOrEmpty(point.OcrLanguage)) options.Language = point.OcrLanguage;
            // OCR reads the area straight from the file and page, not from the crop Recognise
            // made.
            if (!Ocr.RecogniseTextUsingImageGear(file_path, Math.Max(1, page_number), options, ExtractPdfTextModes.None, area, " ", _context,
                                                 ref _imagegearOcr, ref _internalOcr, ref _omnipageOcr, out string text)) return;
            result.Text = (text ?? "").Trim();
            decimal match = Match(point, result.Text);
            if (match < 0) return;
            result.Success = true;
            result.MatchPercentage = match;
            // The confidence reported for text is the match percentage, truncated to an integer.
            result.Confidence = (int)match;
            // The location is the top-left of the widened search area, not of the point's own
            // zone.
            result.Location = area.Location;
            result.Size = area.Size;
        }

        /// <summary>The match percentage of the read text against the point's SearchText, or -1 when it does not match.</summary>
        private static decimal Match(KfiPoint point, string text)
        {
            text = text ?? "";
            string wanted = point.SearchText ?? "";
            // An empty SearchText accepts any non-empty text as a full match.
            if (wanted.Length == 0) return text.Length > 0 ? 100 : -1;
            // The regex branch is case-sensitive, and a non-match is rejected outright with no
            // partial score.
            if (point.UseSearchTextAsRegex) return Regex.IsMatch(text, wanted) ? 100 : -1;
            if (text.IndexOf(wanted, StringComparison.OrdinalIgnoreCase) >= 0) return 100;
            // The whitespace-insensitive comparison below runs only when the case-insensitive
            // substring test fails, so "IN VOICE" against "INVOICE" scores 7 of 7 here.
            string compact = Regex.Replace(text, @"\s", "");
            string want = Regex.Replace(wanted, @"\s", "");
            int best = 0;
            // Slides the wanted text along the read text and counts equal characters position by
            // position, ignoring case. The start == 0 term gives one pass even when the text is
            // shorter than the wanted text; characters beyond the end of the text count as misses.
            for (int start = 0; start + want.Length <= compact.Length || start == 0; start++)
            {
                int same = 0;
                for (int i = 0; i < want.Length && start + i < compact.Length; i++)
                    if (char.ToUpperInvariant(compact[start + i]) == char.ToUpperInvariant(want[i])) same++;
                best = Math.Max(best, same);
                if (start + want.Length >= compact.Length) break;
            }
            // For example, wanting "INVOICE" and reading "lNVOICE" gives 6 of 7, or 85.71%. That
            // passes a required value of 80 but not the default of 100, which applies when
            // MatchPercentageRequired is 0 or below.
            decimal percent = want.Length == 0 ? 0 : best * 100m / want.Length;
            int required = point.MatchPercentageRequired > 0 ? point.MatchPercentageRequired : 100;
            return percent >= required ? percent : -1;
        }

        public void Dispose()
        {
            // Setting each field to null lets Dispose run more than once without effect, and the
            // Imagxpress property would create a fresh control if this object were used again.
            _imagegearOcr?.Dispose(); _imagegearOcr = null;
            _internalOcr?.Dispose(); _internalOcr = null;
            _omnipageOcr?.Dispose(); _omnipageOcr = null;
            _imagxpress?.Dispose(); _imagxpress = null;
        }
    }
}
