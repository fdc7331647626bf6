/*
 * Holds the constants, lookup lists, state fields, enums and the small grid-profile reference type
 * that the KFI field form's members share. Most string constants are the captions and option texts
 * the form shows, and several arrays are ordered so that an item's index or position maps to a
 * stored value. The private fields carry the field being edited, its index, the loading flag, the
 * active tab and recognition mode, and integration and zone state for the session.
 * GridProfileReference pairs a grid profile's name and uid with a display name that flags profiles
 * marked as not found.
 */
#region Using Directives

using System.Collections.Generic;
using System.Windows.Forms;
using GalmeVik.Common;
using GalmeVik.Integrations;
using GalmeVik.ProcessingInfo;
using AppContext = GalmeVik.Common.AppContext;
using GridProfile = PriraTor.AuthorityServer.Contracts.LineItems.GridProfile;
using GalmeVik.Controls;
using GalmeVik.Dialogs;
using GalmeVik.Logging;
using GalmeVik.Properties;
using PriraTor.Models;
using PriraTor.Settings;
using ImageGear.Formats;

#endregion Using Directives

namespace GalmeVik.Dialogs
{
    public partial class KFI_Field_Form : OIForm
    {
        #region Private Constants

        /// <summary>
        /// Captions for the recognition tabs, one for each RecognitionMode_Enum member other than
        /// None_Mode.
        /// </summary>
        private const string BCR_TAB_NAME = "Barcode";
        private const string DISCOVERY_TAB_NAME = "Discovery";
        private const string ICR_TAB_NAME = "ICR";
        private const string MICR_TAB_NAME = "MICR";
        private const string OCR_TAB_NAME = "OCR";
        private const string OMR_TAB_NAME = "OMR";
        private const string LINE_MARK_RECOGNITION_TAB_NAME = "Line Mark Recognition";

        private const string NEGATE_NONE = "None";
        private const string NEGATE_ALWAYS = "Always";
        private const string NEGATE_AUTO = "When Recognition Fails";
        /// <summary>
        /// The array order gives the option indexes: None is 0, Always is 1 and "When Recognition
        /// Fails" is 2.
        /// </summary>
        private static readonly string[] NEGATE_OPTIONS = { NEGATE_NONE, NEGATE_ALWAYS, NEGATE_AUTO };

        /// <summary>
        /// Display names of the field types; "Currency +" is a separate entry from "Currency", so
        /// the two compare as different strings.
        /// </summary>
        private const string FIELD_TYPE_GENERAL = "General";
        private const string FIELD_TYPE_CURRENCY = "Currency";
        private const string FIELD_TYPE_CURRENCY_PLUS = "Currency +";
        private const string FIELD_TYPE_DATE = "Date";
        private const string FIELD_TYPE_TIME = "Time";
        private const string FIELD_TYPE_EMAIL = "Email";
        private const string FIELD_TYPE_URL = "URL";
        private const string FIELD_TYPE_USA_PHONE = "USA Phone";
        private const string FIELD_TYPE_USA_SSN = "USA SSN";
        private const string FIELD_TYPE_REGEX = "Regular Expression";

        private const string TEXT_START = "Start of Text";
        private const string SELECT_TEXT = "Select Text";
        private const string TEXT_END = "End of Text";

        /// <summary>
        /// Format string with width as {0} and height as {1}; for example, values 120 and 40 give
        /// "Width: 120  Height: 40", with two spaces between the parts.
        /// </summary>
        private const string RULER_TEXT = "Width: {0}  Height: {1}";

        private const string CONNECTION_CATEGORY_ID = "Connection";
        private const string BROWSE_CATEGORY_ID = "Browse";
        /// <summary>
        /// The prefix includes its trailing dot.
        /// </summary>
        private const string BROWSE_SETTING_PREFIX = "Browse.";
        private const string ENABLE_BROWSE = "EnableBrowse";
        private const string BROWSE_ACTION_TYPE = "BrowseActionType";

        /// <summary>
        /// A one-item list holding only the "None" entry.
        /// </summary>
        private static readonly string[] NONE_ARRAY = { "None" };

        /// <summary>
        /// The sources before "None" in the previous-field list, in the order of their stored
        /// values -22 to -1 (-4 is no longer offered); see ConvertPreviousValueFieldToComboBoxIndex.
        /// </summary>
        private static readonly string[] COPY_ZONE_LOCATIONS =
        {
            "Pages In Batch", "Unique Daily Doc ID", "Pages In Document", "Image Base Filename + Image Base Number",
            "Image Base Number", "Image Base Filename", "Prompted Index Filename", "Operator Email Address",
            "Previous Profiled Record ID", "Unique Doc ID", "Batch Doc ID", "Batch Prefix + Suffix", "Batch Suffix",
            "Batch Prefix", "Job Name", "Operator Name", "Computer Name", "Foreground Window Title",
            "Import Path + File Name", "Import Folder/File Name", "Import File Name"
        };

        /// <summary>In FieldVariableTypes order.</summary>
        private static readonly string[] VARIABLE_TYPES = { "User", "Job" };

        /// <summary>FieldConditions from Equals on (index + 1).</summary>
        private static readonly string[] FIELD_CONDITIONS = { "Equals", "Not Equals" };

        /// <summary>Index 0 processes the field, index 1 skips it.</summary>
        private static readonly string[] FIELD_PROCESS_ACTIONS = { "Process this field if", "Skip this field if" };

        /// <summary>
        /// Shared "(None)" entry with an empty uid. Because NotFound stays false, its DisplayName
        /// is just "(None)".
        /// </summary>
        private static readonly GridProfileReference NONE_GRID_PROFILE = new GridProfileReference("(None)", "");

        #endregion

        #region Private Fields

        private AppContext _context;
        private Kfi _kfi;
        private DocumentKfi _kfiProcessingInfo;
        /// <summary>
        /// The field now being edited, with _currentFieldIndex as its position.
        /// </summary>
        private KfiField CurrentField;
        private int _currentFieldIndex;
        private ReplacePlaceholderSettings _replaceSettings;
        private IProgressManager _progressManager;
        /// <summary>
        /// Flag meant to be set while the form fills its controls.
        /// </summary>
        private bool _isLoading;
        private SelectedTabBackwardsCompatibility_Enum _currentTab;
        private RecognitionMode_Enum _recognitionMode;

        private string _primaryIntegration;
        private IIntegrationWrapper _currentIntegration;
        private IIntegrationKfiBrowseProvider _browseProvider;
        private IIntegrationSettings _browseSettings;
        private IIntegrationSettings _alternativeConnectionSettings;

        private int _zonePageNumber;
        private string _zoneFileName;
        private string _zoneLocations;
        private string _debugImageFilePath;
        private string _templateImagePath;
        private bool _usingRuler;
        private bool _rubberBandActive;

        private BarcodeTypeFlags _barcodeTypes;
        private DocumentKfiField _lastFieldTestInfo;
        private string[] _previousNumberedFieldNames;
        /// <summary>
        /// Created with the form, so it starts empty rather than null.
        /// </summary>
        private List<string> _displayListArray = new List<string>();
        private Placeholders _systemPlaceholders = Placeholders.System;
        private Placeholders _systemNonOutputPlaceholders = Placeholders.SystemExcludingOutput;
        /// <summary>
        /// Holds one panel for each enhancement; _currentEnhancementControl points at the panel now
        /// in use.
        /// </summary>
        private Dictionary<FieldEnhancements, FlowLayoutPanel> _enhancementControls = new Dictionary<FieldEnhancements, FlowLayoutPanel>();
        private FlowLayoutPanel _currentEnhancementControl;
        private Control _currentControl;
        private List<GridProfile> _authorityServerGridProfiles;
        private GridProfileReference _savedGridProfile;

        #endregion

        #region Private Enums

        /// <summary>
        /// Members take the implicit values 0 to 6, so No_Barcode is 0 and is the default.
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
        /// Format to Recognition_Tab take 0 to 3, and the later members have explicit numbers.
        /// Values 4 and 10 to 13 belong to no member, so casting one of them gives an unnamed
        /// value.
        /// </summary>
        private enum SelectedTabBackwardsCompatibility_Enum
        {
            Format_Tab,
            Value_Tab,
            Zone_Tab,
            Recognition_Tab,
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
        /// Bit-flag values. SZ_AllCharactersCS (255) includes each of the single-bit members 1, 2,
        /// 4, 8 and 32, whose combination is 47.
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

        /// <summary>
        /// A grid profile name and uid, plus a display name that is rebuilt whenever the not-found
        /// state changes.
        /// </summary>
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
                    // DisplayName is recomputed only when the value actually changes, so setting
                    // the same value again does nothing.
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
                NotFound = not_found;

                // Needed because _notFound starts false. When not_found is false, the NotFound
                // setter sees no change and skips UpdateDisplayName, which would leave DisplayName
                // null.
                UpdateDisplayName();
            }

            private void UpdateDisplayName()
            {
                // For example, Name "Invoices" with NotFound true gives "Invoices (not found)",
                // and with NotFound false gives "Invoices".
                DisplayName = Name + (NotFound ? " (not found)" : "");
            }
        }
    }
}
