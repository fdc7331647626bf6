/*
 * Maps job setting values to and from the captions shown in the Job form's combos, builds sorted
 * name lists for uploads and enhancement profiles, and moves custom paper size values between
 * stored fields and text boxes. Each StringFromValue method and its ValueFromString partner match
 * the same pairs, and both send anything unlisted to a default caption or value.
 * LoadPaperSizeDimensions writes the stored custom values into the boxes, and the
 * CurrentCustomPaper methods read them back through CustomPaperValue. Both sides use the current
 * culture, so a value shown in the boxes parses back to the same number.
 */
using System;
using System.Globalization;
using System.Linq;
using GalmeVik.Common;
using PriraTor.Collections.Extensions;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.Settings.Models.Extensions;

namespace GalmeVik.Dialogs
{
    /// <summary>
    /// The Job form's fixed lists and the conversions between their captions and the job
    /// settings' values.
    /// </summary>
    public partial class Job_Form
    {
        /// <summary>
        /// Holds every caption that SourceTypeStringFromValue can return, with INPUTSOURCE_NONE
        /// first, so any stored source type has a matching entry in this list.
        /// </summary>
        private static readonly string[] INPUTSOURCE_OPTIONS = { INPUTSOURCE_NONE, INPUTSOURCE_VERIFY_KFI, INPUTSOURCE_TEXT_CSV, INPUTSOURCE_XML, INPUTSOURCE_XST, INPUTSOURCE_INI, INPUTSOURCE_HPS };

        /// <summary>
        /// Output types that need text recognition, and those each OCR engine can write.
        /// </summary>
        private static readonly string[] OCR_OUTPUT_TYPES = { FILE_TYPE_RTF, FILE_TYPE_TXT, FILE_TYPE_XLS, FILE_TYPE_XLSX, FILE_TYPE_DOC, FILE_TYPE_DOCX };
        /// <summary>
        /// The internal OCR engine can write only plain text.
        /// </summary>
        private static readonly string[] OCR_INTERNAL_OUTPUT_TYPES = { FILE_TYPE_TXT };
        /// <summary>
        /// The advanced and OmniPage lists are the same array object as OCR_OUTPUT_TYPES, so
        /// writing an element through any one of the three changes all of them.
        /// </summary>
        private static readonly string[] OCR_ADVANCED_OUTPUT_TYPES = OCR_OUTPUT_TYPES;
        private static readonly string[] OCR_OMNIPAGE_OUTPUT_TYPES = OCR_OUTPUT_TYPES;

        /// <summary>
        /// Any SourceType not listed, Files included, is shown as INPUTSOURCE_NONE.
        /// </summary>
        private static string SourceTypeStringFromValue(SourceType source_type)
        {
            switch (source_type)
            {
                case SourceType.KfiIndex: return INPUTSOURCE_VERIFY_KFI;
                case SourceType.CsvSource: return INPUTSOURCE_TEXT_CSV;
                case SourceType.XmlSource: return INPUTSOURCE_XML;
                case SourceType.XstSource: return INPUTSOURCE_XST;
                case SourceType.IniSource: return INPUTSOURCE_INI;
                case SourceType.HpsSource: return INPUTSOURCE_HPS;
                default: return INPUTSOURCE_NONE;
            }
        }

        /// <summary>
        /// INPUTSOURCE_NONE and any unknown caption both read back as Files. A round trip therefore
        /// stores every unlisted source type as Files.
        /// </summary>
        private static SourceType SourceTypeValueFromString(string source_type)
        {
            switch (source_type)
            {
                case INPUTSOURCE_VERIFY_KFI: return SourceType.KfiIndex;
                case INPUTSOURCE_TEXT_CSV: return SourceType.CsvSource;
                case INPUTSOURCE_XML: return SourceType.XmlSource;
                case INPUTSOURCE_XST: return SourceType.XstSource;
                case INPUTSOURCE_INI: return SourceType.IniSource;
                case INPUTSOURCE_HPS: return SourceType.HpsSource;
                default: return SourceType.Files;
            }
        }

        /// <summary>
        /// ROTATE_270 stands for the anticlockwise 90-degree turn. Unlisted methods show as
        /// ROTATE_NONE, which reads back as RotationMethods.None.
        /// </summary>
        private static string RotationMethodStringFromValue(RotationMethods rotation_method)
        {
            switch (rotation_method)
            {
                case RotationMethods.Rotate90Clockwise: return ROTATE_90;
                case RotationMethods.Rotate180: return ROTATE_180;
                case RotationMethods.Rotate90AntiClockwise: return ROTATE_270;
                case RotationMethods.RotatePortraitLeft: return ROTATE_PORTRAIT_LEFT;
                case RotationMethods.RotatePortraitRight: return ROTATE_PORTRAIT_RIGHT;
                case RotationMethods.RotateLandscapeLeft: return ROTATE_LANDSCAPE_LEFT;
                case RotationMethods.RotateLandscapeRight: return ROTATE_LANDSCAPE_RIGHT;
                case RotationMethods.RotateUsingOCR: return ROTATE_OCR;
                case RotationMethods.RotateUsingBCR: return ROTATE_BCR;
                default: return ROTATE_NONE;
            }
        }

        private static RotationMethods RotationMethodValueFromString(string rotation_method)
        {
            switch (rotation_method)
            {
                case ROTATE_90: return RotationMethods.Rotate90Clockwise;
                case ROTATE_180: return RotationMethods.Rotate180;
                case ROTATE_270: return RotationMethods.Rotate90AntiClockwise;
                case ROTATE_PORTRAIT_LEFT: return RotationMethods.RotatePortraitLeft;
                case ROTATE_PORTRAIT_RIGHT: return RotationMethods.RotatePortraitRight;
                case ROTATE_LANDSCAPE_LEFT: return RotationMethods.RotateLandscapeLeft;
                case ROTATE_LANDSCAPE_RIGHT: return RotationMethods.RotateLandscapeRight;
                case ROTATE_OCR: return RotationMethods.RotateUsingOCR;
                case ROTATE_BCR: return RotationMethods.RotateUsingBCR;
                default: return RotationMethods.None;
            }
        }

        /// <summary>
        /// Black and white is the fallback in both directions, so an unlisted mode or an unknown
        /// caption ends up as ScanColourModes.BlackWhite.
        /// </summary>
        private static string ColourNameFromColourSetting(ScanColourModes colour_mode)
        {
            switch (colour_mode)
            {
                case ScanColourModes.Grayscale: return ApplicationConstants.SCAN_COLOUR_GRAY;
                case ScanColourModes.Colour: return ApplicationConstants.SCAN_COLOUR_24BIT;
                case ScanColourModes.AutoColour: return ApplicationConstants.SCAN_COLOUR_AUTO_COLOUR;
                case ScanColourModes.AutoGrayscale: return ApplicationConstants.SCAN_COLOUR_AUTO_GRAY;
                default: return ApplicationConstants.SCAN_COLOUR_BW;
            }
        }

        private static ScanColourModes ColourSettingFromColourName(string colour_name)
        {
            switch (colour_name)
            {
                case ApplicationConstants.SCAN_COLOUR_GRAY: return ScanColourModes.Grayscale;
                case ApplicationConstants.SCAN_COLOUR_24BIT: return ScanColourModes.Colour;
                case ApplicationConstants.SCAN_COLOUR_AUTO_COLOUR: return ScanColourModes.AutoColour;
                case ApplicationConstants.SCAN_COLOUR_AUTO_GRAY: return ScanColourModes.AutoGrayscale;
                default: return ScanColourModes.BlackWhite;
            }
        }

        /// <summary>
        /// FILE_TYPE_TIF has no case of its own. It reaches TIF_Type through the default, together
        /// with an empty or unknown caption.
        /// </summary>
        private static OutputImageOptions_Form.OutputFileTypes_Enum GetOutputFileTypeFromString(string file_type)
        {
            switch (file_type)
            {
                case FILE_TYPE_PDF: return OutputImageOptions_Form.OutputFileTypes_Enum.PDF_Type;
                case FILE_TYPE_BMP: return OutputImageOptions_Form.OutputFileTypes_Enum.BMP_Type;
                case FILE_TYPE_GIF: return OutputImageOptions_Form.OutputFileTypes_Enum.GIF_Type;
                case FILE_TYPE_JPG: return OutputImageOptions_Form.OutputFileTypes_Enum.JPG_Type;
                case FILE_TYPE_JP2: return OutputImageOptions_Form.OutputFileTypes_Enum.JP2_Type;
                case FILE_TYPE_PNG: return OutputImageOptions_Form.OutputFileTypes_Enum.PNG_Type;
                case FILE_TYPE_RTF: return OutputImageOptions_Form.OutputFileTypes_Enum.RTF_Type;
                case FILE_TYPE_TXT: return OutputImageOptions_Form.OutputFileTypes_Enum.TXT_Type;
                case FILE_TYPE_XLS: return OutputImageOptions_Form.OutputFileTypes_Enum.XLS_Type;
                case FILE_TYPE_XLSX: return OutputImageOptions_Form.OutputFileTypes_Enum.XLSX_Type;
                case FILE_TYPE_DOC: return OutputImageOptions_Form.OutputFileTypes_Enum.DOC_Type;
                case FILE_TYPE_DOCX: return OutputImageOptions_Form.OutputFileTypes_Enum.DOCX_Type;
                default: return OutputImageOptions_Form.OutputFileTypes_Enum.TIF_Type;
            }
        }

        /// <summary>
        /// Smtp is returned whenever the MAPI radio is not checked, including when neither radio is
        /// checked.
        /// </summary>
        private EmailClientTypes GetEmailClientTypeFromRadios()
        {
            return EmailClientTypeMAPI_Radio.Checked ? EmailClientTypes.Mapi : EmailClientTypes.Smtp;
        }

        private string[] UploadNames()
        {
            // Sorts with a case-insensitive comparison in the current culture, so names that
            // differ only in case keep no fixed case order.
            return UserSettings.Uploads.Names.NaturalSort(StringComparison.CurrentCultureIgnoreCase).ToArray();
        }

        /// <summary>
        /// The named job's enhancement profile names in natural order, led by "(none)" when asked.
        /// </summary>
        private string[] EnhancementProfileNames(string job_name, bool include_none)
        {
            // An unknown job name gives an empty list, or just "(none)" when include_none is set.
            var job = UserSettings.Jobs.ItemOrNullByName(job_name);
            var names = job == null ? new string[0] : job.EnhancementProfiles.Names().NaturalSort(StringComparison.CurrentCultureIgnoreCase).ToArray();
            return include_none ? new[] { "(none)" }.Concat(names).ToArray() : names;
        }

        private void ClearScannerName()
        {
            Scanner_Box.Text = string.Empty;
        }

        /// <summary>
        /// Keeps the current profile's edits, then loads the chosen scan profile into the scan tab.
        /// </summary>
        private void SelectScanProfile(string profile_name)
        {
            // The current profile is saved before the name changes. Otherwise its unsaved edits
            // would be lost or written under the new profile.
            SaveCurrentJobSettings(false);
            _currentJob.CurrentScanProfileName = profile_name;
            LoadScanTabSettings(LoadScanTab_Enum.EnableScanning);
        }

        /// <summary>
        /// Shows the stored custom dimensions (in inches) while Custom is chosen; other paper sizes
        /// leave the boxes empty.
        /// </summary>
        private void LoadPaperSizeDimensions()
        {
            // The flag is only ever set here, never cleared, so once Custom has been chosen it
            // stays recorded for the life of the form.
            bool custom = PaperSize_Combo.Text == ApplicationConstants.PAPER_SIZE_CUSTOM;
            if (custom)
                _paperSizeWasSetToCustom = true;
            // Formatting uses the current culture, matching the parse in CustomPaperValue. For
            // example, in a culture with a comma decimal, 8.5 shows as "8,5" and parses back to
            // 8.5.
            CustomHeight_Box.Text = custom ? _customPaperSizeHeight.ToString(CultureInfo.CurrentCulture) : "";
            CustomWidth_Box.Text = custom ? _customPaperSizeWidth.ToString(CultureInfo.CurrentCulture) : "";
            CustomX_TextBox.Text = custom ? _customPaperSizeX.ToString(CultureInfo.CurrentCulture) : "";
            CustomY_TextBox.Text = custom ? _customPaperSizeY.ToString(CultureInfo.CurrentCulture) : "";
        }

        private double CurrentCustomPaperHeight() => CustomPaperValue(CustomHeight_Box.Text, _customPaperSizeHeight);
        private double CurrentCustomPaperWidth() => CustomPaperValue(CustomWidth_Box.Text, _customPaperSizeWidth);
        private double CurrentCustomPaperX() => CustomPaperValue(CustomX_TextBox.Text, _customPaperSizeX);
        private double CurrentCustomPaperY() => CustomPaperValue(CustomY_TextBox.Text, _customPaperSizeY);

        /// <summary>
        /// The box's value while Custom is chosen, else the stored custom value.
        /// </summary>
        private double CustomPaperValue(string text, double stored_value)
        {
            double value;
            // Text typed in the boxes counts only while Custom is chosen. NumberStyles.Float
            // allows a sign, a decimal point and an exponent but no group separators. In en-US
            // "8.5" gives 8.5, while "8,5", an empty box or other text returns stored_value.
            if (PaperSize_Combo.Text == ApplicationConstants.PAPER_SIZE_CUSTOM && double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out value))
                return value;
            return stored_value;
        }
        /// <summary>
        /// Edits the current job's notes; they are written to the job only on OK.
        /// </summary>
        private void EditNotes_Button_Click(object sender, EventArgs e)
        {
            using (NotesEditor_Dialog notes_dlg = new NotesEditor_Dialog())
            {
                // The notes go to the dialog through a local copy passed by ref. A cancelled
                // dialog can change only that copy, never _currentJob.Notes.
                string notes = _currentJob.Notes;
                if (notes_dlg.ShowDialog(_context, this, _currentJob.Name, ref notes) == System.Windows.Forms.DialogResult.OK)
                {
                    _currentJob.Notes = notes;
                }
            }
        }
    }
}
