/*
 * Runs a modal dialog that edits how the current KFI in the settings object writes its index
 * output: default or custom CSV, default or custom XML, or no file, for each of two output files.
 * ShowKFICustomisedOutputForm stores the settings and code interface. SetupForm then loads field
 * names and per-file values into parallel arrays, selects output file 1 and ticks the stored
 * format's radio button, whose handler rebuilds the control states. The output-file combo box
 * moves values between the controls and the arrays through SaveControls and LoadControls,
 * validating first. Field names picked from the list are wrapped as <<name>> and inserted into the
 * header, data or footer box entered last, joined with the field separator.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GalmeVik.Common;
using GalmeVik.KFI;
using ZenviVia;

namespace GalmeVik.Dialogs
{
    public partial class KFI_CustomisedOutput_Form : Form
    {

        /// <summary>
        /// Per-output-file edit buffers. Each array below has one slot per output file: slot 0 for
        /// combo entry "1" and slot 1 for "2". LoadCustomData fills them from the KFI, SaveControls
        /// copies the visible controls into the slot of the file being left, and LoadControls
        /// copies a slot back into the controls.
        /// </summary>
        string[] _optionalOutputFolder = new string[OUTPUT_FILE_COUNT];
        bool[] _useFixedWidthFields = new bool[OUTPUT_FILE_COUNT];
        bool[] _excludeBlankFieldsFromXML = new bool[OUTPUT_FILE_COUNT];
        bool[] _useQuotedFields = new bool[OUTPUT_FILE_COUNT];
        /// <summary>
        /// _insertCustomHeader, _useCustomData and _appendCustomFooter hold each file's Prepend
        /// Headings, Insert Data Text and Append Footer check box states.
        /// </summary>
        bool[] _insertCustomHeader = new bool[OUTPUT_FILE_COUNT];
        bool[] _useCustomHeadingsAsUploadFieldNames = new bool[OUTPUT_FILE_COUNT];
        bool[] _useCustomData = new bool[OUTPUT_FILE_COUNT];
        bool[] _appendCustomFooter = new bool[OUTPUT_FILE_COUNT];

        string[] _fileExtension = new string[OUTPUT_FILE_COUNT];
        string[] _fieldSeparator = new string[OUTPUT_FILE_COUNT];
        string[] _groupSeparator = new string[OUTPUT_FILE_COUNT];
        /// <summary>
        /// Header, data and footer formats are held in the form returned by ConvertKFIToLongFormat,
        /// which is what the text boxes show and edit.
        /// </summary>
        string[] _customHeader = new string[OUTPUT_FILE_COUNT];
        string[] _customData = new string[OUTPUT_FILE_COUNT];
        string[] _customFooter = new string[OUTPUT_FILE_COUNT];


        /// <summary>
        /// Sets the size of every per-file array and the number of combo entries. The field
        /// initializers above can use it although it is declared later, because it is a constant.
        /// </summary>
        const int OUTPUT_FILE_COUNT = 2;
        /// <summary>
        /// Placeholder entries listed at the top of the field list. InsertFieldIntoTextBox compares
        /// inserted text with these and expands each one into a whole set of field names instead of
        /// inserting the placeholder.
        /// </summary>
        const string ALL_FIELDS_FIELD = "(All Fields)";
        const string SYSTEM_FIELDS_FIELD = "(All System Fields)";
        const string KFI_FIELDS_FIELD = "(All User Defined Fields)";
        const string ALL_GROUPS_FIELD = "(All Group Fields)";
        const string ALL_CONCAT_GROUPS_FIELD = "(All Concatenated Group Fields)";
        const string ALL_CONCAT_GROUPS_FIELD_EXPECTED_VALUE = "(All Concatenated Group Fields Expected Values)";
        const string ZONEIMAGE_FIELDS_FIELD = "(All Zone Image Fields)";
        PriraTorSettings_Class _settingsFile;
        int _parentFormHwnd;
        KfiCodeInterface _kfiCode;
        /// <summary>
        /// Name sets built once by LoadFields: the user-defined field names, the subset whose zone
        /// is used as an image, and the group names with their display prefixes. _allFields holds
        /// the system fields followed by the user-defined fields.
        /// </summary>
        string[] _zoneImageFields;
        string[] _kfiFields;
        string[] _groupFields;
        string[] _concatGroupFields;
        string[] _concatGroupFieldsExpectedValues;
        string[] _allFields;
        /// <summary>
        /// Which box receives inserted fields and which entries the field list shows. It is set
        /// only through SelectTextBox.
        /// </summary>
        LastTextBox_Enum _selectedTextbox;
        string[] _kfiSystemFields;
        /// <summary>
        /// Index of the output file whose values are currently in the controls. It stays -1 until
        /// the combo box first selects a file, and that value tells the combo handler there is
        /// nothing to save yet.
        /// </summary>
        int _previousFileIndex;


        /// <summary>
        /// AllEnabled makes the output controls editable and loads stored values. ViewOnly disables
        /// them and shows the default field layout, read-only, in the data box.
        /// </summary>
        enum DisplayType_Enum
        {
            DisplayOnly,
            ViewOnly,
            AllEnabled
        }

        enum LastTextBox_Enum
        {
            NothingSelected,
            DataSelected,
            HeaderSelected,
            FooterSelected,            
        }

        /// <summary>
        /// One value per format radio button. _selectedFormat holds the value last passed to
        /// UpdateFormatControls.
        /// </summary>
        enum FormatType_Enum
        {
            DefaultCSV,
            CustomCSV,
            DefaultXML,
            CustomXML,
            NoIndexFile
        }
        FormatType_Enum _selectedFormat;

        /// <summary>
        /// Selected indexes of the field list, captured when the list is refilled or loses focus.
        /// AddField reads it when the list itself reports no selection.
        /// </summary>
        ListView.SelectedIndexCollection _selectedFields;

        public KFI_CustomisedOutput_Form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fires inside ShowDialog, so it runs after SetupForm has already filled the controls.
        /// </summary>
        private void KFI_CustomisedOutput_Form_Load(object sender, EventArgs e)
        {
            this.SetupPriraTorForm( null);
        }

        /// <summary>
        /// Form settings are saved on every close, whether through Save, Cancel or the window's
        /// close box.
        /// </summary>
        private void KFI_CustomisedOutput_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.SaveFormSettings( _settingsFile);
        }

        /// <summary>
        /// Entry point. The three fields must be set before SetupForm, which reads the settings and
        /// the code interface, and SetupForm runs before ShowDialog so the dialog opens filled in.
        /// The result is OK only when Save succeeds through CloseForm; the Cancel button carries
        /// DialogResult.Cancel.
        /// </summary>
        public DialogResult ShowKFICustomisedOutputForm(PriraTorSettings_Class settings_file, int parent_form_hwnd,
            KfiCodeInterface kfi_code_interface)
        {
            _settingsFile = settings_file;
            _parentFormHwnd = parent_form_hwnd;
            _kfiCode = kfi_code_interface;

            Text = string.Format("{0} - KFI Customised Output", _settingsFile.ApplicationName);

            // Positions the window relative to the parent from the stored settings before it is
            // shown.
            Form_Code.PositionFormFromSettings(_settingsFile, this, _parentFormHwnd, FormStartPositions.NotDefined, "", true);

            SetupForm();

            return this.ShowDialog( parent_form_hwnd);
        }

        void SetupForm()
        {
            // With no file's values in the controls yet, the first combo selection loads file 1
            // without trying to save.
            _previousFileIndex = -1;

            // Order matters here. The field names and per-file arrays must exist before
            // FillOutputFileComboBox, whose selection change calls LoadControls on them. They must
            // also exist before SetIndexFormatType, whose radio handler rebuilds the field list
            // from them.
            LoadFields();

            LoadCustomData();

            FillOutputFileComboBox();

            SetIndexFormatType();

            // clear ListView selected text box
            SelectTextBox(LastTextBox_Enum.NothingSelected);

        }

        /// <summary>
        /// Makes the given box the insertion target, rebuilds the field list for it and recomputes
        /// which list controls and field-type buttons can be used. Fields, Groups, Groups Hits
        /// Combined and Zone Image Paths are offered only while the data box is the target. Groups
        /// and Groups Hits Combined also need the KFI to have OMR groups, and Zone Image Paths
        /// needs zone-image fields.
        /// </summary>
        void SelectTextBox(LastTextBox_Enum text_box_type)
        {
            _selectedTextbox = text_box_type;

            // Reset List View
            FillFieldListView(text_box_type);

            EnableDisableAddFieldControls();

            Fields_RadioButton.Enabled = text_box_type == LastTextBox_Enum.DataSelected &&
                InsertDataText_CheckBox.Checked && InsertDataText_CheckBox.Enabled;
            Groups_RadioButton.Enabled = text_box_type == LastTextBox_Enum.DataSelected &&
                _settingsFile.CurrentKFI.OMRGroups.Count > 0;
            GroupsHitsCombined_RadioButton.Enabled = text_box_type == LastTextBox_Enum.DataSelected &&
                _settingsFile.CurrentKFI.OMRGroups.Count > 0;
            ZoneImagePaths_RadioButton.Enabled = text_box_type == LastTextBox_Enum.DataSelected &&
                _zoneImageFields.Length > 0;
        }

        /// <summary>
        /// The field list and the Insert button are usable only when all of these hold: a custom
        /// CSV or custom XML format is selected, at least one of the four option check boxes is
        /// ticked, at least one of them is enabled, and a target box is set. With Default CSV
        /// selected, for example, the list stays disabled whatever is ticked.
        /// </summary>
        void EnableDisableAddFieldControls()
        {
            // Are we using custom data or headings or custom data
            bool enabled = _selectedFormat == FormatType_Enum.CustomCSV || _selectedFormat == FormatType_Enum.CustomXML;

            // make sure it is enabled
            enabled = enabled && (PrependHeadings_CheckBox.Checked || CustomHeadings_CheckBox.Checked || 
                InsertDataText_CheckBox.Checked || AppendFooter_CheckBox.Checked);
            enabled = enabled && (PrependHeadings_CheckBox.Enabled || CustomHeadings_CheckBox.Enabled ||
                InsertDataText_CheckBox.Enabled || AppendFooter_CheckBox.Enabled);
            // Leaving a text box does not reset the target, so this condition still holds after
            // focus moves to the list.
            enabled = enabled && _selectedTextbox != LastTextBox_Enum.NothingSelected;
            Field_ListView.Enabled = enabled;
            InsertFields_Button.Enabled = enabled;

        }

        /// <summary>
        /// Rebuilds the list for the target box and the checked field-type button, then reselects
        /// the previously selected position. When the target is not the data box and System and
        /// Combination Fields is not checked, the list keeps its old contents.
        /// </summary>
        void FillFieldListView(LastTextBox_Enum text_box_type)
        {
            int selected_index = GetSelectedListViewIndex(Field_ListView);

            if (text_box_type == LastTextBox_Enum.DataSelected || SystemAndCombinationFields_RadioButton.Checked)
            {
                // Data Box or System and Combination fields

                if (SystemAndCombinationFields_RadioButton.Checked)
                {
                    // The system fields are filled first and placeholders are inserted ahead of
                    // them by position. For the data box, with groups and zone images present, the
                    // list reads: All Fields, All System Fields, All User Defined Fields, All
                    // Group Fields, All Concatenated Group Fields, All Zone Image Fields, File MD5
                    // Hash at index 6, then the system fields, then the six barcode entries at the
                    // end.
                    Field_ListView.FillListView(_kfiSystemFields, true, false);
                    switch (text_box_type)
                    {
                        case LastTextBox_Enum.DataSelected:
                            // Insert Fields Types in listview (at front)
                            Field_ListView.Items.Insert(0, ALL_FIELDS_FIELD);
                            Field_ListView.Items.Insert(1, SYSTEM_FIELDS_FIELD);
                            Field_ListView.Items.Insert(2, KFI_FIELDS_FIELD);

                            // index tracks the next insert position, so the optional placeholders
                            // stay together and the MD5 entry follows whichever were added.
                            // Without groups or zone images the MD5 entry lands at index 3.
                            int index = 3;
                            if (_settingsFile.CurrentKFI.OMRGroups.Count > 0)
                            {
                                Field_ListView.Items.Insert(index, ALL_GROUPS_FIELD);
                                index++;
                                Field_ListView.Items.Insert(index, ALL_CONCAT_GROUPS_FIELD);
                                index++;
                            }
                            if (_zoneImageFields.Length > 0)
                            {
                                Field_ListView.Items.Insert(index, ZONEIMAGE_FIELDS_FIELD);
                                index++;
                            }

                            // file md5 hash
                            Field_ListView.Items.Insert(index, "(File MD5 Hash)");

                            Field_ListView.Items.Add("(Barcode Doc1 Value1)");
                            Field_ListView.Items.Add("(Barcode Doc1 Value2)");
                            Field_ListView.Items.Add("(Barcode Doc2 Value1)");
                            Field_ListView.Items.Add("(Barcode Doc2 Value2)");
                            Field_ListView.Items.Add("(Barcode Batch Value1)");
                            Field_ListView.Items.Add("(Barcode Batch Value2)");

                            break;
                        // The footer list puts All System Fields before the system fields and a
                        // record-count entry after them. Other targets get only the All System
                        // Fields placeholder.
                        case LastTextBox_Enum.FooterSelected:
                            Field_ListView.Items.Add("(Record Count)");
                            Field_ListView.Items.Insert(0, SYSTEM_FIELDS_FIELD);
                            break;
                        default:
                            Field_ListView.Items.Insert(0, SYSTEM_FIELDS_FIELD);
                            break;
                    }
                }
                else if (Fields_RadioButton.Checked)
                {
                    // Reads the names from the KFI at fill time rather than from the cached
                    // _kfiFields.
                    string[] kfi_fields = _settingsFile.CurrentKFI.Fields.Names.Clean();
                    Field_ListView.FillListView(kfi_fields, true, false);
                }
                else if (Groups_RadioButton.Checked)
                {
                    Field_ListView.FillListView(_groupFields, true, false);
                }
                else if (GroupsHitsCombined_RadioButton.Checked)
                {
                    // Two calls, differing only in their second argument, load the hits-combined
                    // group names and then their expected-value names.
                    Field_ListView.FillListView(_concatGroupFields, true, false);
                    Field_ListView.FillListView(_concatGroupFieldsExpectedValues, false, false);
                }
                else if (ZoneImagePaths_RadioButton.Checked)
                {
                    Field_ListView.FillListView(_zoneImageFields, true, false);
                }
            }


            // reselect the previously selected item
            if (Field_ListView.Items.Count > selected_index && selected_index >= 0)
            {
                // Reselection goes by position only. If the list contents changed, the same index
                // may now hold a different name; an index past the end of the new list is ignored.
                Field_ListView.Items[selected_index].Selected = true;
            }

            _selectedFields = Field_ListView.SelectedIndices;
        }

        /// <summary>
        /// Returns the index of the first selected item, or -1 when nothing is selected or the list
        /// is empty.
        /// </summary>
        int GetSelectedListViewIndex(ListView list_view)
        {
            for (int i = 0; i < list_view.Items.Count; i++)
            {
                if (list_view.Items[i].Selected)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Ticks the radio button for the KFI's stored format, tested in priority order: no output
        /// file, custom XML, XML, custom CSV, and otherwise default CSV. If several flags are set,
        /// the earliest one wins. Ticking fires that button's CheckedChanged handler, which runs
        /// UpdateFormatControls.
        /// </summary>
        void SetIndexFormatType()
        {
            if (_settingsFile.CurrentKFI.NoOutputFile)
            {
                NoIndexFile_RadioButton.Checked = true;
            }
            else if (_settingsFile.CurrentKFI.OutputKFIAsCustomXMLFormat)
            {
                CustomXMLFormat_RadioButton.Checked = true;
            }
            else if (_settingsFile.CurrentKFI.OutputKFIAsXML)
            {
                DefaultXMLFormat_RadioButton.Checked = true;
            }
            else if (_settingsFile.CurrentKFI.OutputKFIAsCustomFormat)
            {
                CustomCSVFormat_RadioButton.Checked = true;
            }
            else
            {
                DefaultCSVFormat_RadioButton.Checked = true;
            }
        }

        /// <summary>
        /// Builds the cached name arrays used by the list and by placeholder expansion. Any
        /// exception is passed to MireTo.DebugError, and arrays not yet reached keep whatever they
        /// held before, which may be null.
        /// </summary>
        void LoadFields()
        {
            try
            {
                // Get Custom fields and display
                _kfiFields = _settingsFile.CurrentKFI.Fields.Names.Clean();

                _zoneImageFields = new string[0];

                // Walks the field collection by position, up to the length of the cleaned name
                // list, and collects the names of fields with UseZoneAsImage set.
                for (int i = 0; i < _kfiFields.Length; i++)
                {
                    KFI_Field_Class kfiField = _settingsFile.CurrentKFI.Fields.get_item_index(ref i);
                    if (kfiField.UseZoneAsImage)
                    {
                        ArrayCode.Append(ref _zoneImageFields, kfiField.Name);
                    }
                }

                // Get KFI Groups
                _groupFields = _settingsFile.CurrentKFI.OMRGroups.Names.Clean().Select(n => "Group - " + n).ToArray();
                // Each group name gets a display prefix. A group Q1, for example, gives Group -
                // Q1, Group Hits Combined - Q1 and Group Hits Combined Expected Value - Q1, and
                // these prefixed strings are what gets placed between << and >>.
                _concatGroupFields = _settingsFile.CurrentKFI.OMRGroups.Names.Clean().Select(n => "Group Hits Combined - " + n).ToArray();
                _concatGroupFieldsExpectedValues = _settingsFile.CurrentKFI.OMRGroups.Names.Clean().Select(n => "Group Hits Combined Expected Value - " + n).ToArray();

                // Get KFI OS Fields and display
                LoadKFISystemFields();

                // All Fields therefore expands to the system fields first, then the user-defined
                // fields.
                _allFields = _kfiSystemFields.Combine<string>( _kfiFields);
            }
            catch (Exception x)
            {
                MireTo.DebugError( x);
            }
        }

        void LoadKFISystemFields()
        {
            ZenviVia.PublicConstants_Class PUB_CONSTS = new ZenviVia.PublicConstants_Class();
            _kfiSystemFields = PUB_CONSTS.KFI_SYSTEM_FIELDS.Clean();
        }

        /// <summary>
        /// Returns the first five system fields, the set used for the read-only default data
        /// layout. The constant list needs at least five entries, otherwise the indexing throws.
        /// </summary>
        string[] GetDefaultKFISystemFields()
        {
            string[] defaultSystemFields = new string[0];
            string[] kfiSystemFields;
            ZenviVia.PublicConstants_Class PUB_CONSTS = new ZenviVia.PublicConstants_Class();
            kfiSystemFields = PUB_CONSTS.KFI_SYSTEM_FIELDS.Clean();

            for (int i = 0; i < 5; i++)
            {
                ArrayCode.Append(ref defaultSystemFields, kfiSystemFields[i]);
            }

            return defaultSystemFields;
        }

        /// <summary>
        /// Copies each per-file setting from the KFI into the edit buffers for both output files,
        /// passing the header, data and footer formats through ConvertKFIToLongFormat. The group
        /// separator setting is a list indexed by file, so it needs one entry per output file. A
        /// shorter list throws inside the loop, and after logging the remaining slots stay
        /// unfilled.
        /// </summary>
        void LoadCustomData()
        {
            try
            {
                KFI_Class kfi = _settingsFile.CurrentKFI;
                string[] groupSeparator = _settingsFile.CurrentKFI.GroupSeparator.Clean();
                for (int i = 0; i < OUTPUT_FILE_COUNT; i++)
                {

                    _optionalOutputFolder[i] = _settingsFile.CurrentKFI.get_KFIOptionalOutputFolder(i);
                    _useFixedWidthFields[i] = _settingsFile.CurrentKFI.get_UseFixedWidthFields(i);
                    _excludeBlankFieldsFromXML[i] = _settingsFile.CurrentKFI.get_ExcludeBlankFieldsFromXML(i);
                    _useQuotedFields[i] = _settingsFile.CurrentKFI.get_UseQuotedFields(i);
                    _insertCustomHeader[i] = _settingsFile.CurrentKFI.get_UseKFIOutputIndexHeaderRecordFormat(i);
                    _useCustomHeadingsAsUploadFieldNames[i] = _settingsFile.CurrentKFI.get_UseCustomHeadingsAsUploadFieldNames(i);
                    _useCustomData[i] = _settingsFile.CurrentKFI.get_UseKFIOutputIndexDataRecordFormat(i);
                    _appendCustomFooter[i] = _settingsFile.CurrentKFI.get_UseKFIOutputIndexTrailerRecordFormat(i);

                    _fileExtension[i] = _settingsFile.CurrentKFI.get_KFIOutputFileExtension(i);
                    _fieldSeparator[i] = _settingsFile.CurrentKFI.get_KFIOutputFieldDelimiter(i);
                    _groupSeparator[i] = groupSeparator[i];

                    _customHeader[i] = _kfiCode.ConvertKFIToLongFormat(_settingsFile.CurrentKFI.get_KFIOutputIndexHeaderRecordFormat(i), ref kfi);
                    _customData[i] = _kfiCode.ConvertKFIToLongFormat(_settingsFile.CurrentKFI.get_KFIOutputIndexDataRecordFormat(i), ref kfi);
                    _customFooter[i] = _kfiCode.ConvertKFIToLongFormat(_settingsFile.CurrentKFI.get_KFIOutputIndexTrailerRecordFormat(i), ref kfi);
                }
            }
            catch (Exception x)
            {
                MireTo.DebugError(x);
            }
        }

        /// <summary>
        /// Lists the files as 1 and 2. Setting SelectedIndex to 0 fires the change handler, which
        /// on first use loads file 1's buffers into the controls.
        /// </summary>
        void FillOutputFileComboBox()
        {
            OutputFile_ComboBox.Items.Clear();
            for (int i = 1; i <= OUTPUT_FILE_COUNT; i++)
            {
                OutputFile_ComboBox.Items.Add(i.ToString());
            }

            OutputFile_ComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Sets the enabled state and values of the output-detail controls for a display mode. In
        /// every mode it selects file 1, which fires the combo handler and may first save the
        /// controls into the previous file's slot. In AllEnabled mode the check boxes take file 1's
        /// stored KFI values and the text boxes take the buffer values; in ViewOnly mode fixed
        /// defaults are shown.
        /// </summary>
        void EnableControls(DisplayType_Enum display_type)
        {
            int fileIndex = 0;

            bool enabled = display_type == DisplayType_Enum.AllEnabled;
            bool also_enabled = display_type == DisplayType_Enum.ViewOnly;

            // The details group is re-enabled here. Only the No Index File branch, which skips
            // this method, disables it.
            OutputFileDetails_GroupBox.Enabled = true;
            OutputFile_ComboBox.SelectedIndex = 0;

            OutputFile_Label.Enabled = enabled;
            OutputFile_ComboBox.Enabled = enabled;
            OptionalOutputFolder_Label.Enabled = enabled;
            OptionalOutputFolder_TextBox.Enabled = enabled;
            OutputBrowse_Button.Enabled = enabled;
            FileExtension_Label.Enabled = enabled;
            FileExtension_TextBox.Enabled = enabled;
            // Disabled modes show txt and a comma separator as the defaults.
            FileExtension_TextBox.Text = enabled ?
                _settingsFile.CurrentKFI.get_KFIOutputFileExtension(fileIndex) : "txt";
            FieldSeparator_Label.Enabled = enabled;
            FieldSeparator_TextBox.Enabled = enabled;
            FieldSeparator_TextBox.Text = enabled ?
                _settingsFile.CurrentKFI.get_KFIOutputFieldDelimiter(fileIndex) : ",";
            string[] groupSeparator = _settingsFile.CurrentKFI.GroupSeparator.Clean();
            GroupSeparator_Label.Enabled= enabled;
            GroupSeparator_TextBox.Enabled = enabled;
            // Reads the first group separator entry, which is file 1's.
            GroupSeparator_TextBox.Text = enabled ? groupSeparator[0] : ",";
            FixedWidthFields_CheckBox.Enabled = enabled;
            FixedWidthFields_CheckBox.Checked = enabled &&
                _settingsFile.CurrentKFI.get_UseFixedWidthFields(fileIndex);
            // Exclude Blank Fields can be edited only in ViewOnly mode with Default XML ticked. It
            // shows the stored value for either XML format.
            ExcludeBlankFieldsFromXML_CheckBox.Enabled = also_enabled && DefaultXMLFormat_RadioButton.Checked;
            ExcludeBlankFieldsFromXML_CheckBox.Checked = 
                (DefaultXMLFormat_RadioButton.Checked || CustomXMLFormat_RadioButton.Checked) &&
                _settingsFile.CurrentKFI.get_ExcludeBlankFieldsFromXML(fileIndex);
            QuotedFields_CheckBox.Enabled = enabled;
            QuotedFields_CheckBox.Checked = enabled &&
                _settingsFile.CurrentKFI.get_UseQuotedFields(fileIndex);
            PrependHeadings_CheckBox.Enabled = enabled;
            PrependHeadings_CheckBox.Checked = enabled &&
                _settingsFile.CurrentKFI.get_UseKFIOutputIndexHeaderRecordFormat(fileIndex);
            CustomHeadings_CheckBox.Enabled = enabled;
            CustomHeadings_CheckBox.Checked = enabled &&
                _settingsFile.CurrentKFI.get_UseCustomHeadingsAsUploadFieldNames(fileIndex);
            UseDataColumnHeadings_Button.Enabled = enabled &&
                (PrependHeadings_CheckBox.Checked || CustomHeadings_CheckBox.Checked);
            // The header box depends only on the two heading check boxes, and both stay unticked
            // unless the mode is AllEnabled.
            CustomHeader_TextBox.Enabled = PrependHeadings_CheckBox.Checked || CustomHeadings_CheckBox.Checked;
            CustomHeader_TextBox.Text = enabled ? _customHeader[0] : "";
            InsertDataText_CheckBox.Enabled = enabled;
            // In ViewOnly mode Insert Data Text is forced on, so the read-only data box shows the
            // default layout.
            InsertDataText_CheckBox.Checked = enabled ?
                _settingsFile.CurrentKFI.get_UseKFIOutputIndexDataRecordFormat(fileIndex) : also_enabled;
            // The data box is enabled in both modes when data text is on, but ViewOnly makes it
            // read-only so the layout can be read and scrolled without being edited.
            CustomDataFormat_TextBox.Enabled = (enabled || also_enabled) && InsertDataText_CheckBox.Checked;
            CustomDataFormat_TextBox.ReadOnly = also_enabled;

            if (enabled)
            {
                CustomDataFormat_TextBox.Text = _customData[0];
            }
            else if (also_enabled)
            {
                // The default layout is the first five system fields followed by every
                // user-defined field, each wrapped in << >> and comma-joined. With system fields
                // S1 to S5 and user fields A and B it gives
                // <<S1>>,<<S2>>,<<S3>>,<<S4>>,<<S5>>,<<A>>,<<B>>. With no user fields kfiData
                // stays empty, so no trailing comma appears.
                string defaultCustomData = string.Join(">>,<<", GetDefaultKFISystemFields());
                string kfiData = "";
                if (_kfiFields.Length > 0)
                {
                    kfiData = string.Format(",<<{0}>>", String.Join(">>,<<", _kfiFields));
                }
                CustomDataFormat_TextBox.Text = String.Format("<<{0}>>{1}", defaultCustomData, kfiData);
            }
            else
            {
                CustomDataFormat_TextBox.Text = "";
            }

            AppendFooter_CheckBox.Enabled = enabled;
            AppendFooter_CheckBox.Checked = enabled &&
                _settingsFile.CurrentKFI.get_UseKFIOutputIndexTrailerRecordFormat(fileIndex);
            CustomFooter_TextBox.Enabled = AppendFooter_CheckBox.Checked;
            CustomFooter_TextBox.Text = enabled ? _customFooter[0] : "";

            AvailableFields_GroupBox.Enabled = enabled;
            Field_ListView.Enabled = enabled;
            InsertFields_Button.Enabled = enabled;
            // System and Combination Fields is offered only when a header, data or footer option
            // is both available and ticked. The group and zone buttons start disabled until
            // SelectTextBox makes the data box the target.
            SystemAndCombinationFields_RadioButton.Enabled = UsingCustomFields();
            Fields_RadioButton.Enabled = InsertDataText_CheckBox.Enabled && InsertDataText_CheckBox.Checked;
            Groups_RadioButton.Enabled = false;
            GroupsHitsCombined_RadioButton.Enabled = false;
            ZoneImagePaths_RadioButton.Enabled = false;
        }

        /// <summary>
        /// True when at least one of the four option check boxes is enabled and at least one is
        /// ticked; these need not be the same box.
        /// </summary>
        bool UsingCustomFields()
        {
            bool oneRadioButtonIsEnabled = PrependHeadings_CheckBox.Enabled || InsertDataText_CheckBox.Enabled ||
                AppendFooter_CheckBox.Enabled || CustomHeadings_CheckBox.Enabled;
            bool oneRadioButtonIsChecked = PrependHeadings_CheckBox.Checked || InsertDataText_CheckBox.Checked || AppendFooter_CheckBox.Checked || CustomHeadings_CheckBox.Checked;
            if (oneRadioButtonIsEnabled)
            {
                return oneRadioButtonIsChecked;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Applies a format choice. It records the format, keeps the combo on the current file,
        /// hides the details group for No Index File and clears the insertion target, then sets
        /// control states for the format. The radio handlers do not test Checked, so switching
        /// formats calls this for the button being cleared as well as for the one being ticked.
        /// </summary>
        void UpdateFormatControls(FormatType_Enum format_type)
        {
            _selectedFormat = format_type;

            if (OutputFile_ComboBox.Enabled)
            {
                // Maps the combo text "2" to index 1 and any other text to 0. Setting
                // _previousFileIndex before SelectedIndex makes the combo handler see no change,
                // so nothing is saved or reloaded here.
                _previousFileIndex = (OutputFile_ComboBox.Text == "2") ? 1 : 0;
                OutputFile_ComboBox.SelectedIndex = _previousFileIndex;
            }

            // Reset before the switch; only the Default XML branch turns it back on.
            ExcludeBlankFieldsFromXML_CheckBox.Enabled = false;

            OutputFileDetails_GroupBox.Visible = format_type != FormatType_Enum.NoIndexFile;

            // clear ListView selected text box
            SelectTextBox(LastTextBox_Enum.NothingSelected);

            switch (format_type)
            {
                case FormatType_Enum.DefaultCSV:
                    {
                        EnableControls(DisplayType_Enum.ViewOnly);

                        Main_ToolTip.SetToolTip(CustomDataFormat_TextBox,
                            "These are the default KFI fields that will appear in CSV format in the output index file");
                    }
                    break;
                case FormatType_Enum.CustomCSV:
                    {
                        _previousFileIndex = 0; //so if they change the format after selecting this tab it doesn't copy to more than one tab

                        EnableControls(DisplayType_Enum.AllEnabled);
                    }
                    break;

                case FormatType_Enum.DefaultXML:
                    {
                        EnableControls(DisplayType_Enum.ViewOnly);

                        Main_ToolTip.SetToolTip(CustomDataFormat_TextBox,
                            "These are the default KFI fields that will appear in XML format in the output index file");

                        // Default XML locks the extension to xml, on top of the view-only defaults
                        // EnableControls has just set.
                        ExcludeBlankFieldsFromXML_CheckBox.Enabled = true;

                        FileExtension_Label.Enabled = false;
                        FileExtension_TextBox.Enabled = false;
                        FileExtension_TextBox.Text = "xml";
                    }
                    break;

                case FormatType_Enum.CustomXML:
                    {
                        _previousFileIndex = 0; //so if they change the format after selecting this tab it doesn't copy to more than one tab

                        // Custom XML starts from the view-only layout and then unlocks only the
                        // file extension. Separators, fixed width, quoting and the header and
                        // footer options are cleared or disabled.
                        EnableControls(DisplayType_Enum.ViewOnly);

                        Main_ToolTip.SetToolTip(CustomDataFormat_TextBox,
                            "These are the custom KFI fields that will appear in XML format in the output index file");

                        ExcludeBlankFieldsFromXML_CheckBox.Enabled = false;
                        FileExtension_Label.Enabled = true;
                        FileExtension_TextBox.Enabled = true;
                        FileExtension_TextBox.Text = "xml";
                        FieldSeparator_Label.Enabled = false;
                        FieldSeparator_TextBox.Enabled = false;
                        FieldSeparator_TextBox.Text = ",";
                        GroupSeparator_Label.Enabled = false;
                        GroupSeparator_TextBox.Enabled = false;
                        GroupSeparator_TextBox.Text = "";
                        FixedWidthFields_CheckBox.Enabled = false;
                        FixedWidthFields_CheckBox.Checked = false;
                        QuotedFields_CheckBox.Enabled = false;
                        QuotedFields_CheckBox.Checked = false;
                        PrependHeadings_CheckBox.Enabled = false;
                        CustomHeadings_CheckBox.Enabled = false;
                        AppendFooter_CheckBox.Enabled = false;
                    }
                    break;

                case FormatType_Enum.NoIndexFile:
                    {
                        // Disable Output File Details
                        OutputFileDetails_GroupBox.Enabled = false;
                    }
                    break;
            }

            // The Custom XML button works only for that format. Field list enabling is recomputed
            // last because the branches above change the check boxes it depends on.
            CustomXml_Button.Enabled = (format_type == FormatType_Enum.CustomXML);
            EnableDisableAddFieldControls();

        }

        private void DefaultCSVFormat_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            UpdateFormatControls(FormatType_Enum.DefaultCSV);
        }

        private void CustomCSVFormat_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            UpdateFormatControls(FormatType_Enum.CustomCSV);
        }

        private void DefaultXMLFormat_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            UpdateFormatControls(FormatType_Enum.DefaultXML);
        }

        private void CustomXMLFormat_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            UpdateFormatControls(FormatType_Enum.CustomXML);
        }

        private void NoIndexFile_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            UpdateFormatControls(FormatType_Enum.NoIndexFile);
        }

        /// <summary>
        /// Moves the controls between file buffers. It validates and saves the controls into the
        /// file being left, then loads the chosen file. If validation fails, the selection is put
        /// back; that nested change finds _previousFileIndex equal to the index and does nothing,
        /// so the unsaved edits stay on screen. The first selection, with _previousFileIndex at -1,
        /// only loads.
        /// </summary>
        private void OutputFile_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool performLoad = true;
            if (_previousFileIndex != OutputFile_ComboBox.SelectedIndex)
            {
                if (_previousFileIndex != -1)
                {
                    // save current control values
                    performLoad = SaveControls(_previousFileIndex);
                    if (!performLoad)
                    {
                        // don't do anything if the save fails
                        OutputFile_ComboBox.SelectedIndex = _previousFileIndex;
                    }
                }

                // After a failed save, SelectedIndex has already been set back to the old file, so
                // this keeps the old index.
                _previousFileIndex = OutputFile_ComboBox.SelectedIndex;

                if (performLoad)
                {
                    // refresh all controls
                    LoadControls(_previousFileIndex);
                }
            }
        }

        /// <summary>
        /// Copies one file's buffer into the controls. Setting the check boxes fires their
        /// CheckedChanged handlers, which also update enabling and the insertion target.
        /// </summary>
        void LoadControls(int file_index)
        {
            try
            {
                OptionalOutputFolder_TextBox.Text = _optionalOutputFolder[file_index];
                FixedWidthFields_CheckBox.Checked = _useFixedWidthFields[file_index];
                ExcludeBlankFieldsFromXML_CheckBox.Checked = _excludeBlankFieldsFromXML[file_index];
                QuotedFields_CheckBox.Checked = _useQuotedFields[file_index];
                PrependHeadings_CheckBox.Checked = _insertCustomHeader[file_index];
                CustomHeadings_CheckBox.Checked = _useCustomHeadingsAsUploadFieldNames[file_index];
                InsertDataText_CheckBox.Checked = _useCustomData[file_index];
                AppendFooter_CheckBox.Checked = _appendCustomFooter[file_index];

                FileExtension_TextBox.Text = _fileExtension[file_index];
                FieldSeparator_TextBox.Text = _fieldSeparator[file_index];
                GroupSeparator_TextBox.Text = _groupSeparator[file_index];
                CustomHeader_TextBox.Text = _customHeader[file_index];
                CustomDataFormat_TextBox.Text = _customData[file_index];
                CustomFooter_TextBox.Text = _customFooter[file_index];
            }
            catch (Exception x)
            {
                MireTo.DebugError(x);
            }

        }

        /// <summary>
        /// Validates the visible entries and copies them into the given file's buffer only if they
        /// pass. It returns false when validation fails or when an exception is logged.
        /// </summary>
        bool SaveControls(int file_index)
        {
            try
            {
                if (EntriesAreValid(file_index))
                {

                    // Only the folder is trimmed. The other texts are stored as typed, apart from
                    // any edits EntriesAreValid made.
                    _optionalOutputFolder[file_index] = OptionalOutputFolder_TextBox.Text.Trim();
                    _useFixedWidthFields[file_index] = FixedWidthFields_CheckBox.Checked;
                    _excludeBlankFieldsFromXML[file_index] = ExcludeBlankFieldsFromXML_CheckBox.Checked;
                    _useQuotedFields[file_index] = QuotedFields_CheckBox.Checked;
                    _insertCustomHeader[file_index] = PrependHeadings_CheckBox.Checked;
                    _useCustomHeadingsAsUploadFieldNames[file_index] = CustomHeadings_CheckBox.Checked;
                    _useCustomData[file_index] = InsertDataText_CheckBox.Checked;
                    _appendCustomFooter[file_index] = AppendFooter_CheckBox.Checked;

                    _fileExtension[file_index] = FileExtension_TextBox.Text;
                    _fieldSeparator[file_index] = FieldSeparator_TextBox.Text;
                    _groupSeparator[file_index] = GroupSeparator_TextBox.Text;
                    _customHeader[file_index] = CustomHeader_TextBox.Text;
                    _customData[file_index] = CustomDataFormat_TextBox.Text;
                    _customFooter[file_index] = CustomFooter_TextBox.Text;

                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception x)
            {
                MireTo.DebugError(x);
                return false;
            }
        }

        /// <summary>
        /// Checks the visible entries for one file and may edit them: it strips a leading dot from
        /// the extension, and it can substitute a changed field separator through all three format
        /// boxes. A missing folder only produces a warning. A missing header, data or footer
        /// format, or an empty extension, shows a warning and returns false; these are checked in
        /// that order, so only the first problem is reported.
        /// </summary>
        bool EntriesAreValid(int file_index)
        {
            bool result = false;
            
            // check that the data has a leading .
            if (FileExtension_TextBox.Text.StartsWith("."))
            {
                // Only one dot is removed: .csv becomes csv and ..csv becomes .csv.
                FileExtension_TextBox.Text = FileExtension_TextBox.Text.Remove(0, 1);
            }

            // Paths containing << hold placeholders and are not checked for existence.
            if (!String.IsNullOrWhiteSpace(OptionalOutputFolder_TextBox.Text) && !OptionalOutputFolder_TextBox.Text.Contains("<<") && !System.IO.Directory.Exists(OptionalOutputFolder_TextBox.Text))
            {
                MireTo.LogWarningAndShowUser("Warning: Optional output folder does not exist. \nYou will need to create it if you want to run the job from this PC.", "Folder not found", CydaRix.MessageSeverity.WarnNormal);
            }
            if (PrependHeadings_CheckBox.Checked && CustomHeader_TextBox.Text.Trim() == "")
            {
                MireTo.LogWarningAndShowUser("Customised Header format is required.", "Header Missing", CydaRix.MessageSeverity.WarnNormal);
            }
            else if (InsertDataText_CheckBox.Checked && CustomDataFormat_TextBox.Text.Trim() == "")
            {
                MireTo.LogWarningAndShowUser("Customised Data format is required.", "Data Missing", CydaRix.MessageSeverity.WarnNormal);
            }
            else if (AppendFooter_CheckBox.Checked && CustomFooter_TextBox.Text.Trim() == "")
            {
                MireTo.LogWarningAndShowUser("Customised Footer format is required.", "Footer Missing", CydaRix.MessageSeverity.WarnNormal);
            }
            else if (FileExtension_TextBox.Text.Trim() == "")
            {
                MireTo.LogWarningAndShowUser("Customised File Extension mist be like: 'txt'", "File Extension Missing", CydaRix.MessageSeverity.WarnNormal);
            }
            else 
            {
                // Runs only when this file already had a separator and it has been edited. The old
                // separator is escaped before regex matching, so characters such as | or . match
                // literally. For example, with old separator , and new |: if any box contains a
                // comma, the user is asked; Yes replaces every comma in all three boxes, No keeps
                // the text, and Cancel returns false.
                if ( _fieldSeparator[file_index] != "" && _fieldSeparator[file_index] != FieldSeparator_TextBox.Text)
                {
                    // check if the old delimiter is used in the any of the fields
                    bool delimiterInUse = false;
                    if (RegularExpressions.IsMatch(CustomHeader_TextBox.Text, System.Text.RegularExpressions.Regex.Escape(_fieldSeparator[file_index]), System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                    {
                        delimiterInUse = true;
                    }
                    else if (RegularExpressions.IsMatch(CustomDataFormat_TextBox.Text, System.Text.RegularExpressions.Regex.Escape(_fieldSeparator[file_index]), System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                    {
                        delimiterInUse = true;
                    }
                    else if (RegularExpressions.IsMatch(CustomFooter_TextBox.Text, System.Text.RegularExpressions.Regex.Escape(_fieldSeparator[file_index]), System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                    {
                        delimiterInUse = true;
                    }
                    if (delimiterInUse)
                    {
                        DialogResult rt = MessageBox.Show(string.Format("The field delimiter has changed from '{0}' to '{1}'.\nReplace the previous field delimiter?", _fieldSeparator[file_index], FieldSeparator_TextBox.Text),
                            "Replace previous field delimiter?", MessageBoxButtons.YesNoCancel);
                        switch (rt)
                        {
                            case DialogResult.Yes:
                                // replace the old delimiter with the new delimiter
                                CustomHeader_TextBox.Text = CustomHeader_TextBox.Text.Replace(_fieldSeparator[file_index], FieldSeparator_TextBox.Text);
                                // Replace works on plain text and changes every occurrence,
                                // including ones inside literal text, not only those between
                                // fields.
                                CustomDataFormat_TextBox.Text = CustomDataFormat_TextBox.Text.Replace(_fieldSeparator[file_index], FieldSeparator_TextBox.Text);
                                CustomFooter_TextBox.Text = CustomFooter_TextBox.Text.Replace(_fieldSeparator[file_index], FieldSeparator_TextBox.Text);
                                result = true;
                                break;
                            case DialogResult.No:
                                result = true;
                                break;
                            case DialogResult.Cancel:
                                result = false;
                                break;
                        }
                    }
                    else
                    {
                        // the old delimeter is not in use, so save it
                        result = true;
                    }
                }
                else
                {
                    result = true;
                }
            }
            return result;
        }

        private void OutputBrowse_Button_Click(object sender, EventArgs e)
        {
            BrowseForOptionalOutputFolder();
        }

        /// <summary>
        /// Picks the starting folder by falling back in order: the typed folder, the job's current
        /// output directory, then an Output folder under the application data path. Each path has
        /// its system placeholders expanded for the current time. The text box changes only when
        /// the dialog returns true.
        /// </summary>
        void BrowseForOptionalOutputFolder()
        {
            string default_output_path = _kfiCode.QuickReplaceSystemPlaceholders(OptionalOutputFolder_TextBox.Text, DateTime.Now);
            if (!System.IO.Directory.Exists(default_output_path))
            {
                default_output_path = _kfiCode.QuickReplaceSystemPlaceholders(_settingsFile.CurrentJob.CurrentOutputDirectory, DateTime.Now);
                if (!System.IO.Directory.Exists(default_output_path))
                {
                    default_output_path = _kfiCode.QuickReplaceSystemPlaceholders(System.IO.Path.Combine(_settingsFile.UserSettings.ApplicationDataPath, "Output"), DateTime.Now);
                }
            }

            string selected_path;
            if (FolderDialog.Browse(this, "Select output directory", default_output_path, out selected_path))
            {
                OptionalOutputFolder_TextBox.Text = selected_path;
            }
        }

        private void FieldSeparator_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            Form_Code.IgnoreQuotes(e, true);
        }

        /// <summary>
        /// Prepend Headings and Custom Headings As Upload Field Names exclude each other: ticking
        /// this one clears the other, whose own handler then runs. The header box stays enabled
        /// while either is ticked, and it becomes the insertion target unless the custom headings
        /// option is on.
        /// </summary>
        private void PrependHeadings_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            CustomHeader_TextBox.Enabled = PrependHeadings_CheckBox.Checked || CustomHeadings_CheckBox.Checked;
            CustomHeadings_CheckBox.Checked = !PrependHeadings_CheckBox.Checked && CustomHeadings_CheckBox.Checked;
            UseDataColumnHeadings_Button.Enabled = PrependHeadings_CheckBox.Checked || CustomHeadings_CheckBox.Checked;
            Fields_RadioButton.Enabled = InsertDataText_CheckBox.Checked;
            SystemAndCombinationFields_RadioButton.Enabled = UsingCustomFields();

            if (!CustomHeadings_CheckBox.Checked)
            {
                SelectTextBox(LastTextBox_Enum.HeaderSelected);
            }
            else
            {
                SelectTextBox(LastTextBox_Enum.NothingSelected);
            }
        }

        /// <summary>
        /// Mirrors the Prepend Headings handler, except that here the Use Data Column Headings
        /// button follows only the custom headings box.
        /// </summary>
        private void CustomHeadings_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            PrependHeadings_CheckBox.Checked = !CustomHeadings_CheckBox.Checked && PrependHeadings_CheckBox.Checked;
            CustomHeader_TextBox.Enabled = PrependHeadings_CheckBox.Checked || CustomHeadings_CheckBox.Checked;
            UseDataColumnHeadings_Button.Enabled = CustomHeadings_CheckBox.Checked;
            Fields_RadioButton.Enabled = InsertDataText_CheckBox.Checked;
            SystemAndCombinationFields_RadioButton.Enabled = UsingCustomFields();

            if (!CustomHeadings_CheckBox.Checked)
            {
                SelectTextBox(LastTextBox_Enum.HeaderSelected);
            }
            else
            {
                SelectTextBox(LastTextBox_Enum.NothingSelected);
            }
        }

        /// <summary>
        /// Derives header text from the data format by stripping the field markers. The longer
        /// )&gt;&gt; and &lt;&lt;( forms are removed first, so brackets around system names
        /// disappear too. For example, &lt;&lt;(Date)&gt;&gt;,&lt;&lt;Name&gt;&gt; becomes
        /// Date,Name; quotes added by quoted fields remain.
        /// </summary>
        private void UseDataColumnHeadings_Button_Click(object sender, EventArgs e)
        {
            CustomHeader_TextBox.Text = CustomDataFormat_TextBox.Text.Replace(")>>", "");
            CustomHeader_TextBox.Text = CustomHeader_TextBox.Text.Replace(">>", "");
            CustomHeader_TextBox.Text = CustomHeader_TextBox.Text.Replace("<<(", "");
            CustomHeader_TextBox.Text = CustomHeader_TextBox.Text.Replace("<<", "");
        }

        private void CustomHeader_TextBox_Enter(object sender, EventArgs e)
        {
            SelectTextBox(LastTextBox_Enum.HeaderSelected);
        }

        private void CustomHeader_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!QuotedFields_CheckBox.Checked)
            {
                Form_Code.IgnoreQuotes(e, true);
            }
        }

        /// <summary>
        /// Ticking data text makes the data box the insertion target; unticking clears the target,
        /// which disables the list.
        /// </summary>
        private void InsertDataText_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            CustomDataFormat_TextBox.Enabled = InsertDataText_CheckBox.Checked;
            Fields_RadioButton.Enabled = UsingCustomFields();
            SystemAndCombinationFields_RadioButton.Enabled = InsertDataText_CheckBox.Checked;

            if (!CustomDataFormat_TextBox.Enabled)
            {
                SelectTextBox(LastTextBox_Enum.NothingSelected);
            }
            else
            {
                SelectTextBox(LastTextBox_Enum.DataSelected);
            }
        }

        /// <summary>
        /// Entering the data box makes it the target only when Insert Data Text can be edited, so
        /// the read-only default layout never receives fields.
        /// </summary>
        private void CustomDataFormat_TextBox_Enter(object sender, EventArgs e)
        {
            if (InsertDataText_CheckBox.Enabled)
            {
                SelectTextBox(LastTextBox_Enum.DataSelected);
            }
        }

        private void CustomDataFormat_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!QuotedFields_CheckBox.Checked)
            {
                Form_Code.IgnoreQuotes(e, true);
            }
        }

        /// <summary>
        /// Both ticking and unticking make the footer the target; EnableDisableAddFieldControls
        /// then decides whether the list can be used.
        /// </summary>
        private void AppendFooter_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            CustomFooter_TextBox.Enabled = AppendFooter_CheckBox.Checked;
            Fields_RadioButton.Enabled = UsingCustomFields();
            SystemAndCombinationFields_RadioButton.Enabled = InsertDataText_CheckBox.Checked;

            SelectTextBox(LastTextBox_Enum.FooterSelected);
        }

        private void CustomFooter_TextBox_Enter(object sender, EventArgs e)
        {
            SelectTextBox(LastTextBox_Enum.FooterSelected);
        }

        private void CustomFooter_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!QuotedFields_CheckBox.Checked)
            {
                Form_Code.IgnoreQuotes(e, true);
            }
        }

        /// <summary>
        /// Handles a change of field-type button. Selecting item 0 first makes FillFieldListView's
        /// reselection pick the first entry of the new list. SelectTextBox then rebuilds the list
        /// and the button states for the current target.
        /// </summary>
        void SelectFieldType()
        {
            if (Field_ListView.Items.Count > 0)
            {
                Field_ListView.Items[0].Selected = true;
            }

            FillFieldListView(_selectedTextbox);

            SelectTextBox(_selectedTextbox);
        }

        private void SystemAndCombinationFields_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            SelectFieldType();
        }

        private void Fields_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            SelectFieldType();
        }

        private void Groups_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            SelectFieldType();
        }

        private void GroupsHitsCombined_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            SelectFieldType();
        }

        private void ZoneImagePaths_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            SelectFieldType();
        }

        private void Field_ListView_DoubleClick(object sender, EventArgs e)
        {
            AddField(true);
        }

        /// <summary>
        /// Inserts the chosen list entries into the target box one at a time. It uses the list's
        /// current selection, or _selectedFields when the list reports none. When more than one
        /// entry is selected, each is deselected after it is inserted. Under Zone Image Paths each
        /// name gets a Zone Image - prefix, so Scan1 becomes Zone Image - Scan1. With no target
        /// box, nothing is inserted.
        /// </summary>
        void AddField(bool set_focus)
        {
            bool reselectItems;
            int itemCount = Field_ListView.SelectedItems.Count;
            int[] fieldIndexes = new int[0];

            if (Field_ListView.SelectedIndices.Count == 0)
            {
                for (int i = 0; i < _selectedFields.Count; i++)
                {
                    ArrayCode.Append(ref fieldIndexes, _selectedFields[i]);
                }
            }
            else
            {
                for (int i = 0; i < Field_ListView.SelectedIndices.Count; i++)
                {
                    ArrayCode.Append(ref fieldIndexes, Field_ListView.SelectedIndices[i]);
                }
            }

            itemCount = fieldIndexes.Length;
            
            reselectItems = Field_ListView.SelectedItems.Count > 1;

            // Add Fields when required
            for (int i = 0; i < itemCount; i++)
            {
                string newField;    // new field text

                // add the current field to newField
                if (!ZoneImagePaths_RadioButton.Checked)
                {
                    newField = Field_ListView.Items[fieldIndexes[i]].Text;
                }
                else
                {
                    string zoneImagePath = string.Format("Zone Image - {0}", Field_ListView.Items[fieldIndexes[i]].Text);
                    newField = zoneImagePath;
                }

                // add newField to the text box text
                switch (_selectedTextbox)
                {
                    case LastTextBox_Enum.DataSelected:
                        {
                            InsertFieldIntoTextBox(CustomDataFormat_TextBox, newField, set_focus);
                        }
                        break;
                    case LastTextBox_Enum.HeaderSelected:
                        {
                            InsertFieldIntoTextBox(CustomHeader_TextBox, newField, set_focus);
                        }
                        break;
                    case LastTextBox_Enum.FooterSelected:
                        {
                            InsertFieldIntoTextBox(CustomFooter_TextBox, newField, set_focus);
                        }
                        break;
                }

                if (reselectItems)
                {
                    Field_ListView.Items[fieldIndexes[i]].Selected = false;
                }

            }
        }

        /// <summary>
        /// Inserts a field at the caret, replacing any selected text, as &lt;&lt;name&gt;&gt;, or
        /// as "&lt;&lt;name&gt;&gt;" when quoting is on. Placeholder names expand to their whole
        /// set. A separator is added before the insertion when text precedes it without one, and
        /// after it when text follows without one. Disabled boxes are left unchanged.
        /// </summary>
        private void InsertFieldIntoTextBox(TextBox text_box, string field_text, bool set_focus)
        {
            try
            {
                if(text_box.Enabled)
                {
                    int currentScrollPos = text_box.SelectionStart;
                    string[] fields;
                    string[] textAtCaret;

                    switch (field_text)
                    {
                        case ALL_FIELDS_FIELD:              fields = _allFields;                        break;
                        case SYSTEM_FIELDS_FIELD:           fields = _kfiSystemFields;                  break;
                        case KFI_FIELDS_FIELD:              fields = _kfiFields;                        break;
                        case ZONEIMAGE_FIELDS_FIELD:        fields = _zoneImageFields;                  break;
                        case ALL_GROUPS_FIELD:              fields = _groupFields;                      break;
                        case ALL_CONCAT_GROUPS_FIELD:       fields = _concatGroupFields;                break;
                        case ALL_CONCAT_GROUPS_FIELD_EXPECTED_VALUE: fields = _concatGroupFieldsExpectedValues; break;
                        default:
                            fields = new string[0];
                            ArrayCode.Append(ref fields, field_text);
                        break;
                    }

                    if (QuotedFields_CheckBox.Checked)
                    {
                        fields = fields.Select(f => "\"<<" + f + ">>\"").ToArray();
                    }
                    else
                    {
                        fields = fields.Select(f => "<<" + f + ">>").ToArray();
                    }

                    // Expanded sets are joined with the separator. For example, All Group Fields
                    // with groups Q1 and Q2 and separator | gives <<Group - Q1>>|<<Group - Q2>>.
                    field_text = string.Join(FieldSeparator_TextBox.Text, fields);

                    // For example, with separator , the text <<A>>,<<C>> and the caret after the
                    // comma split into <<A>>, and <<C>>. The left half ends with the separator, so
                    // nothing is prepended; the right half does not start with it, so one is
                    // appended. The result is <<A>>,<<B>>,<<C>>.
                    textAtCaret = text_box.Text.SplitAt(text_box.SelectionStart);
                    if (text_box.SelectionLength > 0)
                    {
                        // Drops the selected characters from the right half, so the insertion
                        // replaces them.
                        textAtCaret[1] = textAtCaret[1].Substring(text_box.SelectionLength);
                    }

                    if (textAtCaret[0].Length > 0)
                    {
                        if (!textAtCaret[0].EndsWith(FieldSeparator_TextBox.Text))
                        {
                            field_text = FieldSeparator_TextBox.Text + field_text;
                        }
                    }

                    if (textAtCaret[1].Length > 0)
                    {
                        if (!textAtCaret[1].StartsWith(FieldSeparator_TextBox.Text))
                        {
                            field_text = field_text + FieldSeparator_TextBox.Text;
                        }
                    }

                    text_box.Text = textAtCaret[0] + field_text + textAtCaret[1];

                    if (set_focus)
                    {
                        MireTo.DebugMessage("Setting Focus", CydaRix.MessageSeverity.InfoDetail);

                        text_box.Focus();
                        // The caret goes after the inserted text, including any added separators,
                        // so the next insertion follows it.
                        text_box.Select(currentScrollPos + field_text.Length, 0);
                        if (text_box.ScrollBars != ScrollBars.None)
                        {
                            text_box.ScrollToCaret();
                        }
                    }

                    MireTo.DebugMessage("Field Inserted", CydaRix.MessageSeverity.InfoDetail);
                }
            }
            catch (Exception x)
            {
                MireTo.DebugError(x);
            }
        }

        private void Field_ListView_KeyDown(object sender, KeyEventArgs e)
        {
            // Return inserts without moving focus, so the user can go on choosing from the list.
            if (e.KeyCode == Keys.Return)
            {
                AddField(false);
            }
        }

        private void InsertFields_Button_Click(object sender, EventArgs e)
        {
            if (Field_ListView.SelectedItems.Count > 0)
            {
                AddField(true);
            }
            else
            {
                MireTo.LogWarningAndShowUser(string.Format("There are no fields selected.\nPlease select at least one field field before selecting {0}",
                    InsertFields_Button.Text), "", CydaRix.MessageSeverity.InfoNormal);
            }
        }

        /// <summary>
        /// Custom CSV, Default XML and Custom XML first validate and store the visible file's
        /// controls, and the form stays open if that fails. Every other case, Default CSV and also
        /// No Index File, calls SaveCustomData with DefaultCSV without validating.
        /// </summary>
        private void Save_Button_Click(object sender, EventArgs e)
        {
            if (CustomCSVFormat_RadioButton.Checked)
            {
                if (SaveControls(_previousFileIndex))
                {
                    SaveCustomData(FormatType_Enum.CustomCSV);
                    CloseForm();
                }
            }
            else if (DefaultXMLFormat_RadioButton.Checked)
            {
                if (SaveControls(_previousFileIndex))
                {
                    SaveCustomData(FormatType_Enum.DefaultXML);
                    CloseForm();
                }
            }
            else if (CustomXMLFormat_RadioButton.Checked)
            {
                if (SaveControls(_previousFileIndex))
                {
                    SaveCustomData(FormatType_Enum.CustomXML);
                    CloseForm();
                }
            }
            else
            {
                SaveCustomData(FormatType_Enum.DefaultCSV);
                CloseForm();
            }
        }

        void CloseForm()
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Leaving a format box keeps _selectedTextbox, so the list stays tied to the last box
        /// entered; only the enabling is recomputed.
        /// </summary>
        private void CustomHeader_TextBox_Leave(object sender, EventArgs e)
        {
            EnableDisableAddFieldControls();
        }

        private void CustomDataFormat_TextBox_Leave(object sender, EventArgs e)
        {
            EnableDisableAddFieldControls();
        }

        private void CustomFooter_TextBox_Leave(object sender, EventArgs e)
        {
            EnableDisableAddFieldControls();
        }

        /// <summary>
        /// Captures the selection as focus leaves the list, for example when the Insert button is
        /// clicked.
        /// </summary>
        private void Field_ListView_Leave(object sender, EventArgs e)
        {
            _selectedFields = Field_ListView.SelectedIndices;

            MireTo.DebugMessage(string.Format( "Selected Fields: {0}", _selectedFields.Count), CydaRix.MessageSeverity.InfoDetail);
        }

        /// <summary>
        /// Edits file 1's custom XML lines in a separate dialog and writes them back to the KFI
        /// only when that dialog ends with OK. The result is passed as an Array because
        /// set_CustomXmlOutput takes it by reference.
        /// </summary>
        private void CustomXml_Button_Click(object sender, EventArgs e)
        {
            using (CustomXml_Dialog form = new CustomXml_Dialog())
            {
                string[] customXmlOutput = _settingsFile.CurrentKFI.get_CustomXmlOutput(0).Clean();
                customXmlOutput = form.ShowXmlEditor(customXmlOutput, _settingsFile, this, _kfiCode, false);
                if (form.DialogResult == DialogResult.OK)
                {
                    int Index = 0;
                    Array customXmlOutputValues = customXmlOutput;
                    _settingsFile.CurrentKFI.set_CustomXmlOutput(ref Index, ref customXmlOutputValues);
                }
            }
        }

    }
}
