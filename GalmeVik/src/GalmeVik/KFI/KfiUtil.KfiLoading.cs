/*
 * Holds KfiUtil helpers used while a KFI runs against a job's document. The helpers cover building
 * the ReplacePlaceholderSettings for the current batch, choosing which KFI a job uses (switching
 * from a barcode value or resetting to the job's default), and preparing every field and its input
 * control when a KFI is loaded. They also fill field values from barcodes, from OCR words the
 * operator picks, or by combining a field's retained value with another field, and they keep a
 * short list of recent exception reasons. Other helpers write field values as text annotations
 * into TIFF pages and check OMR groups when their last member field is reached. State is shared
 * through the AppContext, mainly context.DocumentKfi.Fields, which is indexed by KfiField.Index,
 * and the context.Globals flags IsLoadingKfi, KfiGroupError and GroupWithError.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Drarivan.ImagXpressSdk;
using PriraTor.Collections.Extensions;
using PriraTor.Licensing.Models;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using GalmeVik.Common;
using GalmeVik.Controls;
using GalmeVik.Dialogs;
using GalmeVik.Imaging;
using GalmeVik.ProcessingInfo;
using GalmeVik.Recognition;
using GalmeVik.Settings;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.KFI
{
    internal static partial class KfiUtil
    {
        internal static ReplacePlaceholderSettings GetJobReplaceSettings(AppContext context, Job job, int current_page_count)
        {
            // Resolves the job's KFI from user settings with GetKfiForJob, then delegates to the
            // overload that takes an explicit Kfi.
            return GetJobReplaceSettings(context, job, GetKfiForJob(context.Settings.UserSettings, job), current_page_count);
        }

        internal static ReplacePlaceholderSettings GetJobReplaceSettings(AppContext context, Job job, Kfi kfi, int current_page_count)
        {
            // The source file name and path come from the batch's original document.
            // ProcessedDateTime is the local time when this call runs, not when the document was
            // scanned.
            var original_document = DocumentUtil.GetOriginalDocument(context.CurrentBatch);
            OIFileInfo source_file = original_document.SourceFile;

            return new ReplacePlaceholderSettings(context, job, kfi)
            {
                ProcessedDateTime = DateTime.Now,
                SourceFilename = source_file.Name,
                SourcePath = source_file.Path,
                OutputPageCount = current_page_count
            };
        }

        internal static IEnumerable<FieldEnhancements> GetEnhancementOrder(KfiField field)
        {
            // Keeps the field's own order first, including any duplicates it holds. Enhancements
            // from the default order that are missing are then appended in default order. Example:
            // field order [B] with default [A, B, C] gives [B, A, C].
            var list = field.EnhancementOrder.NonNull().ToList();

            foreach (var enhancement in KfiField.Default().EnhancementOrder)
            {
                if (!list.Contains(enhancement))
                {
                    list.Add(enhancement);
                }
            }

            return list;
        }

        internal static DocumentKfi GetKfiProcessingInfo(Kfi kfi_settings, DocumentKfi current_processing_info, AppContext context)
        {
            // Reuses the existing processing info only when it is not disposed and has the same
            // KFI name, compared case-insensitively. The name is the only key, so a different KFI
            // that shares the name is refreshed in place instead of rebuilt.
            if (current_processing_info != null && !current_processing_info.IsDisposed && String.Equals(current_processing_info.Name, kfi_settings.Name, StringComparison.CurrentCultureIgnoreCase))
            {
                current_processing_info.Refresh(kfi_settings, context);
                return current_processing_info;
            }

            // Covers the other cases (no info, disposed info, or another KFI's name): a fresh
            // DocumentKfi is built and initialised from the settings.
            var processing_info = new DocumentKfi();

            processing_info.Initialise(kfi_settings, context);

            return processing_info;
        }

        internal static bool BrowseDiscoveryOcrWordList(ReplacePlaceholderSettings replace_settings, AppContext context, Kfi kfi, KfiField field_settings, DocumentKfiField field_processing_info, IWin32Window owner, out string validated_text, out string unvalidated_text, out int field_confidence)
        {
            // The out values are set before the try block so they are defined on every false
            // return: no words, operator cancel, empty selection, or an exception.
            validated_text = "";
            unvalidated_text = "";
            field_confidence = -1;

            try
            {
                var word_array = field_processing_info.DiscoveryBrowseWords.NonNull();

                MireTo.DebugMessage(String.Format("OCR word list count = {0}", word_array.Count()), MessageSeverity.InfoDetail);

                if (word_array.Any())
                {
                    var words = word_array.Select(word => word.Text);

                    using (var form = new ChooseFromList_Form())
                    {
                        form.ShowChooseFromListForm(context, "Discovery OCR Word List", "Choose OCR Words", words, null, true, "Discovery OCR Word List", out IEnumerable<int> selected_indexes, owner, ApplicationInstance.ApplicationName);

                        if (form.DialogResult == DialogResult.OK && selected_indexes != null && selected_indexes.Count() > 0)
                        {
                            // Selected indexes are positions in the displayed list, so they map
                            // straight back to the word objects by position, in the order they
                            // were selected.
                            var region_words = selected_indexes.Select(index => word_array.ElementAt(index));

                            // Selected words are joined with single spaces. Only the first
                            // selected word's confidence is reported for the whole field.
                            unvalidated_text = String.Join(" ", region_words.Select(word => word.Text));
                            field_confidence = region_words.First().Confidence;

                            // The raw joined text is returned as unvalidated_text, and the result
                            // of the field's validation rules is returned separately as
                            // validated_text.
                            validated_text = ValidateRecognitionValue(field_processing_info, kfi, field_settings, unvalidated_text, replace_settings);

                            return true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return false;
        }

        internal static void UpdateRecentExceptionReasons(AppContext context, Kfi kfi, string exception_reason)
        {
            // An empty reason changes nothing and does not save settings.
            if (!String.IsNullOrEmpty(exception_reason))
            {
                int max_recent_reasons = kfi.MaxRecentExceptionReasons;

                if (max_recent_reasons > 0)
                {
                    // Fixed reasons are the KFI's permanent list. A reason already in that list is
                    // never added to the recent list, but any existing copy of it is still removed
                    // from the recent list.
                    var fixed_reasons = kfi.ExceptionReasons.NonNull().ToList();
                    var recent_reasons = kfi.RecentExceptionReasons.NonNull().ToList();

                    // Remove reasons that duplicate the just-added reason
                    recent_reasons = recent_reasons.Where(r => !String.Equals(r, exception_reason, StringComparison.CurrentCultureIgnoreCase)).ToList();

                    // Example with max 3, recent [a, b, c] and new reason "B": the duplicate b is
                    // removed, giving [a, c], and inserting at the front gives [B, a, c].
                    if (!fixed_reasons.Any(r => String.Equals(r, exception_reason, StringComparison.CurrentCultureIgnoreCase)))
                    {
                        recent_reasons.Insert(0, exception_reason); // Just-added reason goes into first position in recent list
                    }

                    // Trims the list from the end, so the oldest reasons are dropped once the
                    // limit is exceeded.
                    if (recent_reasons.Count > max_recent_reasons)
                    {
                        recent_reasons.RemoveRange(max_recent_reasons, recent_reasons.Count - max_recent_reasons);
                    }

                    kfi.RecentExceptionReasons = recent_reasons;
                }
                else
                {
                    // A maximum of zero or less empties the recent list entirely.
                    kfi.RecentExceptionReasons = new List<string>();
                }

                // Settings are saved after every non-empty reason, whether the list was trimmed or
                // cleared.
                SettingsUtil.SerialiseAndSaveAppSettings(context);
            }
        }

        /// <summary>
        /// markup_fields holds indexes into kfi.Fields. The page range is inclusive, uses absolute
        /// page numbers within the file at document_path, and each affected page is rewritten in
        /// place. Returns false if any step throws, including an invalid range where
        /// last_document_page is below first_document_page minus one.
        /// </summary>
        internal static bool ApplyFieldMarkup(int[] markup_fields, Kfi kfi, AppContext context, ReplacePlaceholderSettings replace_settings,
            int first_document_page, int last_document_page, string document_path)
        {
            try
            {
                var document_fields = markup_fields.Select(f => kfi.Fields[f]);
                // MarkupPage rules: 0 means every page, -1 means only the field's zone page, -2
                // means the zone page and every later page, and a positive value means that exact
                // page. Example: pages 3 to 5 and a field with MarkupPage -2 on zone page 4 select
                // pages 4 and 5. Pages with no matching field are not loaded or saved.
                var document_markup_pages = Enumerable.Range(first_document_page, last_document_page - first_document_page + 1)
                    .Where(p => document_fields.Any(f => (f.MarkupPage == 0 ||
                    (f.MarkupPage == -1 && p == f.ZonePageNumber) ||
                    (f.MarkupPage == -2 && p >= f.ZonePageNumber) || f.MarkupPage == p)));

                // Works on the result of Clone so the PageNumber values set for each page below
                // are assigned on that object rather than on the caller's settings.
                replace_settings = replace_settings.Clone();

                //Create and initialize an ImagXpress object
                using (var imagXpress1 = new ImagXpress())
                using (var imageXView1 = new ImageXView(imagXpress1))
                using (var notateXpress1 = new Drarivan.NotateXpressSdk.NotateXpress())
                {
                    // The license unlock has to happen before any image is loaded through this
                    // ImagXpress instance.
                    LicenseUtil.UnlockImagXpressControl(imagXpress1);

                    // Annotations are attached to the hidden view's window, and font and line
                    // sizes follow the image's vertical resolution.
                    notateXpress1.ClientWindow = imageXView1.Handle;
                    notateXpress1.FontScaling = Drarivan.NotateXpressSdk.FontScaling.ResolutionY;
                    notateXpress1.LineScaling = Drarivan.NotateXpressSdk.LineScaling.ResolutionY;

                    // Set visible to false so we dont see the image change when we call imagXpress.Load
                    imageXView1.Visible = false;

                    foreach (int page_number in document_markup_pages)
                    {
                        //Load the image
                        var image_x_image = imageXView1.Image = ImageX.FromFile(imagXpress1, document_path, page_number);

                        // The finally block disposes each page's image even when annotating or
                        // saving that page throws.
                        try
                        {
                            //Get the Notate object for this image, creating one if needed
                            using (var notate_layer = MarkupUtil.GetTopOrNewLayer(notateXpress1))
                            {
                                //Get the image bitdepth. It will be needed later - it's faster to calculate it here.
                                int image_bit_depth = imageXView1.Image.BitsPerPixel;

                                // Uses the same MarkupPage rules as the page selection above, so
                                // only the fields that target this page are drawn on it.
                                foreach (KfiField field in document_fields
                                    .Where(f => (f.MarkupPage == 0 ||
                                            (f.MarkupPage == -1 && page_number == f.ZonePageNumber) ||
                                            (f.MarkupPage == -2 && page_number >= f.ZonePageNumber) || f.MarkupPage == page_number)))
                                {
                                    // The value comes from the live document processing info, not
                                    // the KFI settings, and it goes through placeholder
                                    // replacement before it is drawn.
                                    string field_value = context.DocumentKfi.Fields[field.Index].FieldValue;

                                    MireTo.DebugMessage("Markup value before replace placeholders = " + field_value, MessageSeverity.InfoDetail);

                                    // PageNumber is relative to the document, not the file.
                                    // Example: with first_document_page 3, file page 4 becomes
                                    // page 2.
                                    replace_settings.PageNumber = page_number - first_document_page + 1;
                                    field_value = ReplacePlaceholders(field_value, replace_settings);

                                    MireTo.DebugMessage("Markup value after replace placeholders = " + field_value, MessageSeverity.InfoDetail);

                                    Color font_colour = MarkupUtil.FontColourFromName(field.MarkupColour);
                                    MarkupUtil.AddTextAnnotation(imageXView1.Image, notate_layer, field_value, field.MarkupJustification,
                                        context.DocumentKfi.Fields[field.Index].ZoneRectangle, MarkupFont.Extract(field.MarkupFontSettings),
                                        font_colour, MarkupBackColours.White);

                                    // Black or white text leaves the bit depth unchanged. Grey
                                    // text (equal R, G and B) raises the depth to at least 8, and
                                    // any other colour raises it to at least 24. Example: red text
                                    // on a 1-bit page raises the depth to 24.
                                    if (font_colour != Color.Black && font_colour != Color.White)
                                    {
                                        if (font_colour.R == font_colour.G && font_colour.G == font_colour.B)
                                        {
                                            image_bit_depth = Math.Max(image_bit_depth, 8); // Grayscale
                                        }
                                        else
                                        {
                                            image_bit_depth = Math.Max(image_bit_depth, 24); // RGB
                                        }
                                    }
                                }

                                // The annotations are branded at the highest depth that any field
                                // on this page needed. The layers are then cleared so the next
                                // page starts without this page's annotations.
                                notateXpress1.Layers.Brand(image_bit_depth);
                                notateXpress1.Layers.Clear();

                                ImageUtil.FixInvalidResolution(imageXView1.Image);

                                //Create the ImagXpress SaveOptions object and populate it.
                                var io_save_options = ImageUtil.CreateImagXpressTiffSaveOptions(imageXView1.Image, false);

                                // The branded image replaces the same page number in the original
                                // file.
                                ImageUtil.ReplacePage(imagXpress1, imageXView1.Image, io_save_options, document_path, page_number);
                            }
                        }
                        finally
                        {
                            image_x_image?.Dispose();
                        }
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        internal static string GetKfiNameFromBarcodeOrJob(Job job, AppContext context, bool document_is_loaded)
        {
            try
            {
                // When the job does not allow changing the KFI, the barcode setting is ignored.
                if (!job.AllowChangeOfKfi)
                {
                    return job.KfiName;
                }

                // The position of the job's barcode selection in JOB_BARCODE_TYPES picks the
                // source: 1 and 2 are the first document barcode's mask texts, 3 and 4 are the
                // second document barcode's, and 5 and 6 are the batch barcode's. Position 0, or a
                // selection that is not found (-1), falls to the default case.
                int index = ApplicationConstants.JOB_BARCODE_TYPES.ToList().FindIndex(b => String.Equals(b, job.SelectKfiFromJobBarcode, StringComparison.CurrentCultureIgnoreCase));
                string kfi_name = null;

                switch (index)
                {
                    case 1:
                        kfi_name = context.Barcodes.Barcode1.BarcodeMaskText1;
                        break;
                    case 2:
                        kfi_name = context.Barcodes.Barcode1.BarcodeMaskText2;
                        break;
                    case 3:
                        kfi_name = context.Barcodes.Barcode2.BarcodeMaskText1;
                        break;
                    case 4:
                        kfi_name = context.Barcodes.Barcode2.BarcodeMaskText2;
                        break;
                    case 5:
                        kfi_name = context.Barcodes.BatchBarcode.BarcodeMaskText1;
                        break;
                    case 6:
                        kfi_name = context.Barcodes.BatchBarcode.BarcodeMaskText2;
                        break;
                    default:
                        // With no barcode source, the job may first be reset to its default KFI.
                        // The job's current KFI name is then returned, which is the default name
                        // if the reset happened.
                        if (job.ResetDefaultKfiWhen == ResetDefaultKfiEvents.OnJobSelection)
                        {
                            ResetJobToDefaultKfi(job);
                        }

                        return job.KfiName;
                }

                if (!String.IsNullOrEmpty(kfi_name))
                {
                    var available_kfi_names = job.AvailableKfiNames;

                    // When the job lists no allowed KFIs, every KFI in user settings counts as
                    // available.
                    if (available_kfi_names == null || !available_kfi_names.Any())
                    {
                        available_kfi_names = context.Settings.UserSettings.Kfis.Names.ToList();
                    }

                    // The name must be both allowed for the job and present in user settings,
                    // compared case-insensitively.
                    if (available_kfi_names.Contains(kfi_name, StringComparer.CurrentCultureIgnoreCase)
                        && context.Settings.UserSettings.Kfis.ContainsName(kfi_name))
                    {
                        MireTo.DebugMessage("Using Barcode to switch KFI to " + kfi_name, MessageSeverity.InfoDetail);
                        return kfi_name;
                    }

                    // Warnings are shown only when a document is loaded. In every failed case the
                    // job's current KFI name is returned unchanged.
                    if (document_is_loaded)
                    {
                        MireTo.LogWarningAndShowUser("The KFI '" + kfi_name + "' referred to by the barcode value is not available or no longer exists. Unable " +
                            "to switch to that KFI. Reusing the job's KFI selection '" + job.KfiName + "'", ApplicationInstance.ApplicationInstanceName, MessageSeverity.WarnNormal);
                    }
                }
                else if (document_is_loaded)
                {
                    MireTo.LogWarningAndShowUser("Failed to use barcode to switch KFI because no barcode value was read. Reusing the job's KFI selection '" + job.KfiName + "'",
                        ApplicationInstance.ApplicationInstanceName, MessageSeverity.InfoNormal);
                }
            }
            catch (Exception ex)
            {
                // Any exception also falls through to the job's current KFI name.
                MireTo.DebugError(ex);
            }

            return job.KfiName;
        }

        internal static void ResetJobToDefaultKfi(Job job)
        {
            // The reset happens only when it is not disabled, a default UID exists, and either the
            // name or the UID differs from the current KFI, compared case-insensitively.
            if (job.ResetDefaultKfiWhen != ResetDefaultKfiEvents.Never && !String.IsNullOrEmpty(job.DefaultKfiUid) && (!String.Equals(job.DefaultKfiName, job.KfiName, StringComparison.CurrentCultureIgnoreCase)
                || !String.Equals(job.DefaultKfiUid, job.KfiUid, StringComparison.CurrentCultureIgnoreCase)))
            {
                MireTo.DebugMessage("Resetting the KFI for job '" + job.Name + "' from '" + job.KfiName + "' to the default of '" + job.DefaultKfiName + "'", MessageSeverity.InfoDetail);

                job.KfiName = job.DefaultKfiName;
                job.KfiUid = job.DefaultKfiUid;
            }
        }

        internal static PriraTorTargetFileTypes ParseTargetFileType(string text_file_type)
        {
            // Matching is case-insensitive through ToUpper. Unrecognised text such as "TIFF" gives
            // NotSet.
            switch (text_file_type.NonNull().ToUpper())
            {
                case "BMP":
                    return PriraTorTargetFileTypes.Bmp;
                case "GIF":
                    return PriraTorTargetFileTypes.Gif;
                case "JPG":
                    return PriraTorTargetFileTypes.Jpg;
                case "JP2":
                    return PriraTorTargetFileTypes.Jp2;
                case "TIF":
                    return PriraTorTargetFileTypes.Tif;
                case "PDF":
                    return PriraTorTargetFileTypes.Pdf;
                case "PDF (TS)":
                    return PriraTorTargetFileTypes.Pdfts;
                case "PNG":
                    return PriraTorTargetFileTypes.Png;
                default:
                    return PriraTorTargetFileTypes.NotSet;
            }
        }

        internal static string TargetFileTypeToExtension(PriraTorTargetFileTypes target_file_type)
        {
            switch (target_file_type)
            {
                case PriraTorTargetFileTypes.Bmp:
                    return "bmp";
                case PriraTorTargetFileTypes.Gif:
                    return "gif";
                case PriraTorTargetFileTypes.Jpg:
                    return "jpg";
                case PriraTorTargetFileTypes.Jp2:
                    return "jp2";
                case PriraTorTargetFileTypes.Tif:
                    return "tif";
                case PriraTorTargetFileTypes.Pdf:
                // Both PDF variants share the "pdf" extension, so "PDF (TS)" parses to Pdfts but
                // maps back to "pdf". NotSet and any other value give an empty string.
                case PriraTorTargetFileTypes.Pdfts:
                    return "pdf";
                case PriraTorTargetFileTypes.Png:
                    return "png";
                default:
                    return "";
            }
        }

        internal static void ApplyJobBarcodeValueToField(Job job, Kfi kfi, KfiField field, ILiveFieldInfo field_info, AppContext context, ReplacePlaceholderSettings replace_settings)
        {
            // Barcode values are applied only when the job uses batch scanning. The checks run in
            // a fixed order, and the first field flag whose barcode type for the job is set wins.
            if (job.UseBatchScanning)
            {
                var field_index = field.Index;

                if (field.UseBarcode && job.BarcodeTypes != BarcodeTypeFlags.NotSet)
                {
                    // Each barcode value is passed through ValidateRecognitionValue before being
                    // set as the field's automatic value.
                    field_info.AutomaticFieldValue(field_index, ValidateRecognitionValue(context.DocumentKfi.CurrentField, kfi, field, context.Barcodes.Barcode1.BarcodeValue1, replace_settings));
                    return;
                }

                if (field.UseBarcode2 && job.BarcodeTypes != BarcodeTypeFlags.NotSet)
                {
                    field_info.AutomaticFieldValue(field_index, ValidateRecognitionValue(context.DocumentKfi.CurrentField, kfi, field, context.Barcodes.Barcode1.BarcodeValue2, replace_settings));
                    return;
                }

                // The second-document flags depend on Barcode2Types, and the batch header flags
                // depend on BatchHeaderBarcodeTypes, not on BarcodeTypes.
                if (field.UseDoc2Barcode && job.Barcode2Types != BarcodeTypeFlags.NotSet)
                {
                    field_info.AutomaticFieldValue(field_index, ValidateRecognitionValue(context.DocumentKfi.CurrentField, kfi, field, context.Barcodes.Barcode2.BarcodeValue1, replace_settings));
                    return;
                }

                if (field.UseDoc2Barcode2 && job.Barcode2Types != BarcodeTypeFlags.NotSet)
                {
                    field_info.AutomaticFieldValue(field_index, ValidateRecognitionValue(context.DocumentKfi.CurrentField, kfi, field, context.Barcodes.Barcode2.BarcodeValue2, replace_settings));
                    return;
                }

                if (field.UseBatchHeaderBarcode && job.BatchHeaderBarcodeTypes != BarcodeTypeFlags.NotSet)
                {
                    field_info.AutomaticFieldValue(field_index, ValidateRecognitionValue(context.DocumentKfi.CurrentField, kfi, field, context.Barcodes.BatchBarcode.BarcodeValue1, replace_settings));
                    return;
                }

                if (field.UseBatchHeaderBarcode2 && job.BatchHeaderBarcodeTypes != BarcodeTypeFlags.NotSet)
                {
                    field_info.AutomaticFieldValue(field_index, ValidateRecognitionValue(context.DocumentKfi.CurrentField, kfi, field, context.Barcodes.BatchBarcode.BarcodeValue2, replace_settings));
                }
            }
        }

        internal static bool AddFieldToReusePreviousValue(KfiField field, ILiveFieldInfo field_info)
        {
            try
            {
                // FieldToAddToReusePreviousValue is a 1-based field number, so 0 or a negative
                // value turns this off, and the value is read with minus 1. Date fields match
                // neither branch and are left unchanged.
                if (field.ReusePreviousFieldValue && field.FieldToAddToReusePreviousValue > 0)
                {
                    if (!field.IsDate && !field.IsNumeric) // AlphaN
                    {
                        // Text fields append the other field's value after the retained value with
                        // one space, then trim. Example: "ABC" plus an empty value gives "ABC".
                        field_info.AutomaticFieldValue(field.Index, (field.RetainedValue + " " + field_info.FieldValue(field.FieldToAddToReusePreviousValue - 1)).Trim());
                    }

                    else if (field.IsNumeric)
                    {
                        // Numeric fields add the two amounts as decimals, treating an empty value
                        // as 0. Example: retained "12.5" plus "3" gives 15.5.
                        string amount_a = field.RetainedValue;
                        if (String.IsNullOrEmpty(amount_a))
                        {
                            amount_a = "0";
                        }

                        string amount_b = field_info.FieldValue(field.FieldToAddToReusePreviousValue - 1).NonNull();
                        if (String.IsNullOrEmpty(amount_b))
                        {
                            amount_b = "0";
                        }

                        field_info.AutomaticFieldValue(field.Index, (CommonFunctions.ForceConvertToDecimal(amount_a, decimal.Zero) + CommonFunctions.ForceConvertToDecimal(amount_b, decimal.Zero)).ToString());

                        switch (field.Format)
                        {
                            case "999":
                                break;

                            // With format "999.99" the sum is rewritten to two decimal places as
                            // an internal value. Example: 15.5 becomes "15.50".
                            case "999.99":

                                if (decimal.TryParse(field_info.FieldValue(field.Index), out var amount))
                                {
                                    field_info.InternalFieldValue(field.Index, amount.ToString("0.00"));
                                }

                                break;

                            case "9.0":

                                if (decimal.TryParse(field_info.FieldValue(field.Index), out var integer_amount))
                                {
                                    field_info.InternalFieldValue(field.Index, integer_amount.ToString());
                                }

                                break;
                        }
                    }
                }

                // Returns true even when nothing was combined, and false only if an exception was
                // thrown.
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        internal static bool DateFormatCanContainAlphas(KfiField field)
        {
            // True for the variable-date format, or for any format containing ddd or mmm in any
            // case. Example: "dd-MMM-yyyy" matches.
            return String.Equals(field.Format, ApplicationConstants.VARIABLE_DATE_NAME, StringComparison.InvariantCultureIgnoreCase) || Regex.IsMatch(field.Format, "ddd|mmm", RegexOptions.IgnoreCase);
        }

        internal static bool FieldIsAlphaFormat(KfiField field)
        {
            return !field.IsNumeric && !field.IsDate && !field.IsGrid;
        }

        internal static IEnumerable<int> GroupsWhereFieldIsTheLastMember(Kfi kfi, int field_index)
        {
            // Group members are stored as 1-based field numbers while field_index is 0-based,
            // hence the plus one. Example: members [2, 5, 7] match field_index 6. A group with
            // null or empty members yields -1 and never matches.
            return Enumerable.Range(0, kfi.OmrGroups.CountOrZero()).Where(group_index => (kfi.OmrGroups[group_index].Members?.LastOrDefault() ?? -1) == (field_index + 1)).ToList();
        }

        internal static int CheckValidHitsForGroups(Job job, Kfi kfi, int field_index, ILiveFieldInfo field_info, ReplacePlaceholderSettings replace_settings, AppContext context)
        {
            // Only the groups that end at this field are checked, so a group is validated once,
            // when its last member is reached.
            var lastmember = GroupsWhereFieldIsTheLastMember(kfi, field_index);

            // The error flags are cleared before checking, so they reflect only this call.
            context.Globals.KfiGroupError = false;
            context.Globals.GroupWithError = -1;

            foreach (var idx in lastmember)
            {
                var group = kfi.OmrGroups[idx];
                if (!GroupIsValid(kfi, group, idx, field_info, replace_settings, false, out int new_field_index))
                {
                    // The first invalid group stops the loop. With auto profiling, the field index
                    // chosen by GroupIsValid is returned. Without it, the current field is
                    // returned so focus stays on it.
                    context.Globals.GroupWithError = idx;

                    if (!job.UseAutoProfiling)
                    {
                        new_field_index = field_index;
                    }

                    context.Globals.KfiGroupError = true;
                    return new_field_index;
                }
            }

            // Returns -1 when no group ends at this field or every such group is valid.
            return -1;
        }

        internal static bool LoadKfi(bool keep_batch_name, bool show_kfi_frame, Job job, Kfi kfi, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, AppContext context, IWin32Window owner)
        {
            try
            {
                // IsLoadingKfi stays true for the whole load, and the finally block resets it even
                // on failure or cancel.
                context.Globals.IsLoadingKfi = true;

                main_viewer.LegacyViewerInterface?.SetMousePointerToHourglass();

                KfiUserInterfaceUtil.SetupKfiFrame(show_kfi_frame, false, false, field_panel, context, job, kfi, main_viewer);

                // The page count is taken from the job's current document output before the fields
                // are prepared.
                ReplacePlaceholderSettings replace_settings = GetJobReplaceSettings(context, job, kfi, JobUtil.CurrentDocumentOutputPageCount(job, main_viewer.DocumentInterface));

                field_panel.BeginUpdateFields();

                // Field Messages
                var first_field = kfi.Fields.FirstOrDefault();

                // A KFI with no fields skips setting the first field's message.
                if (first_field != null)
                {
                    KfiUserInterfaceUtil.SetFieldMessage(field_panel, context, kfi, first_field, "");
                }

                // Clear group error whenever a  KFI is selected.
                context.Globals.KfiGroupError = false;
                // The group error globals are reset here as well as in CheckValidHitsForGroups, so
                // no earlier error survives a KFI change.
                context.Globals.GroupWithError = -1;

                var value_source = new FieldValueProvider(field_info);

                foreach (KfiField field in kfi.Fields)
                {
                    int field_index = field.Index;
                    IKfiFieldInputControl input_control = field_panel.GetField(field_index);

                    // If the field is disabled (i.e., Field Name is blank or Length is 0), then disable the controls
                    if (String.IsNullOrEmpty(field.Name) || field.MaxLength == 0)
                    {
                        if (field_panel.LayoutMode == KfiProcessingModes.Edit)
                        {
                            // Disabled fields lose their controls only in Edit layout. In every
                            // layout they are made non-mandatory and skipped by the rest of the
                            // loop.
                            input_control.EditControlVisible = false;
                            input_control.RetainCheckBoxVisible = false;
                            input_control.BrowseButtonVisible = false;
                        }

                        field.IsMandatory = false;
                        continue;
                    }

                    // Every enabled field starts the load with an empty live value.
                    if (field_info.FieldValue(field_index) != "")
                    {
                        field_info.ClearFieldValue(field_index);
                    }

                    input_control.Locked = field.DisableDataEntry;

                    // Reusing a previous value requires the value to be retained, so Retain is
                    // forced on before the checkbox is set.
                    if (field.ReusePreviousFieldValue)
                    {
                        field.Retain = true;
                    }

                    input_control.RetainChecked = field.Retain;

                    // Don't show hidden fields. (Except never to show hidden fields in Validation.)
                    if (field_panel.LayoutMode == KfiProcessingModes.Edit && FieldIsHidden(kfi, field, value_source, replace_settings, FieldProcessAs.ActualState) &&
                        !context.DocumentKfi.ShowAllFields)
                    {
                        // A hidden field that reuses a previous value keeps its controls visible
                        // while no value has been retained yet.
                        if (!field.ReusePreviousFieldValue || !String.IsNullOrEmpty(field.RetainedValue))
                        {
                            input_control.BrowseButtonVisible = false;
                            input_control.EditControlVisible = false;
                            input_control.RetainCheckBoxVisible = false;
                        }
                    }

                    // Resets the per-field processing flags so that state from the previous
                    // document does not carry over into the new load.
                    context.DocumentKfi.Fields[field_index].OperatorClearedField = false;
                    context.DocumentKfi.Fields[field_index].IsProcessed = false;
                    context.DocumentKfi.Fields[field_index].ValidationError = false;
                    context.DocumentKfi.Fields[field_index].SpellChecked = false;

                    field.BatchSequenceUpdated = false;
                }

                field_panel.EndUpdateFields();

                context.DocumentKfi.Pages.Clear();

                bool job_was_canceled = false;

                // Make sure the user confirm the file name:
                if (AnyIndexFileCombinesOutputWithDefaultFileName(kfi) && (kfi.PromptForKfiOutputFileName || kfi.UseImportFileNameAsKfiOutputFileName))
                {
                    // The output-name handling runs only when some index file combines output with
                    // the default file name, the KFI prompts or uses the import name, and a
                    // document is loaded.
                    if (main_viewer.DocumentInterface.DocumentIsLoaded())
                    {
                        if (kfi.PromptForKfiOutputFileName && String.IsNullOrEmpty(context.LastKfiOutputFileName))
                        {
                            main_viewer.KfiInterface.SetKfiPanelVisible(false);
                            main_viewer.LegacyViewerInterface?.ResizeViewFrame(true);

                            // An empty name from the prompt counts as a cancel. The panel then
                            // stays hidden and processing is halted below.
                            job_was_canceled = String.IsNullOrEmpty(KfiUserInterfaceUtil.PromptForOutputFileName(kfi, context, replace_settings, owner));

                            if (!job_was_canceled)
                            {
                                main_viewer.KfiInterface.SetKfiPanelVisible(true);
                                main_viewer.LegacyViewerInterface?.ResizeViewFrame(true);
                            }
                        }
                        else if (kfi.UseImportFileNameAsKfiOutputFileName)
                        {
                            main_viewer.KfiInterface.SetKfiPanelVisible(true);

                            // Copies the context's last output file name into the KFI settings and
                            // saves them.
                            kfi.LastKfiOutputFileName = context.LastKfiOutputFileName;
                            SettingsUtil.SerialiseAndSaveAppSettings(context);
                        }
                        else if (!kfi.DefaultKfiIndexToBatchSuffix && !keep_batch_name)
                        {
                            // Without batch-suffix defaulting or a request to keep the batch name,
                            // the remembered output name is cleared.
                            context.LastKfiOutputFileName = "";
                        }
                    }
                }

                main_viewer.LegacyKfiInterface?.ApplyKfiUIPermissions();

                context.KeystrokesCounter = 0;

                main_viewer.LegacyViewerInterface?.SetMousePointerToDefault();

                if (job_was_canceled)
                {
                    main_viewer.ProcessHalt();
                }

                // Returns false on cancel or on any exception, and true otherwise.
                return !job_was_canceled;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
            finally
            {
                context.Globals.IsLoadingKfi = false;
            }
        }
    }
}
