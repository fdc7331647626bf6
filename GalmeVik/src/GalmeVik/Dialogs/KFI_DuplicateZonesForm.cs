/*
 * Runs a modal dialog in which the user picks a source template, source and destination pages,
 * which zones to copy, and whether to include fields without fixed zones.
 * ShowKFIDuplicateZonesForm copies the caller's ref values into private fields, fills the template
 * list, and shows the form with SetupForm, which loads those fields into the controls. The control
 * events keep the fields in step with the user's choices. On OK, the fields and controls are
 * written back to the ref and out parameters. Choosing another template raises both page limits to
 * 99 and forces All Zones; choosing the current template again reruns SetupForm.
 */
using PriraTor.Collections.Extensions;
using GalmeVik.Common;
using System;
using System.Windows.Forms;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Dialogs
{
    public partial class KFI_DuplicateZonesForm : OIForm
    {
        #region Private Fields
        private PriraTor.Models.Kfi _currentKfi;
        private int _copyFromPage;
        private int _copyToPage;
        /// <summary>
        /// Holds the active radio choice. Each radio handler overwrites it, and it reaches the
        /// caller only on OK.
        /// </summary>
        private SelectedZonesForDuplication _selectedZonesToDuplicate;
        private bool _hasSelectedZones;
        /// <summary>
        /// Bit flags for the ticked type boxes, rebuilt from scratch by UpdateSelectedTypes.
        /// </summary>
        private DuplicationZoneTypes _duplicateZoneTypes;
        private bool _includeUnfixedZones;
        /// <summary>
        /// Page limits for the current template. SetupForm restores them after another template has
        /// raised the limits to 99.
        /// </summary>
        private int _pageFromMax;
        private int _pageToMax;
        /// <summary>
        /// Combo item that stands for the current template. On OK it is replaced by the current
        /// template's name.
        /// </summary>
        private string DEFAULT_TEMPLATE_NAME = "<Current Template>";
        #endregion

        #region Constructor
        public KFI_DuplicateZonesForm()
        {
            InitializeComponent();
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Returns the dialog result. The ref parameters change only on OK, and source_kfi_name
        /// stays empty otherwise.
        /// </summary>
        public DialogResult ShowKFIDuplicateZonesForm(AppContext context,
                                                    IWin32Window owner,
                                                    PriraTor.Models.Kfi current_kfi,
                                                    int last_page,
                                                    ref int copy_from_page, ref int copy_to_page,
                                                    ref SelectedZonesForDuplication selected_zones_to_duplicate,
                                                    ref DuplicationZoneTypes duplicate_zone_types,
                                                    ref bool include_unfixed_zones,
                                                    out string source_kfi_name)
        {
            // These fields must be set before LoadTemplateNamesCombobox runs. That method reads
            // _currentKfi.Name, and selecting its first item raises SelectedIndexChanged, which
            // runs SetupForm with these values.
            _currentKfi = current_kfi;
            _copyFromPage = copy_from_page;
            _copyToPage = copy_to_page;
            _selectedZonesToDuplicate = selected_zones_to_duplicate;
            // The caller passes Selected Zones only when zones are selected on the page.
            _hasSelectedZones = selected_zones_to_duplicate == SelectedZonesForDuplication.SelectedZones;
            _duplicateZoneTypes = duplicate_zone_types;
            _includeUnfixedZones = include_unfixed_zones;
            source_kfi_name = "";
            _pageFromMax = last_page;
            _pageToMax = last_page;

            LoadTemplateNamesCombobox();
            
            MireTo.DebugMessage("Showing KFI Duplicate Zones Form", PriraTor.Models.MessageSeverity.InfoDetail);
            DialogResult result = ShowDialog(context, owner, SetupForm);
            MireTo.DebugMessage("Closing KFI Duplicate Zones Form", PriraTor.Models.MessageSeverity.InfoDetail);

            if (result == DialogResult.OK)
            {
                // The page numbers are read from the spinners, because no field follows the user's
                // edits to them.
                copy_from_page = (int)CopyZonesFromPage_NumericUpDown.Value;
                copy_to_page = (int)CopyZonesToPage_NumericUpDown.Value;
                selected_zones_to_duplicate = _selectedZonesToDuplicate;
                duplicate_zone_types = _duplicateZoneTypes;
                include_unfixed_zones = IncludeHiddenZones_CheckBox.Checked;
                source_kfi_name = (CopyFromTemplate_ComboBox.Text == DEFAULT_TEMPLATE_NAME ? _currentKfi.Name : CopyFromTemplate_ComboBox.Text);
            }
            return result;
        }
        #endregion

        #region Private Methods
        private bool SetupForm()
        {
            try
            {
                // Maximum is set before Value because NumericUpDown throws when Value exceeds
                // Maximum. A copy_from_page above last_page still throws and lands in the catch,
                // so SetupForm returns false.
                CopyZonesFromPage_NumericUpDown.Maximum = (decimal)_pageFromMax;
                CopyZonesToPage_NumericUpDown.Maximum = (decimal)_pageToMax;
                CopyZonesFromPage_NumericUpDown.Value = (decimal)_copyFromPage;
                CopyZonesToPage_NumericUpDown.Value = (decimal)_copyToPage;
                IncludeHiddenZones_CheckBox.Checked = _includeUnfixedZones;

                // This runs after the check box is set because checking Selected Zones Only fires
                // its handler, which clears and disables IncludeHiddenZones_CheckBox.
                SelectDefaultZonesForDuplication();

                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        private void SelectDefaultZonesForDuplication()
        {
            switch (_selectedZonesToDuplicate)
            {
                case SelectedZonesForDuplication.SelectedZones:
                    SelectedZones_RadioButton.Checked = true;
                    SelectedZones_RadioButton.Enabled = true;
                    break;

                case SelectedZonesForDuplication.AllZones:
                    AllZones_RadioButton.Checked = true;
                    // All Zones leaves the selected-zones choice available only when zones are
                    // selected, also after the current template is chosen again.
                    SelectedZones_RadioButton.Enabled = _hasSelectedZones;
                    break;

                case SelectedZonesForDuplication.SelectedTypes:
                    SelectedTypes_RadioButton.Checked = true;

                    // The stored flags are copied first because each Checked change below fires
                    // UpdateSelectedTypes, which rebuilds _duplicateZoneTypes from the boxes. For
                    // example, with Fields | OmitZones stored and every box clear, ticking Fields
                    // leaves the field as Fields alone, and only this copy still holds OmitZones.
                    DuplicationZoneTypes storedTypes = _duplicateZoneTypes;
                    Fields_CheckBox.Checked = (storedTypes & DuplicationZoneTypes.Fields) == DuplicationZoneTypes.Fields;
                    OMRGroups_CheckBox.Checked = (storedTypes & DuplicationZoneTypes.OMRGroups) == DuplicationZoneTypes.OMRGroups;
                    RegistrationPoints_CheckBox.Checked = (storedTypes & DuplicationZoneTypes.RegistrationPoints) == DuplicationZoneTypes.RegistrationPoints;
                    OmitZones_CheckBox.Checked = (storedTypes & DuplicationZoneTypes.OmitZones) == DuplicationZoneTypes.OmitZones;
                    break;
            }
        }

        /// <summary>
        /// Puts the current-template entry first, then every other stored template name in natural
        /// order, skipping the current one with a case-insensitive compare.
        /// </summary>
        private void LoadTemplateNamesCombobox()
        {
            CopyFromTemplate_ComboBox.Items.Clear();

            CopyFromTemplate_ComboBox.Items.Add(DEFAULT_TEMPLATE_NAME);

            foreach (var kfiName in UserSettings.Kfis.Names.NaturalSort(StringComparison.CurrentCultureIgnoreCase))
            {
                if (!string.Equals(kfiName, _currentKfi.Name, StringComparison.CurrentCultureIgnoreCase))
                {
                    CopyFromTemplate_ComboBox.Items.Add(kfiName);
                }
            }

            // With the DropDownList style, setting Text selects the matching item, which is index
            // 0.
            CopyFromTemplate_ComboBox.Text = DEFAULT_TEMPLATE_NAME;
        }
        #endregion

        #region Control Events
        private void AllZoneTypes_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            bool isChecked = AllZones_RadioButton.Checked;

            Fields_CheckBox.Checked = isChecked;
            Fields_CheckBox.Enabled = !isChecked;

            OMRGroups_CheckBox.Checked = isChecked;
            OMRGroups_CheckBox.Enabled = !isChecked;

            RegistrationPoints_CheckBox.Checked = isChecked;
            RegistrationPoints_CheckBox.Enabled = !isChecked;
            
            OmitZones_CheckBox.Checked = isChecked;
            OmitZones_CheckBox.Enabled = !isChecked;
        }

        private void SelectedTypes_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The type boxes are usable only while this choice is checked; the designer starts the
            // panel disabled.
            ZoneTypes_FlowLayoutPanel.Enabled = SelectedTypes_RadioButton.Checked;

            _selectedZonesToDuplicate = SelectedZonesForDuplication.SelectedTypes;
        }

        private void SelectedZones_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            _selectedZonesToDuplicate = SelectedZonesForDuplication.SelectedZones;

            // Including fields without fixed zones is switched off and locked while only selected
            // zones are copied.
            IncludeHiddenZones_CheckBox.Enabled = !SelectedZones_RadioButton.Checked;
            if (SelectedZones_RadioButton.Checked)
                IncludeHiddenZones_CheckBox.Checked = false;
        }

        private void AllZones_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            _selectedZonesToDuplicate = SelectedZonesForDuplication.AllZones;
        }

        private void Fields_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            UpdateSelectedTypes();
        }

        private void OMRGroups_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            UpdateSelectedTypes();
        }

        private void RegistrationPoints_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            UpdateSelectedTypes();
        }

        private void OmitZones_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            UpdateSelectedTypes();
        }

        private void UpdateSelectedTypes()
        {
            // Starting from None drops the flags of unticked boxes. For example, Fields and
            // OmitZones ticked gives Fields | OmitZones.
            _duplicateZoneTypes = DuplicationZoneTypes.None;

            if (Fields_CheckBox.Checked)
                _duplicateZoneTypes = _duplicateZoneTypes | DuplicationZoneTypes.Fields;

            if (OMRGroups_CheckBox.Checked)
                _duplicateZoneTypes = _duplicateZoneTypes | DuplicationZoneTypes.OMRGroups;

            if (RegistrationPoints_CheckBox.Checked)
                _duplicateZoneTypes = _duplicateZoneTypes | DuplicationZoneTypes.RegistrationPoints;

            if (OmitZones_CheckBox.Checked)
                _duplicateZoneTypes = _duplicateZoneTypes | DuplicationZoneTypes.OmitZones;
        }

        private void CopyFromTemplate_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // On returning to the current template, SetupForm restores the page limits, the page
            // values and the saved zone choice from the fields. For All Zones it disables Selected
            // Zones Only again when nothing was selected.
            if (CopyFromTemplate_ComboBox.Text == DEFAULT_TEMPLATE_NAME)
            {
                SelectedZones_RadioButton.Enabled = true;
                SetupForm();
            }
            else
            {
                // For another template the pages are capped at a fixed 99 instead of last_page,
                // and only All Zones is offered.
                CopyZonesFromPage_NumericUpDown.Maximum = 99;
                CopyZonesToPage_NumericUpDown.Maximum = 99;
                SelectedZones_RadioButton.Enabled = false;
                AllZones_RadioButton.Checked = true;
            }
        }
        #endregion
    }
}
