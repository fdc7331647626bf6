using System;
using System.Drawing;
using System.Windows.Forms;
using GalmeVik.Common;
using GalmeVik.Controls;
using GalmeVik.Imaging;
using GalmeVik.ProcessingInfo;
using GalmeVik.Recognition;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.KFI
{
    internal static partial class KfiUtil
    {
        /// <summary>
        /// Ad-hoc (Galvelor) recognition of one field: the zone shown on the viewer, as the
        /// operator drew or moved it, is recognised as it stands on the page in view, without
        /// template or relative offsets. The cleaned value goes into the field, after the value
        /// already there when the field allows multiple selections. With process_field_value the
        /// field is then processed again from its new value.
        /// </summary>
        internal static void PerformFieldRecognitionGalvelor(bool process_field_value, int field_index, ReplacePlaceholderSettings replace_settings, Job job, Kfi kfi, AppContext context, DocumentKfi document_kfi, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, IProgressManager progress_manager, IWin32Window owner)
        {
            try
            {
                var field = kfi.Fields[field_index];
                if (!FieldSupportsGalvelorRecognition(field))
                {
                    MireTo.DebugMessage($"Field {field_index + 1} '{field.Name}' has no recognition to perform", MessageSeverity.WarnNormal);
                    return;
                }

                int zone_left = 0, zone_top = 0, zone_right = 0, zone_bottom = 0;
                if (!main_viewer.KfiInterface.GetZoneRectangle(ref zone_left, ref zone_top, ref zone_right, ref zone_bottom))
                {
                    MireTo.DebugMessage("PerformFieldRecognitionGalvelor: no zone is drawn on the viewer", MessageSeverity.WarnNormal);
                    return;
                }

                var zone_rectangle = Rectangle.FromLTRB(zone_left, zone_top, zone_right, zone_bottom);
                var image_path = main_viewer.GetCurrentFilePath();
                var zone_page_number = main_viewer.GetCurrentPageNumber();
                var recognition_pages = GetRecognitionPageSetForField(field, true, image_path, zone_page_number, main_viewer.DocumentInterface.CurrentDocumentInputPageCount);
                var recognition_options = CreateFieldRecognitionOptions(field, true);

                MireTo.DebugMessage($"Galvelor recognition on field {field_index + 1} '{field.Name}', page {zone_page_number}, zone {zone_rectangle}", MessageSeverity.InfoDetail);

                FieldRecognitionResult recognition_result;
                bool success;
                using (var image_processor = new ImageProcessor_Class())
                {
                    success = PerformRecognitionOnField(image_processor, document_kfi, replace_settings, context, kfi, field, recognition_pages, recognition_options, ref zone_rectangle, out recognition_result);
                }

                if (!success)
                {
                    MireTo.DebugMessage($"Galvelor recognition failed on field {field_index + 1} '{field.Name}'", MessageSeverity.WarnNormal);
                    return;
                }

                // Kept on the document's field as normal recognition keeps them, for display,
                // validation and the confidence rules of ValidateRecognitionValue.
                var document_field = document_kfi.Fields[field_index];
                document_field.RecognitionConfidence = Convert.ToDecimal(recognition_result.Confidence);
                document_field.ZoneFillPercentage = Convert.ToDecimal(recognition_result.FillPercentage);
                document_field.HasQuestionableFill = recognition_result.HasQuestionableFill;
                document_field.LineMarkCount = recognition_result.MarkCount;
                document_field.ZoneRectangle = zone_rectangle;
                document_field.ZonePageNumber = zone_page_number;

                var field_value = ValidateRecognitionValue(document_field, kfi, field, recognition_result.Text, replace_settings);

                // Each further selection is added to the value after the field's delimiter.
                var current_value = field_info.FieldValue(field_index);
                if (field.AllowMultipleGalvelorSelections && !string.IsNullOrEmpty(current_value) && !string.IsNullOrEmpty(field_value))
                {
                    field_value = current_value + field.GalvelorSelectionDelimiter.NonNull() + field_value;
                }

                field_info.AutomaticFieldValue(field_index, field_value);
                KfiUserInterfaceUtil.HighlightLowConfidenceLetters(field, field_panel, recognition_result);

                if (process_field_value)
                {
                    ReprocessField(field, job, kfi, context, document_kfi, main_viewer, field_info, field_panel, ocr_util, progress_manager, owner);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }
    }
}
