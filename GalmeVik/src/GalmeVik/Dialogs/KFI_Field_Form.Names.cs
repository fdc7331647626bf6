using System.Collections.Generic;
using PriraTor.Models;
using GalmeVik.Recognition;

namespace GalmeVik.Dialogs
{
    public partial class KFI_Field_Form
    {
        /// <summary>
        /// The advanced OCR filling methods in the order of ImageGearFillingMethod, so an entry's
        /// index in the combo is the value stored in OcrAdvancedFillingMethod.
        /// </summary>
        private static readonly string[] OCR_FILLING_METHODS = { "DEFAULT", "DRAFTDOT24", "DRAFTDOT9", "OCRA", "OCRB", "OMNIFONT" };

        /// <summary>The display name of an ICR field type; types without one of their own show as General.</summary>
        private static string IcrOcrFieldTypeToName(IcrFieldTypes field_type)
        {
            switch (field_type)
            {
                case IcrFieldTypes.IcrCurrencySimple: return FIELD_TYPE_CURRENCY;
                case IcrFieldTypes.IcrCurrencyPlus: return FIELD_TYPE_CURRENCY_PLUS;
                case IcrFieldTypes.IcrDate: return FIELD_TYPE_DATE;
                case IcrFieldTypes.IcrEmail: return FIELD_TYPE_EMAIL;
                case IcrFieldTypes.IcrRegularExpression: return FIELD_TYPE_REGEX;
                case IcrFieldTypes.IcrUsaSocialSecurityNumber: return FIELD_TYPE_USA_SSN;
                case IcrFieldTypes.IcrUsaTelephoneNumber: return FIELD_TYPE_USA_PHONE;
                case IcrFieldTypes.IcrTime: return FIELD_TYPE_TIME;
                case IcrFieldTypes.IcrUrl: return FIELD_TYPE_URL;
                default: return FIELD_TYPE_GENERAL;
            }
        }

        /// <summary>Shows the barcode types chosen for the field, by name.</summary>
        private void UpdateBarcodeTypesTextBox()
        {
            BarcodeTypes_TextBox.Text = string.Join(", ", BarcodeRecognition.BarcodeNamesFromTypes(_barcodeTypes));
        }
    }
}
