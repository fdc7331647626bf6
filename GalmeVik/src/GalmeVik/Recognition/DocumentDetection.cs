/*
 * Reads the barcodes on a page and sorts them into batch header, document 1 and document 2
 * matches, storing each match, with its masks applied, into the DocumentBarcodeGlobals passed in.
 * GetBarcodesFromPage reads and classifies the barcodes through Matches and StoreBarcode.
 * FindDocumentWithBarcode loads page 1 of a file and calls it. It rejects the file on a
 * multi-barcode error; otherwise it reports whether a document 1 value came back and gives the
 * rotation when auto-rotate and deskew are both on. The definitions go to GetBarcodesFromPage by
 * ref, so the rotation it writes reaches the caller's copy.
 */
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using GalmeVik.Common;
using GalmeVik.Imaging;
using GalmeVik.ProcessingInfo;
using System;
using System.Linq;
using Drarivan.ImagXpressSdk;

namespace GalmeVik.Recognition
{
    /// <summary>
    /// Finds documents in an image or TIFF file by their barcodes: reads the barcodes of a page and
    /// matches them against the document 1, document 2 and batch header barcode definitions.
    /// </summary>
    class DocumentDetection : IDisposable
    {
        /// <summary>
        /// Reads the barcodes on the passed page and returns the (masked) value of the first barcode
        /// that matches the document 1 definition, or "" when none matches. Document 2 and batch
        /// header barcodes are stored in barcode_globals when asked for. multi_barcode_error is set
        /// when more document barcodes are found than barcode_count allows (barcode_count &lt; 1: any).
        /// </summary>
        internal static string GetBarcodesFromPage(ImagXpress imagxpress, ImageX image, int page_number,
            double horizontal_resize_factor, double vertical_resize_factor,
            ref PageBarcode_Type document1_barcode, ref PageBarcode_Type document2_barcode,
            ref PageBarcode_Type batch_barcode, bool find_batch_header, bool find_doc2, int barcode_count,
            out bool multi_barcode_error, DocumentBarcodeGlobals barcode_globals)
        {
            multi_barcode_error = false;
            string ret_val = "";
            BarcodeResult[] results;

            // Only the types of the definitions in play are searched for: document 1 always,
            // document 2 and batch only when asked. Auto-repair and scan distance come from the
            // document 1 definition alone.
            BarcodeTypeFlags types = document1_barcode.BarcodeTypes;
            if (find_doc2) types |= document2_barcode.BarcodeTypes;
            if (find_batch_header) types |= batch_barcode.BarcodeTypes;

            using (BarcodeRecognition recognition = new BarcodeRecognition())
            {
                var options = new BarcodeRecognitionOptions
                {
                    BarcodeTypes = types,
                    MaximumBarcodes = 100,
                    AutoRepairImage = document1_barcode.AutoRepairImage,
                    ScanDistance = document1_barcode.ScanDistance
                };
                // When recognition fails or gives no array, the result is "", multi_barcode_error
                // stays false and barcode_globals is left as it was.
                if (!recognition.RecogniseBarcodesOnImageX(image, options, out results) || results == null)
                {
                    return ret_val;
                }
            }

            MireTo.DebugMessage($"Page {page_number}: {results.Length} barcode(s) read", MessageSeverity.InfoDetail);

            int doc_barcodes_found = 0;
            foreach (BarcodeResult result in results)
            {
                BarcodeTypeFlags result_type = BarcodeUtil.BarcodeTypeFlagsFromResult(result);
                // Dividing by the resize factors maps the position back to the unresized image,
                // and a zero factor counts as 1. For example, Left 400 with a factor of 2.0 gives
                // 200.
                var location = new System.Drawing.Point(
                    Convert.ToInt32(result.Left / (horizontal_resize_factor == 0 ? 1.0 : horizontal_resize_factor)),
                    Convert.ToInt32(result.Top / (vertical_resize_factor == 0 ? 1.0 : vertical_resize_factor)));

                // The batch, document 1 and document 2 checks run in that order and each ends with
                // continue, so a barcode that fits several definitions counts only as the first.
                // Batch barcodes never count towards doc_barcodes_found, and a later batch match
                // overwrites an earlier one.
                if (find_batch_header && Matches(batch_barcode, result, result_type))
                {
                    StoreBarcode(barcode_globals.BatchBarcode, batch_barcode, result, result_type, location);
                    barcode_globals.TypeFound = result_type;
                    continue;
                }

                if (Matches(document1_barcode, result, result_type))
                {
                    doc_barcodes_found++;
                    // Only the first document 1 match is stored and returned as its mask text 1.
                    // Later matches are only counted.
                    if (string.IsNullOrEmpty(ret_val))
                    {
                        StoreBarcode(barcode_globals.Barcode1, document1_barcode, result, result_type, location);
                        barcode_globals.TypeFound = result_type;
                        document1_barcode.EstimatedPageRotation = result.Skew;
                        ret_val = barcode_globals.Barcode1.BarcodeMaskText1;
                    }
                    continue;
                }

                // Every document 2 match overwrites Barcode2, so the last one read is kept, and
                // TypeFound is not changed for it.
                if (find_doc2 && Matches(document2_barcode, result, result_type))
                {
                    StoreBarcode(barcode_globals.Barcode2, document2_barcode, result, result_type, location);
                    document2_barcode.EstimatedPageRotation = result.Skew;
                }
            }

            // For example, barcode_count 1 with two document 1 barcodes sets the error, yet
            // ret_val still holds the first barcode's value.
            if (barcode_count > 0 && doc_barcodes_found > barcode_count)
            {
                multi_barcode_error = true;
            }

            return ret_val;
        }

        /// <summary>
        /// Based upon the passed definitions and options, reads the first page of the passed file and
        /// decides whether it starts a document with a document 1 barcode.
        /// </summary>
        internal bool FindDocumentWithBarcode(Job job, ReplacePlaceholderSettings replace_settings, LegacyPageSets page_sets,
            string file_path, DocumentBatch current_batch, DocumentBarcodeGlobals barcode_globals,
            PageBarcode_Type document1_barcode, PageBarcode_Type document2_barcode, PageBarcode_Type batch_barcode,
            FindDocumentWithBarcodeOptions options, out decimal barcode_rotation, out bool removed_pages,
            IProgressManager progress_manager, System.Windows.Forms.IWin32Window owner,
            Common.AppContext context, Common.IMainViewer main_viewer)
        {
            barcode_rotation = 0;
            removed_pages = false;
            string barcode_value;
            bool multi_barcode_error;

            using (ImagXpress imagxpress = ImageUtil.CreateImagXpressControl())
            {
                ImageX image = ImageX.FromFile(imagxpress, file_path, 1);
                try
                {
                    // Resize factors of 1.0 leave the stored locations in page 1's own pixels.
                    barcode_value = GetBarcodesFromPage(imagxpress, image, 1, 1.0, 1.0,
                        ref document1_barcode, ref document2_barcode, ref batch_barcode,
                        options.FindBatchHeader, options.FindBarcode2, options.BarcodeCount,
                        out multi_barcode_error, barcode_globals);
                }
                finally
                {
                    // The finally block disposes the page image even when reading throws, and the
                    // exception still leaves the method.
                    image.Dispose();
                }
            }

            // A multi-barcode error rejects the file even when a document 1 value was found.
            if (multi_barcode_error)
            {
                MireTo.DebugMessage($"More than {options.BarcodeCount} document barcode(s) found in {file_path}", MessageSeverity.InfoNormal);
                return false;
            }

            // barcode_rotation stays 0 unless both flags are set. EstimatedPageRotation is only
            // written when a document 1 barcode matched.
            if (options.AutoRotate && document1_barcode.AllowDeskew)
            {
                barcode_rotation = document1_barcode.EstimatedPageRotation;
            }

            return !string.IsNullOrEmpty(barcode_value);
        }

        /// <summary>
        /// Whether a read barcode meets a barcode definition: type, starts-with/mask, length and checksum
        /// </summary>
        private static bool Matches(PageBarcode_Type definition, BarcodeResult result, BarcodeTypeFlags result_type)
        {
            // The type test is a bitwise AND, so a definition that allows several types accepts
            // any one of them.
            if (definition == null || (definition.BarcodeTypes & result_type) == 0)
            {
                return false;
            }

            if (!BarcodeRecognition.FoundRequiredBarcode_Internal(result.Value, definition.StartsWith,
                definition.MinimumLength, definition.MaximumLength))
            {
                return false;
            }

            // The checksum is only checked when the definition and value call for it. A
            // ModuloValue that does not parse leaves modulo at 0.
            if (ChecksumUtil.ValueRequiresChecksumValidation(definition.ChecksumValidation, result.Value,
                definition.ModuloValue, definition.ModuloWeightingMask, ModuloModes.BarcodeValue))
            {
                int.TryParse(definition.ModuloValue, out int modulo);
                return ChecksumUtil.IsChecksumValid(definition.ChecksumValidation, result.Value, modulo, definition.ModuloWeightingMask.NonNull());
            }

            return true;
        }

        /// <summary>
        /// Stores a matched barcode, with both text masks applied, into its global barcode info
        /// </summary>
        private static void StoreBarcode(DocumentBarcodeInfo info, PageBarcode_Type definition, BarcodeResult result,
            BarcodeTypeFlags result_type, System.Drawing.Point location)
        {
            // Both value fields hold the raw barcode text; only the two mask texts differ, each
            // using its own flag, start and end.
            info.BarcodeText = result.Value;
            info.BarcodeValue1 = result.Value;
            info.BarcodeValue2 = result.Value;
            info.BarcodeMaskText1 = BarcodeUtil.ApplyBarcodeTextMask(result.Value, definition.UseMask, definition.MaskStart, definition.MaskEnd);
            info.BarcodeMaskText2 = BarcodeUtil.ApplyBarcodeTextMask(result.Value, definition.UseMask2, definition.Mask2Start, definition.Mask2End);
            info.BarcodeLocation = location;
            info.BarcodeType = result_type;
        }

        /// <summary>
        /// Dispose frees nothing, so the using blocks around this class have no effect on
        /// resources.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
