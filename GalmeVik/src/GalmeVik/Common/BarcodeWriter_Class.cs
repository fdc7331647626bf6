/*
 * Builds a barcode image for COM callers from a stored settings object. It picks the value,
 * appends the suffix and optional check digits, then copies the settings onto a
 * `CreateBarcodeOptions`. It hands those options, with an unlocked `BarcodeXpress` control, to
 * `BarcodeUtil.CreateBarcode`, which fills in the image handle and error text.
 */
using System;
using System.Runtime.InteropServices;
using ZenviVia;
using Drarivan.BarcodeXpressSdk;

namespace GalmeVik.Common
{
    [Guid("06C1301A-03D6-47AE-96F2-0A0317B04F44")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class BarcodeWriter_Class : BarcodeWriter_ClassInterface
    {
        #region BarcodeWriter_ClassInterface Members

        public bool CreateBarcode(Barcode_Class barcode_settings, string barcode_value, ref IntPtr barcode_hdib, ref string error_message)
        {
            // Both ref outputs are cleared before any work, so the caller's variables never keep
            // values from an earlier call if something throws before the final helper call.
            barcode_hdib = IntPtr.Zero;
            error_message = "";

            // The control lives only for this call and is disposed when the block ends, after
            // `BarcodeUtil.CreateBarcode` has produced the handle.
            using (BarcodeXpress barcodeXpress_Control = new BarcodeXpress())
            {
                LicenseUtil.UnlockBarcodeXpressControl(barcodeXpress_Control);

                //use the barcode value if is has been supplied, otherwise, just use the default
                if (String.IsNullOrEmpty(barcode_value))
                {
                    barcode_value = barcode_settings.BarcodeValue;
                }

                // The suffix is appended before the checksum step, so any check digits are
                // computed over the value plus the suffix.
                barcode_value += barcode_settings.BarcodeSuffix;  //append suffix if any.

                if (!String.IsNullOrWhiteSpace(barcode_settings.ModuloValue))
                {
                    Checksum_Class checksum = new Checksum_Class();
                    // The modulo setting is reused as the check-digit length. The checksum type is
                    // fixed to Luhn here whatever that setting holds, and the weighting mask is
                    // passed straight through.
                    int check_digit_length = CommonFunctions.ForceConvertToInt32(barcode_settings.ModuloValue, 11);
                    barcode_value += checksum.GetChecksum(ChecksumValidationTypes.LuhnChecksum, barcode_value, check_digit_length, barcode_settings.ModuloWeightingMask);
                }

                CreateBarcodeOptions createBarcodeOptions = new CreateBarcodeOptions();

                createBarcodeOptions.Value = barcode_value;
                createBarcodeOptions.Type = BarcodeUtil.UnsortedStyleIndexToDrarivanBarcodeType(barcode_settings.BarcodeStyle);
                createBarcodeOptions.Height = barcode_settings.BarcodeHeight;
                createBarcodeOptions.BarSize = barcode_settings.BarcodeBarsize;
                createBarcodeOptions.ValueGap = barcode_settings.BarcodeValueGap;
                createBarcodeOptions.Width2D = barcode_settings.Width2D;
                createBarcodeOptions.Columns2D = barcode_settings.Columns2D;
                createBarcodeOptions.Rows2D = barcode_settings.Rows2D;
                createBarcodeOptions.ErrorCorrection2D = barcode_settings.ErrorCorrection2D;
                createBarcodeOptions.FontSize = barcode_settings.BarcodeTextFontSize;
                // Literal backslash-n sequences in the description become real line breaks in the
                // header text. A null description gives an empty header.
                createBarcodeOptions.Header = (barcode_settings.BarcodeDescription ?? "").Replace("\\n", Environment.NewLine); ;

                return BarcodeUtil.CreateBarcode(barcodeXpress_Control, createBarcodeOptions, out barcode_hdib, out error_message);
            }
        }

        #endregion
    }
}
