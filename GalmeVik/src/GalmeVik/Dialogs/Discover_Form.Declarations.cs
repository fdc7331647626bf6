/*
 * Declares the shared state of the discovery dialog, the handling of the OK button, and the types
 * it shows and binds. These are the search-type names, the sample invoice-number patterns, the
 * field and profile being edited, the loading and moving flags, the running recognition task and
 * the OCR text from the last test. SaveChanges goes through SaveCurrentItem before StoreProfiles,
 * and OK closes the dialog only after that succeeds. ProfileConditionViewModel maps a profile's
 * single ActionType to an enable flag plus a Process or Skip choice, and maps it back. It raises
 * PropertyChanged so bound controls follow the operand and comparison settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using GalmeVik.Controls;
using GalmeVik.KFI;
using GalmeVik.ProcessingInfo;
using GalmeVik.Recognition;
using GalmeVik.Recognition.Discovery;
using AppContext = GalmeVik.Common.AppContext;
using PriraTor.Collections.Extensions;
using PriraTor.Models;
using GalmeVik.Common;

namespace GalmeVik.Dialogs
{
    public partial class Discover_Form : OIForm
    {
        // The search type entries of SearchType_ComboBox.
        private const string NO_SEARCH_TYPE = "None";
        /// <summary>
        /// These texts are matched exactly against SearchType_ComboBox.Text by SelectSearchTypeTab,
        /// so each must equal its combo box entry.
        /// </summary>
        private const string CONTENT_SIMPLE_SEARCH_TYPE = "Content (Simple)";
        private const string CONTENT_ADVANCED_SEARCH_TYPE = "Content (Advanced)";
        private const string SEARCH_TERMS_SEARCH_TYPE = "Search Terms";
        private const string INVOICE_ITEMS_SEARCH_TYPE = "Invoice Items";
        private const string WORD_POSITION_SEARCH_TYPE = "Word Position";

        // Sample "must contain" patterns offered by the regex drop-down: letters then digits,
        // digits with separators, and digits only.
        private const string INVOICE_NUMBER_REGEX_1 = @"^[A-Za-z]{1,4}[-/]?\d{3,}$";
        private const string INVOICE_NUMBER_REGEX_2 = @"^\d{2,}[-/]\d{2,}$";
        private const string INVOICE_NUMBER_REGEX_3 = @"^\d{4,}$";

        private AppContext _context;
        private Kfi _kfi;
        private KfiField _currentField;
        private ReplacePlaceholderSettings _replaceSettings;
        private DocumentKfiField _kfiProcessingInfo;
        private IProgressManager _progressManager;
        /// <summary>
        /// Set while controls are being filled from a profile, so the TextChanged and
        /// SelectedIndexChanged handlers ignore changes that did not come from the user.
        /// </summary>
        private bool _isLoading;
        /// <summary>
        /// True only during MoveSelectedDiscoveryProfile's remove and re-insert, so that pair can
        /// be told apart from a real delete and add.
        /// </summary>
        private bool _movingItem;
        private NavbarItem _commonSettingsItem;
        private NavbarItem _profilesCollectionItem;
        private NavbarItem _testItem;
        private List<ValidationTypeItem> _basicValidationTypes;
        private List<ValidationTypeItem> _businessNumberValidationTypes;
        private ProfileConditionViewModel _currentProfileConditionViewModel;
        /// <summary>
        /// Holds the recognition started by TestProfiles; FormClosing cancels the close while this
        /// task is not completed.
        /// </summary>
        private Task<FieldRecognitionResult> _fieldRecognitionTask;
        /// <summary>
        /// OCR lines of the last test, keyed by profile name; set to null when a test starts, and
        /// left null when the tested page has no discovery result.
        /// </summary>
        private Dictionary<string, OcrLineList> _previousOcrText;

        /// <summary>
        /// Saves the settings page being edited into its profile (or the common settings).
        /// </summary>
        private bool SaveChanges()
        {
            // When the current page cannot be saved, StoreProfiles is skipped and the caller gets
            // false.
            if (!SaveCurrentItem()) return false;
            StoreProfiles();
            return true;
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            // The dialog closes only on success, so a failed save leaves it open with the user's
            // edits intact.
            if (SaveChanges())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
        private class ValidationTypeItem
        {
            public string Name { get; set; }
            public TargetWordDataTypes DataType { get; set; }
            public BusinessNumberValidationTypes BusinessNumberType { get; set; }
            public string Tooltip { get; set; }
        }

        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
        private class DiscoverResult
        {
            public string ProfileName { get; set; }
            public bool IsPrimaryMatch { get; set; }
            public string Text { get; set; }
            public Rectangle Area { get; set; }
            public int Confidence { get; set; }
        }
        
        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
        private sealed class ProfileConditionViewModel : INotifyPropertyChanged
        {
            public event PropertyChangedEventHandler PropertyChanged;

            private bool _enableConditionalEvaluation;
            private DiscoveryActionTypes _processOrSkipAction;
            private string _leftOperand;
            private bool _useOcrTextAsLeftOperand;
            private DiscoveryComparisonsTypes _comparisonType;
            private List<string> _rightOperand;

            public bool EnableConditionalEvaluation
            {
                get { return _enableConditionalEvaluation; }
                set { SetPropertValue(ref _enableConditionalEvaluation, value); }
            }

            public DiscoveryActionTypes ProcessOrSkipAction
            {
                get { return _processOrSkipAction; }
                set { SetPropertValue(ref _processOrSkipAction, value); }
            }

            public string LeftOperand
            {
                get { return _leftOperand; }
                set { SetPropertValue(ref _leftOperand, value); }
            }

            public bool UseOcrTextForLeftOperand
            {
                get { return _useOcrTextAsLeftOperand; }
                set
                {
                    SetPropertValue(ref _useOcrTextAsLeftOperand, value);
                    // CanEditLeftOperand is derived from this flag, so bindings see its new value
                    // only through this explicit notification.
                    RaiseCanEditLeftOperandChanged();
                }
            }

            public bool CanEditLeftOperand
            {
                get { return !_useOcrTextAsLeftOperand; }
            }

            void RaiseCanEditLeftOperandChanged()
            {
                OnPropertyChanged("CanEditLeftOperand");
            }

            public DiscoveryComparisonsTypes ComparisonType
            {
                get { return _comparisonType; }
                set
                {
                    // The comparison decides which right-operand editor applies: InList enables
                    // the list and disables the text, while Exists disables both, so both Can
                    // events are raised.
                    SetPropertValue(ref _comparisonType, value);
                    RaiseCanEditRightOperandTextChanged();
                    RaiseCanEditRightOperandListChanged();
                }
            }

            public string RightOperandText
            {
                // The text form is the first list entry; it is null when there is no list and also
                // when the list is empty.
                get { var list = _rightOperand; return list == null ? null : list.FirstOrDefault(); }
                // Setting the text replaces the whole list with one item, so a list [a, b] set to
                // "c" becomes [c].
                set { RightOperandList = new List<string> {value}; }
            }

            void RaiseOnRightOperandTextChanged()
            {
                OnPropertyChanged("RightOperandText");
            }

            public bool CanEditRightOperandText
            {
                get { return !IsUnaryComparison() && !IsArrayComparison(); }
            }

            void RaiseCanEditRightOperandTextChanged()
            {
                OnPropertyChanged("CanEditRightOperandText");
            }

            public List<string> RightOperandList
            {
                get { return _rightOperand; }
                set
                {
                    // Equals compares list references here, so a new list with the same values
                    // still raises the event; RightOperandText is then announced, because it is
                    // read from this list.
                    SetPropertValue(ref _rightOperand, value);
                    RaiseOnRightOperandTextChanged();
                }
            }

            public bool CanEditRightOperandList
            {
                get { return IsArrayComparison(); }
            }

            void RaiseCanEditRightOperandListChanged()
            {
                OnPropertyChanged("CanEditRightOperandList");
            }

            public void OnEditRightOperandList(GalmeVik.Common.AppContext context, IWin32Window owner)
            {
                using (var form = new EditList_Form())
                {
                    // ToList gives the editor its own copy, so a cancelled edit leaves
                    // RightOperandList unchanged.
                    var list = RightOperandList.NonNull().ToList();

                    if (form.ShowDialog(context, owner, "Values To Compare", "", isSortable: true, isIndexed:false, isCopyable:true, list: ref list) == DialogResult.OK)
                    {
                        RightOperandList = list;
                    }
                }
            }
            
            public void Load(DiscoveryProfile profile)
            {
                // ActionType holds both the enable flag and the action; None and unknown values
                // load as disabled with Process preselected, so enabling later starts from
                // Process.
                switch (profile.ActionType)
                {
                    case DiscoveryActionTypes.None:
                        EnableConditionalEvaluation = false;
                        ProcessOrSkipAction = DiscoveryActionTypes.Process;
                        break;

                    case DiscoveryActionTypes.Process:
                        EnableConditionalEvaluation = true;
                        ProcessOrSkipAction = DiscoveryActionTypes.Process;
                        break;

                    case DiscoveryActionTypes.Skip:
                        EnableConditionalEvaluation = true;
                        ProcessOrSkipAction = DiscoveryActionTypes.Skip;
                        break;

                    default:
                        EnableConditionalEvaluation = false;
                        ProcessOrSkipAction = DiscoveryActionTypes.Process;
                        break;
                }

                LeftOperand = profile.LeftOperand;
                UseOcrTextForLeftOperand = profile.UseOcrTextForLeftOperand;
                ComparisonType = profile.ComparisonType;
                // A null operand stays null through the null-conditional; otherwise a new list is
                // built, so the view model does not hold the profile's own list.
                RightOperandList = profile.RightOperand?.ReplaceNullsWithEmpty().ToList();
            }

            public void Save(DiscoveryProfile profile)
            {
                // This is the inverse of Load: when disabled, the profile is saved as None
                // whatever action is selected.
                if (EnableConditionalEvaluation)
                {
                    profile.ActionType = ProcessOrSkipAction;
                }
                else
                {
                    profile.ActionType = DiscoveryActionTypes.None;
                }

                // Operands are written even while evaluation is disabled, so they are still there
                // when it is enabled again.
                profile.LeftOperand = LeftOperand;
                profile.UseOcrTextForLeftOperand = UseOcrTextForLeftOperand;
                profile.ComparisonType = ComparisonType;
                // A new list is written, so later edits in the view model do not change the saved
                // profile.
                profile.RightOperand = RightOperandList?.ReplaceNullsWithEmpty().ToList();
            }

            /// <summary>
            /// CallerMemberName fills in the calling property's name; the field is assigned and the
            /// event raised only when Equals says the value differs.
            /// </summary>
            void SetPropertValue<T>(ref T value, T new_value, [System.Runtime.CompilerServices.CallerMemberName] string property_name = null)
            {
                if (!Equals(new_value, value))
                {
                    value = new_value;
                    OnPropertyChanged(property_name);
                }
            }

            void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string property_name = null)
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property_name));
            }

            bool IsUnaryComparison()
            {
                // Exists and NotExists take no right operand, so CanEditRightOperandText is false
                // for them; CanEditRightOperandList is false as well, because they are not list
                // comparisons.
                switch (_comparisonType)
                {
                    case DiscoveryComparisonsTypes.Exists:
                    case DiscoveryComparisonsTypes.NotExists:
                        return true;
                }

                return false;
            }

            bool IsArrayComparison()
            {
                switch (_comparisonType)
                {
                    case DiscoveryComparisonsTypes.InList:
                    case DiscoveryComparisonsTypes.NotInList:
                        return true;
                }

                return false;
            }
        }
    }
}
