/*
 * Moves one field's discovery settings between the model and the dialog's controls. ShowDialog
 * stores the editing context and rebuilds the navbar with a Common Settings item, a Profiles
 * collection holding a deep copy of each non-null profile, and a Test item. It then loads the
 * common page before the modal loop starts. The load methods set _isLoading while they fill
 * controls and clear it in finally blocks, while the save methods write control values back and
 * return false on failure. Profile edits only reach the field when StoreProfiles replaces its list
 * with the navbar's copies. The small helpers keep out-of-range model values from reaching a
 * control by falling back to the first item or the nearest bound.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Models;
using GalmeVik.Common;
using GalmeVik.Controls;
using GalmeVik.ProcessingInfo;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Dialogs
{
    /// <summary>
    /// Opening the discovery dialog for one field, and moving the field's common discovery settings
    /// and each profile's settings between the model and the controls. The option controls the
    /// designer does not hold (common settings, invoice item type, word position) are made here.
    /// </summary>
    public partial class Discover_Form
    {
        /// <summary>
        /// These controls are built in code by CreateOptionControls, so they are null until the
        /// constructor has called it.
        /// </summary>
        private NumericUpDown ConfidenceThreshold_NumericUpDown;
        private ComboBox DiscoveryEngine_ComboBox;
        private TextBox DiscoveryLanguage_TextBox;
        private ComboBox SkipPagesLargerThan_ComboBox;
        private CheckBox UseCache_CheckBox;
        private CheckBox OptimisticPageSearch_CheckBox;
        private ComboBox InvoiceItemType_ComboBox;
        private ComboBox WordPositionY_ComboBox;
        private ComboBox WordPositionDataType_ComboBox;

        public Discover_Form()
        {
            InitializeComponent();
            // This must run after InitializeComponent, because it adds controls to the designer's
            // CommonSettings, InvoiceItem and WordPosition tab pages.
            CreateOptionControls();
            _currentProfileConditionViewModel = new ProfileConditionViewModel();

            SearchType_ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            // SaveProfileSettings compares SearchType_ComboBox.Text with these same constants, and
            // LoadProfileSettings selects them by enum, so the text of each entry is what links it
            // to a search type.
            SearchType_ComboBox.Items.AddRange(new object[] { NO_SEARCH_TYPE, CONTENT_SIMPLE_SEARCH_TYPE, CONTENT_ADVANCED_SEARCH_TYPE, SEARCH_TERMS_SEARCH_TYPE, INVOICE_ITEMS_SEARCH_TYPE, WORD_POSITION_SEARCH_TYPE });
            SearchZoneSize_ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            // The area entries are added in DiscoveryAreas order, because a profile's area is
            // saved and loaded as the combo box index.
            FillExpandToComboBox();
            FillValidationTypeComboBox();

            // Each direction item carries its flag; a profile's direction is the sum of the ticked ones.
            TargetWordSearchDirections_ListView.CheckBoxes = true;
            TargetWordSearchDirections_ListView.View = View.List;
            foreach (var direction in new[] { TargetWordSearchDirections.Right, TargetWordSearchDirections.Below, TargetWordSearchDirections.Left, TargetWordSearchDirections.Above })
            {
                // Below and Above get fixed captions, and Right and Left show the enum name. The
                // Tag holds the flag that TargetWordSearchDirection reads.
                TargetWordSearchDirections_ListView.Items.Add(new ListViewItem(direction == TargetWordSearchDirections.Below ? "Below" : direction == TargetWordSearchDirections.Above ? "Above" : direction.ToString()) { Tag = direction });
            }
        }

        /// <summary>
        /// Edits the discovery profiles and common discovery settings of field. On OK the field
        /// holds the edited profiles in the navbar's order.
        /// </summary>
        internal DialogResult ShowDialog(IWin32Window owner, Kfi kfi, KfiField field, AppContext context, ReplacePlaceholderSettings replace_settings,
            DocumentKfiField processing_info, IProgressManager progress_manager)
        {
            _kfi = kfi;
            _currentField = field;
            _context = context;
            _replaceSettings = replace_settings;
            _kfiProcessingInfo = processing_info;
            _progressManager = progress_manager;

            // The navbar is cleared and rebuilt on every call, so no items carry over from a
            // previous field.
            Settings_VerticalNavbar.Clear();
            _commonSettingsItem = Settings_VerticalNavbar.Items.Add("common", "Common Settings");
            _profilesCollectionItem = Settings_VerticalNavbar.Items.AddCollectionItem("profiles", "Profiles");
            foreach (var profile in (field.DiscoveryProfiles ?? new List<DiscoveryProfile>()).Where(p => p != null))
            {
                // Each profile is deep-cloned, so edits change only the copy held in the navbar
                // item until StoreProfiles writes the copies back.
                var profile_copy = profile.DeepClone();
                // The count of items already added is the new item's position, so the third
                // profile is named using index 2.
                SetDefaultProfileNameIfBlank(profile_copy, _profilesCollectionItem.Items.Count());
                PrepareDiscoveryProfileItem(_profilesCollectionItem.Items.AddCheckBoxItem("", profile_copy.Name, profile_copy.Enabled, profile_copy));
            }
            _profilesCollectionItem.Expand();
            _testItem = Settings_VerticalNavbar.Items.Add("test", "Test");

            // The common page is loaded explicitly through NavigateToItem, so its controls show
            // the field's values when the dialog first appears.
            Settings_VerticalNavbar.SelectedItem = _commonSettingsItem;
            NavigateToItem(_commonSettingsItem);

            return ShowDialog(owner);
        }

        /// <summary>
        /// Writes the navbar's profiles, in order, to the field being edited.
        /// </summary>
        private void StoreProfiles()
        {
            if (_currentField == null || _profilesCollectionItem == null) return;
            // OfType drops any item whose DataObject is not a DiscoveryProfile. The result is a
            // new list in navbar order, including disabled profiles.
            _currentField.DiscoveryProfiles = _profilesCollectionItem.Items.Select(item => item.DataObject).OfType<DiscoveryProfile>().ToList();
        }

        private void CreateOptionControls()
        {
            // The threshold is confined to 0 to 100. LoadCommonSettings clamps the stored value
            // into this range, because assigning a value outside Minimum and Maximum throws.
            ConfidenceThreshold_NumericUpDown = new NumericUpDown { Minimum = 0, Maximum = 100 };
            DiscoveryEngine_ComboBox = EnumComboBox<DiscoveryEngines>();
            DiscoveryLanguage_TextBox = new TextBox { Width = 160 };
            SkipPagesLargerThan_ComboBox = EnumComboBox<PaperSizes>();
            UseCache_CheckBox = new CheckBox { Text = "Use cached recognition results", AutoSize = true };
            OptimisticPageSearch_CheckBox = new CheckBox { Text = "Use optimistic page search", AutoSize = true };

            // The controls go into the first FlowLayoutPanel on the tab page if there is one, and
            // otherwise straight onto the tab page.
            var common_flow = CommonSettings_TabPage.Controls.OfType<FlowLayoutPanel>().FirstOrDefault() ?? (Control)CommonSettings_TabPage;
            AddLabelled(common_flow, "Confidence threshold", ConfidenceThreshold_NumericUpDown);
            AddLabelled(common_flow, "Discovery engine", DiscoveryEngine_ComboBox);
            AddLabelled(common_flow, "Language", DiscoveryLanguage_TextBox);
            AddLabelled(common_flow, "Skip pages larger than", SkipPagesLargerThan_ComboBox);
            common_flow.Controls.Add(UseCache_CheckBox);
            common_flow.Controls.Add(OptimisticPageSearch_CheckBox);

            InvoiceItemType_ComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 160 };
            // InvoiceItemTypeOption converts by index, so this order must match the
            // InvoiceItemTypes values.
            InvoiceItemType_ComboBox.Items.AddRange(new object[] { "Net Total", "Tax Total", "Gross Total" });
            var invoice_flow = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
            InvoiceItem_TabPage.Controls.Add(invoice_flow);
            AddLabelled(invoice_flow, "Invoice item", InvoiceItemType_ComboBox);

            WordPositionY_ComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 160 };
            // WordPositionYOption stores the selected index as an int, with 0 for Top and 1 for
            // Bottom.
            WordPositionY_ComboBox.Items.AddRange(new object[] { "Top", "Bottom" });
            WordPositionDataType_ComboBox = EnumComboBox<TargetDataTypes>();
            var word_position_flow = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
            WordPosition_TabPage.Controls.Add(word_position_flow);
            AddLabelled(word_position_flow, "Vertical position", WordPositionY_ComboBox);
            AddLabelled(word_position_flow, "Data type", WordPositionDataType_ComboBox);
        }

        private static ComboBox EnumComboBox<T>() where T : struct
        {
            var combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 160 };
            // Distinct removes repeated boxed values, so enum members that share a number appear
            // only once.
            combo.Items.AddRange(Enum.GetValues(typeof(T)).Cast<object>().Distinct().ToArray());
            return combo;
        }

        private static void AddLabelled(Control parent, string text, Control control)
        {
            parent.Controls.Add(new Label { Text = text, AutoSize = true, Margin = new Padding(3, 6, 3, 3) });
            parent.Controls.Add(control);
        }

        private static void SelectValue(ComboBox combo, object value)
        {
            combo.SelectedItem = value;
            // When value matches no item the index stays below zero, so the first item is chosen
            // instead. An empty combo box is left without a selection.
            if (combo.SelectedIndex < 0 && combo.Items.Count > 0) combo.SelectedIndex = 0;
        }

        private static decimal Clamp(NumericUpDown control, decimal value)
        {
            // For example, 150 with Maximum 100 gives 100, and -5 with Minimum 0 gives 0.
            return Math.Max(control.Minimum, Math.Min(control.Maximum, value));
        }

        private TargetWordSearchDirections TargetWordSearchDirection
        {
            get
            {
                // This adds up the flag values of the ticked items, so Right plus Below gives
                // their combined value. With nothing ticked it gives 0, which SaveProfileSettings
                // rejects before it reads this property.
                return (TargetWordSearchDirections)TargetWordSearchDirections_ListView.CheckedItems.Cast<ListViewItem>().Sum(item => (int)(TargetWordSearchDirections)item.Tag);
            }
            set
            {
                foreach (ListViewItem item in TargetWordSearchDirections_ListView.Items)
                {
                    var flag = (int)(TargetWordSearchDirections)item.Tag;
                    // An item is ticked only when every bit of its flag is present in value, so a
                    // combined value ticks each of its parts.
                    item.Checked = ((int)value & flag) == flag;
                }
            }
        }

        private InvoiceItemTypes InvoiceItemTypeOption
        {
            // With no selection the index is -1, which reads as 0, the first entry.
            get { return (InvoiceItemTypes)Math.Max(0, InvoiceItemType_ComboBox.SelectedIndex); }
            // An enum value past the last entry falls back to index 0.
            set { InvoiceItemType_ComboBox.SelectedIndex = (int)value < InvoiceItemType_ComboBox.Items.Count ? (int)value : 0; }
        }

        private int WordPositionYOption
        {
            get { return Math.Max(0, WordPositionY_ComboBox.SelectedIndex); }
            set { WordPositionY_ComboBox.SelectedIndex = value >= 0 && value < WordPositionY_ComboBox.Items.Count ? value : 0; }
        }

        private TargetDataTypes WordPositionDataTypeOption
        {
            // When nothing is selected the pattern match fails and the enum's default is returned.
            get { return WordPositionDataType_ComboBox.SelectedItem is TargetDataTypes value ? value : default(TargetDataTypes); }
            set { SelectValue(WordPositionDataType_ComboBox, value); }
        }

        private void LoadCommonSettings()
        {
            _isLoading = true;
            try
            {
                // Clamp keeps a stored threshold outside 0 to 100 from throwing when it is
                // assigned.
                ConfidenceThreshold_NumericUpDown.Value = Clamp(ConfidenceThreshold_NumericUpDown, _currentField.DiscoveryConfidenceThreshold);
                SelectValue(DiscoveryEngine_ComboBox, _currentField.DiscoveryEngine);
                DiscoveryLanguage_TextBox.Text = _currentField.DiscoveryLanguage ?? "";
                SelectValue(SkipPagesLargerThan_ComboBox, _currentField.DiscoverySkipPagesLargerThan);
                UseCache_CheckBox.Checked = _currentField.DiscoveryUseCache;
                OptimisticPageSearch_CheckBox.Checked = _currentField.DiscoveryUseOptimisticPageSearch;
            }
            finally
            {
                _isLoading = false;
            }
        }

        private bool SaveCommonSettings()
        {
            try
            {
                // The engine and paper size are written only when a value of the right enum type
                // is selected. Otherwise the field keeps its previous value.
                _currentField.DiscoveryConfidenceThreshold = (int)ConfidenceThreshold_NumericUpDown.Value;
                if (DiscoveryEngine_ComboBox.SelectedItem is DiscoveryEngines engine) _currentField.DiscoveryEngine = engine;
                _currentField.DiscoveryLanguage = DiscoveryLanguage_TextBox.Text;
                if (SkipPagesLargerThan_ComboBox.SelectedItem is PaperSizes paper_size) _currentField.DiscoverySkipPagesLargerThan = paper_size;
                _currentField.DiscoveryUseCache = UseCache_CheckBox.Checked;
                _currentField.DiscoveryUseOptimisticPageSearch = OptimisticPageSearch_CheckBox.Checked;
                return true;
            }
            catch (Exception ex)
            {
                // Any exception is logged and false is returned, which SaveCurrentItem turns into
                // a cancelled navigation.
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Fills the profile page from profile; the reverse of SaveProfileSettings.
        /// </summary>
        private void LoadProfileSettings(DiscoveryProfile profile)
        {
            _isLoading = true;
            try
            {
                ProfileName_TextBox.Text = profile.Name;

                // None, and any value not listed, shows as NO_SEARCH_TYPE.
                switch (profile.SearchType)
                {
                    case DiscoverySearchTypes.ContentSimple: SearchType_ComboBox.SelectedItem = CONTENT_SIMPLE_SEARCH_TYPE; break;
                    case DiscoverySearchTypes.ContentAdvanced: SearchType_ComboBox.SelectedItem = CONTENT_ADVANCED_SEARCH_TYPE; break;
                    case DiscoverySearchTypes.SearchTerms: SearchType_ComboBox.SelectedItem = SEARCH_TERMS_SEARCH_TYPE; break;
                    case DiscoverySearchTypes.InvoiceItems: SearchType_ComboBox.SelectedItem = INVOICE_ITEMS_SEARCH_TYPE; break;
                    case DiscoverySearchTypes.WordPosition: SearchType_ComboBox.SelectedItem = WORD_POSITION_SEARCH_TYPE; break;
                    default: SearchType_ComboBox.SelectedItem = NO_SEARCH_TYPE; break;
                }

                // The area preset fills the custom values; the stored custom values then follow.
                var area_index = (int)profile.DiscoverySearchArea;
                // A stored area outside the list falls back to index 0, which is Fixed.
                SearchZoneSize_ComboBox.SelectedIndex = area_index >= 0 && area_index < SearchZoneSize_ComboBox.Items.Count ? area_index : 0;
                SearchLeft_NumericUpDown.Value = Clamp(SearchLeft_NumericUpDown, profile.DiscoveryCustomSearchAreaLeft);
                SearchTop_NumericUpDown.Value = Clamp(SearchTop_NumericUpDown, profile.DiscoveryCustomSearchAreaTop);
                SearchRight_NumericUpDown.Value = Clamp(SearchRight_NumericUpDown, profile.DiscoveryCustomSearchAreaRight);
                SearchBottom_NumericUpDown.Value = Clamp(SearchBottom_NumericUpDown, profile.DiscoveryCustomSearchAreaBottom);

                // The condition view model fills its own controls from the profile.
                // SaveProfileSettings calls its Save counterpart.
                _currentProfileConditionViewModel.Load(profile);

                UseODBC_CheckBox.Checked = profile.PopulateDiscoverySearchStringsUsingODBC;
                UseOdbcSearchStringsAsRegex_CheckBox.Checked = profile.UseDiscoveryOdbcSearchStringsAsRegex;
                SubstituteOdbcMatchWithColumn_TextBox.Text = profile.DiscoverySubstituteOdbcMatchWithColumn ?? "";
                TargetWordContentContains_TextBox.Text = profile.TargetWordContentContains ?? "";

                InputReplaceRegex_CheckBox.Checked = profile.UseInputReplaceRegex;
                // Lists are shown joined by commas and are split on commas again when saved, so a
                // null list loads as an empty box and saves back as null.
                InputReplaceRegex_TextBox.Text = string.Join(",", profile.InputReplaceRegex ?? new List<string>());

                FindRegex_CheckBox.Checked = profile.TargetWordUseFindRegex;
                FindRegex_TextBox.Text = profile.TargetWordFindRegex ?? "";

                // Three entries share the BusinessNumber data type, so for that type the business
                // number type must match as well. When nothing matches, item 0 is used, which is
                // "(none)" after sorting.
                ValidationType_ComboBox.SelectedItem = ((IEnumerable<ValidationTypeItem>)ValidationType_ComboBox.DataSource)
                    .FirstOrDefault(i => i.DataType == profile.TargetWordDataType && (i.DataType != TargetWordDataTypes.BusinessNumber || i.BusinessNumberType == profile.BusinessNumberValidationType))
                    ?? ValidationType_ComboBox.Items[0];
                MustContainCustom_TextBox.Text = profile.TargetWordValidationRegex ?? "";
                DateFrom_TextBox.Text = profile.DiscoveryDateFrom ?? "";
                DateTo_TextBox.Text = profile.DiscoveryDateTo ?? "";

                // These numbers are shown as plain text and read back with int.Parse, so text that
                // is not a number makes the profile save fail.
                WordMinimumLength_TextBox.Text = profile.TargetWordMinimumLength.ToString();
                WordMaximumLength_TextBox.Text = profile.TargetWordMaximumLength.ToString();
                WordMinimumHeight_TextBox.Text = profile.TargetWordMinimumHeight.ToString();
                WordMaximumHeight_TextBox.Text = profile.TargetWordMaximumHeight.ToString();

                NumericRangeValidationMinimum_TextBox.Text = profile.NumericRangeValidationMinimum ?? "";
                NumericRangeValidationMaximum_TextBox.Text = profile.NumericRangeValidationMaximum ?? "";

                SkipRegex_CheckBox.Checked = profile.UseSkipRegex;
                SkipRegex_TextBox.Text = profile.SkipRegex ?? "";

                OutputReplaceRegex_CheckBox.Checked = profile.UseOutputReplaceRegex;
                OutputReplaceRegex_TextBox.Text = string.Join(",", profile.OutputReplaceRegex ?? new List<string>());

                ReverseSearch_CheckBox.Checked = profile.LocateWordsFromBottom;

                DesignWord_TextBox.Text = profile.TargetWordInstanceNumberDesign.ToString();
                RuntimeWord_TextBox.Text = profile.TargetWordInstanceNumberRuntime.ToString();
                // Setting the checkboxes raises ItemChecked, which colours the ticked items.
                TargetWordSearchDirection = profile.TargetWordSearchDirection;

                SearchTerms_TextBox.Text = profile.SearchTerms ?? "";
                PartialSearchMatch_CheckBox.Checked = profile.PartialSearchMatch;
                UseSearchTermsAsRegex_CheckBox.Checked = profile.UseSearchTermsAsRegex;
                ResultIncludesFoundSearchTerms_Checkbox.Checked = profile.ResultIncludesFoundSearchTerms;

                TargetReturnWordCount_TextBox.Text = profile.TargetReturnWordCount.ToString();
                StopWords_CheckBox.Checked = profile.ResultWordsStopAtGap;
                MinimumNumberOfGapCharacters_TextBox.Text = profile.MinimumNumberOfGapCharacters.ToString();

                TargetWordContains_TextBox.Text = profile.TargetWordContains ?? "";
                RemoveWordsMatching_TextBox.Text = profile.RemoveWordsMatching ?? "";
                SkipStrings_TextBox.Text = profile.SkipWordsContainingStrings ?? "";

                // A stored invoice item type beyond the three entries shows as the first one.
                InvoiceItemTypeOption = profile.DiscoveryInvoiceItemType;
                TaxRatePercentage_NumericUpDown.Value = Clamp(TaxRatePercentage_NumericUpDown, profile.DiscoveryInvoiceItemTaxRatePercentage);

                WordPositionYOption = profile.WordPositionYOption;
                WordPositionDataTypeOption = profile.WordPositionDataTypeOption;
                NumberOfWords_TextBox.Text = profile.WordPositionSearchNumberLimit.ToString();
                MinimumLength_TextBox.Text = profile.WordPositionMinLength.ToString();
                MaximumLength_TextBox.Text = profile.WordPositionMaxLength.ToString();
            }
            finally
            {
                _isLoading = false;
            }

            // These run after _isLoading is cleared, so the enabled states are worked out once
            // from the fully loaded values.
            SelectSearchTypeTab();
            UpdateSearchSettingsControls();
            UpdateSkipContentControls();
            UpdateValidateWordControls();
            UpdatePreProcessingControls();
            UpdatePreValidationControls();
        }
    }
}
