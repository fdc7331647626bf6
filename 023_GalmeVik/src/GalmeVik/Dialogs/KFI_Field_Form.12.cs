#region Using Directives

using System.Windows.Forms;
using GalmeVik.Controls;
using GalmeVik.Dialogs;
using GalmeVik.Logging;
using GalmeVik.Properties;
using PriraTor.Infrastructure;
using PriraTor.Models;
using PriraTor.Plugin.Sdk.Components.Configuration;
using PriraTor.Settings;
using PriraTor.Settings.Serialisers.Json;
using ImageGear.Formats;

#endregion Using Directives

namespace GalmeVik.Dialogs
{
    public partial class KFI_Field_Form : OIForm
    {
        #region Private Enums

        /// <summary>
        /// Order sets the underlying values, with No_Barcode as 0, so inserting a member renumbers
        /// every member after it.
        /// </summary>
        private enum BarcodeTypeSelected
        {
            No_Barcode,
            Document1_Barcode1,
            Document1_Barcode2,
            Document2_Barcode1,
            Document2_Barcode2,
            Batch1_Barcode1,
            Batch1_Barcode2
        }

        private enum FieldDataType_Enum
        {
            AlphaNumeric_DataType,
            Numeric_DataType,
            Date_DataType,
            Grid_DataType
        }

        private enum RecognitionMode_Enum
        {
            None_Mode,
            BCR_Mode,
            ICR_Mode,
            OCR_Mode,
            Discovery_Mode,
            OMR_Mode,
            MICR_Mode,
            LineMark_Mode
        }

        /// <summary>
        /// Numbers of saved tab positions are kept as they are, so changing a value makes older
        /// saved selections open a different tab.
        /// </summary>
        private enum SelectedTabBackwardsCompatibility_Enum
        {
            Format_Tab,
            Value_Tab,
            Zone_Tab,
            Recognition_Tab,
            /// <summary>
            /// Values 4, 10 to 13 and anything past 19 are never named here, so a stored index of
            /// those values matches no tab.
            /// </summary>
            Enhancement_Tab = 5,
            Processing_Tab = 6,
            Output_Tab = 7,
            Automation_Tab = 8,
            Plugin_Tab = 9,
            WebDav_Tab = 14,
            Test_Tab = 15,
            AlternativeEDRMS_Tab = 16,
            GridSettings_Tab = 17,
            Exception_Tab = 18,
            Action_Tab = 19
        }

        /// <summary>
        /// Most values are single bits, but SZ_AllCharactersCS (255) and SZ_CurrencyCS (272 = 256 +
        /// 16) are not, so test them by equality rather than as one flag.
        /// </summary>
        private enum SmartZoneCharacterSetTypes_Enum
        {
            SZ_LowerCaseAlphaCS = 1,
            SZ_UpperCaseAlphaCS = 2,
            SZ_DigitsCS = 4,
            SZ_PunctuationCS = 8,
            SZ_ArithmeticSymbols = 32,
            SZ_AllCharactersCS = 255,
            SZ_CurrencyCS = 272
        }
        #endregion Private Enums

        private class GridProfileReference
        {
            private bool _notFound;

            public string DisplayName { get; private set; }
            public string Name { get; }
            public string Uid { get; }

            public bool NotFound
            {
                get => _notFound;
                set
                {
                    // Assigning the same value again does not rebuild DisplayName.
                    if (value != _notFound)
                    {
                        _notFound = value;

                        UpdateDisplayName();
                    }
                }
            }

            public GridProfileReference(string name, string uid, bool not_found = false)
            {
                Name = name;
                Uid = uid;
                // Going through the NotFound setter updates DisplayName only when the flag changes
                // from false, so the call below is still needed for the default case.
                NotFound = not_found;

                // This sets DisplayName even when not_found is false; without it DisplayName would
                // stay null.
                UpdateDisplayName();
            }

            /// <summary>
            /// With Name "Invoice Lines" and NotFound true, DisplayName becomes "Invoice Lines (not
            /// found)"; a null Name gives " (not found)".
            /// </summary>
            private void UpdateDisplayName()
            {
                DisplayName = Name + (NotFound ? " (not found)" : "");
            }
        }
    }
}
