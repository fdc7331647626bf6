/*
 * Builds one row of a search form: a label, an input control picked from the field's type and
 * search settings, and hidden add, edit and delete buttons. SetupRow must run before SetFocus, the
 * SearchValue properties or any typing, because they all use the input control and field info it
 * stores. The row never acts on its own buttons or keys; it re-raises them with itself as sender,
 * so a container can add, edit or remove rows. The read-back properties branch on the input
 * control's runtime type to return up to three values and an and/or flag.
 */
using System;
using System.Windows.Forms;

using PriraTor.PluginUtils.Common;
using PriraTor.Plugins.VelviNixECM.Controls;
using PriraTor.Connectors.VelviNix.Ecm.UI.Controls;
using PriraTor.Plugins.VelviNixECM.RenbeVia;

namespace PriraTor.Plugins.VelviNixECM
{
    /// <summary>
    /// User control for adding searches.
    /// </summary>
    /// <remarks>
    /// Provides a simple control for setting up a rule
    /// </remarks>
    public partial class SearchRowControl : UserControl
    {
        /// <summary>
        /// Null until SetupRow runs; its field type picks the input control there and the character
        /// filter on each text change.
        /// </summary>
        private ViewFieldInfo _fieldInfo;
        /// <summary>
        /// One of DateRangeControl, MultiTextBoxControl or TextBox, created in SetupRow; the
        /// SearchValue properties cast according to which one it is.
        /// </summary>
        private Control _inputControl;
        private FieldSearchSettings _searchSettings;

        #region Constructor

        public SearchRowControl()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        public event EventHandler AddRowClick;
        public event EventHandler DeleteRowClick;
        public event EventHandler EditRowClick;
        public event KeyEventHandler FieldValueKeyDown;

        #endregion

        #region Public Methods

        /// <summary>
        /// Values in field_values are taken by position and missing ones become empty strings, so
        /// an empty array gives blank inputs, but the array itself must not be null.
        /// </summary>
        public void SetupRow(ViewFieldInfo field_info, FieldSearchSettings search_settings, string[] field_values)
        {
            _fieldInfo = field_info;
            _searchSettings = search_settings;

            SuspendLayout();

            // A display name made only of whitespace, such as "  ", counts as absent, so the label
            // falls back to the field name.
            if (!string.IsNullOrWhiteSpace(_searchSettings.DisplayName))
            {
                FieldName_Label.Text = _searchSettings.DisplayName;
            }
            else
            {
                FieldName_Label.Text = _searchSettings.FieldName;
            }

            // Date fields are checked first, so they always get a date range, whatever InputType
            // says.
            if (field_info.FieldType == FieldTypes.FieldDate)
            {
                DateRangeControl date_range_control = new DateRangeControl
                {
                    Dock = DockStyle.Fill,
                    Font = Font,
                    DateValue1 = field_values.Length > 0 ? field_values[0] : "",
                    DateValue2 = field_values.Length > 1 ? field_values[1] : "",
                };
                
                _inputControl = date_range_control;
            }
            else if (search_settings.InputType == FieldInputTypes.MultiTextBox)
            {
                var multi_textbox_control = new MultiTextBoxControl
                {
                    Dock = DockStyle.Fill,
                    Font = Font,
                    InputValue1 = field_values.Length > 0 ? field_values[0] : "",
                    InputValue2 = field_values.Length > 1 ? field_values[1] : "",
                    InputValue3 = field_values.Length > 2 ? field_values[2] : "",
                    AndSearch = search_settings.AndQueryDefault
                };

                // Only the two text-based inputs subscribe to the filter below; date ranges get no
                // character filtering.
                multi_textbox_control.InputTextBoxTextChanged += Input_TextBox_TextChanged;
                
                _inputControl = multi_textbox_control;
            }
            else
            {
                var textbox_control = new TextBox
                {
                    Dock = DockStyle.Fill,
                    Font = Font,
                    Text = field_values.Length > 0 ? field_values[0] : "",

                };

                textbox_control.TextChanged += Input_TextBox_TextChanged;
                
                _inputControl = textbox_control;
            }

            // Column 1 is the 100 percent column, so the input takes all width left after the
            // label and the three 24-pixel button columns.
            Main_TableLayoutPanel.Controls.Add(_inputControl, 1, 0);
            _inputControl.KeyDown += new KeyEventHandler(InputControl_KeyDown);

            // Ensure the correct tab order is established for the controls that can get focus
            FieldName_Label.TabIndex = 0;
            // The buttons keep TabStop false from the designer, so Tab moves between row inputs
            // rather than onto the buttons.
            _inputControl.TabIndex = 1;
            AddRow_Button.TabIndex = 2;
            DeleteRow_Button.TabIndex = 3;

            ResumeLayout();
        }

        /// <summary>
        /// Long and short fields are cut back to digits, double, float and currency fields to
        /// decimals, and any other type is left unfiltered.
        /// </summary>
        private void Input_TextBox_TextChanged(object sender, EventArgs e)
        {
            // Ensure we only allow the chars that are valid as numbers and nothing else        
            switch (_fieldInfo.FieldType)
            {
                case FieldTypes.FieldLong:
                    FormCode.AllowDigitsOnly((TextBox)sender, false);
                    break;
                case FieldTypes.FieldShort:
                    FormCode.AllowDigitsOnly((TextBox)sender, false);
                    break;
                case FieldTypes.FieldDouble:
                    FormCode.AllowDecimalsOnly((TextBox)sender, false);
                    break;
                case FieldTypes.FieldFloat:
                    FormCode.AllowDecimalsOnly((TextBox)sender, false);
                    break;
                case FieldTypes.FieldCurrency:
                    FormCode.AllowDecimalsOnly((TextBox)sender, false);
                    break;
            }
        }

        /// <summary>
        /// Fails if SetupRow has not run, since the input control is only created there.
        /// </summary>
        public void SetFocus()
        {
            _inputControl.Focus();
        }

        #endregion

        #region Public Properties

        public ViewFieldInfo FieldInfo
        {
            get { return _fieldInfo; }
        }

        public FieldSearchSettings SearchSettings
        {
            get { return _searchSettings; }
        }

        public string SearchValue1
        {
            get
            {
                if (_inputControl is DateRangeControl)
                    return ((DateRangeControl)_inputControl).DateValue1;

                if (_inputControl is MultiTextBoxControl)
                    return ((MultiTextBoxControl)_inputControl).InputValue1;

                // For a plain TextBox the whole text is the single search value.
                return ((TextBox)_inputControl).Text;
            }
        }

        public string SearchValue2
        {
            get
            {
                if (_inputControl is DateRangeControl)
                    return ((DateRangeControl)_inputControl).DateValue2;

                if (_inputControl is MultiTextBoxControl)
                    return ((MultiTextBoxControl)_inputControl).InputValue2;

                // Null rather than empty, so callers can tell a single-value row from a blank
                // second value.
                return null;
            }
        }

        public string SearchValue3
        {
            get
            {
                if (_inputControl is MultiTextBoxControl)
                    return ((MultiTextBoxControl)_inputControl).InputValue3;

                return null;
            }
        }

        public bool AndSearch
        {
            get
            {
                if (_inputControl is MultiTextBoxControl)
                    return ((MultiTextBoxControl)_inputControl).AndSearch;

                // Only a multi-textbox row can request an and-search; every other row reports
                // false.
                return false;
            }
        }

        public string DisplayName
        {
            // Returns whichever of display name or field name SetupRow chose, or the designer text
            // before setup.
            get { return FieldName_Label.Text; }
        }


        public int LabelColumnWidth
        {
            set
            {
                // Get the table column definition then set the width directly
                Main_TableLayoutPanel.ColumnStyles[0].SizeType = SizeType.Absolute;
                // Fixes the label column instead of letting it autosize; with 120 in a 403-pixel
                // row, three buttons take 72 and the input gets 211.
                Main_TableLayoutPanel.ColumnStyles[0].Width = value;
            }
        }

        /// <summary>
        /// All three buttons start hidden in the designer, so each one shows only when the
        /// container sets its property.
        /// </summary>
        public bool AddButtonVisible
        {
            get { return AddRow_Button.Visible; }
            set { AddRow_Button.Visible = value; }
        }

        public bool DeleteButtonVisible
        {
            get { return DeleteRow_Button.Visible; }
            set { DeleteRow_Button.Visible = value; }
        }

        public bool EditButtonVisible
        {
            get { return EditRow_Button.Visible; }
            set { EditRow_Button.Visible = value; }
        }

        #endregion

        #region Event Handlers

        private void AddRow_Button_Click(object sender, EventArgs e)
        {
            // Copying the event to a local first means a handler removed between the null check
            // and the call cannot cause a null reference.
            EventHandler addrowclick = AddRowClick;
            if (addrowclick != null)
            {
                // The row, not the button, is passed as sender so a listener knows which row was
                // clicked.
                addrowclick(this, e);
            }
        }

        private void DeleteRow_Button_Click(object sender, EventArgs e)
        {
            EventHandler deleterowclick = DeleteRowClick;
            if (deleterowclick != null)
            {
                deleterowclick(this, e);
            }
        }

        private void InputControl_KeyDown(object sender, KeyEventArgs e)
        {
            KeyEventHandler fieldvaluekeydown = FieldValueKeyDown;
            if (fieldvaluekeydown != null)
            {
                // The same KeyEventArgs is passed on, so a listener setting Handled or
                // SuppressKeyPress affects the input control's own handling of the key.
                fieldvaluekeydown(this, e);
            }
        }

        private void EditRow_Button_Click(object sender, EventArgs e)
        {
            EventHandler editrowclick = EditRowClick;
            if (editrowclick != null)
            {
                editrowclick(this, e);
            }
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Dispose also disposes child controls, including the input control added in
            // SetupRow.
            base.Dispose(disposing);
        }

    }
}
