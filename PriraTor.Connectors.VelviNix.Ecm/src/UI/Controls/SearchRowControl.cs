using System;
using System.Linq;
using PriraTor.Connectors.VelviNix.Ecm.Library.Models;
using PriraTor.Connectors.VelviNix.Ecm.Settings;
using PriraTor.Connectors.Sdk.Common;
using System.Windows.Forms;

namespace PriraTor.Connectors.VelviNix.Ecm.UI.Controls
{
    /// <summary>
    /// Create search rows dynamically.
    /// </summary>
    public partial class SearchRowControl : UserControl
    {
        private ViewFieldInfo _fieldInfo;
        private Control _inputControl;
        private FieldSearchSettings _searchSettings;

        /// <summary>
        /// Constructor
        /// </summary>
        public SearchRowControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Event triggered when the add button is clicked.
        /// </summary>
        public event EventHandler AddRowClick;

        /// <summary>
        /// Event triggered when the delete button is clicked.
        /// </summary>
        public event EventHandler DeleteRowClick;

        /// <summary>
        /// Event triggered when the edit fields button is clicked.
        /// </summary>
        public event EventHandler EditRowClick;

        /// <summary>
        /// Handle key down events on the input control.
        /// </summary>
        public event KeyEventHandler FieldValueKeyDown;

        /// <summary>
        /// Setup the row.
        /// </summary>
        /// <param name="field_info">CMN_VIEW_FIELD row for the field.</param>
        /// <param name="search_settings">Search settings for the field.</param>
        /// <param name="field_values">Value to search for (dates have two values).</param>
        /// <param name="and_search">And search (multi text boxes only).</param>
        public void SetupRow(ViewFieldInfo field_info, FieldSearchSettings search_settings, string[] field_values, bool? and_search)
        {
            // SetupRow must run before any other member is used, since the value getters and
            // SetFocus read _inputControl. field_values must not be null, but it may be shorter
            // than needed: missing entries become empty strings, so { "5" } fills only the first
            // box.
            _fieldInfo = field_info;
            _searchSettings = search_settings;
            
            // Layout is held until the input control is added and set up, then performed once by
            // ResumeLayout.
            this.SuspendLayout();

            // A blank or whitespace display name falls back to the raw field name.
            if (!string.IsNullOrWhiteSpace(_searchSettings.DisplayName))
            {
                FieldName_Label.Text = _searchSettings.DisplayName;
            }
            else
            {
                FieldName_Label.Text = _searchSettings.FieldName;
            }

            // A date field always gets the date range control, even when the search settings ask
            // for a multi text box.
            if (field_info.FieldType == FieldTypes.FieldDate)
            {
                var m_DateRange = new DateRangeControl
                {
                    Dock = DockStyle.Fill,
                    Font = this.Font,
                    DateValue1 = (field_values.Length > 0 ? field_values[0] : ""),
                    DateValue2 = (field_values.Length > 1 ? field_values[1] : "")
                };

                _inputControl = m_DateRange;
            } 
            else if (search_settings.InputType == FieldInputTypes.MultiTextBox)
            {
                var searchControl = new MultiTextBoxControl
                {
                    Dock = DockStyle.Fill,
                    Font = this.Font,
                    InputValue1 = (field_values.Length > 0 ? field_values[0] : ""),
                    InputValue2 = (field_values.Length > 1 ? field_values[1] : ""),
                    InputValue3 = (field_values.Length > 2 ? field_values[2] : ""),
                    AndSearch = and_search ?? search_settings.AndQueryDefault
                };
                // Only text inputs get the numeric filter. The date range control has no
                // TextChanged hookup.
                searchControl.InputTextBoxTextChanged += Input_TextBox_TextChanged;

                _inputControl = searchControl;
            }
            else
            {
                var textBox = new TextBox
                {
                    Dock = DockStyle.Fill,
                    Font = Font,
                    Text = (field_values.Length > 0 ? field_values[0] : "")
                };

                textBox.TextChanged += Input_TextBox_TextChanged;

                _inputControl = textBox;
            }

            // Column 1 is the 100% column between the label (column 0) and the add, edit and
            // delete buttons (columns 2 to 4).
            Main_TableLayoutPanel.Controls.Add(_inputControl, 1, 0);

            // Re-raised with this row as sender, so a listener can tell which row the key came
            // from.
            _inputControl.KeyDown += InputControl_KeyDown;

            // tab order of controls.
            FieldName_Label.TabIndex = 0;
            _inputControl.TabIndex = 1;
            // The designer sets TabStop false on the buttons, so Tab skips them while that holds.
            AddRow_Button.TabIndex = 2;
            DeleteRow_Button.TabIndex = 3;

            this.ResumeLayout();
        }

        private void Input_TextBox_TextChanged(object sender, EventArgs e)
        {
            // The cast requires the sender to be a TextBox, both for the plain box and for the
            // event raised by MultiTextBoxControl. Field types not listed here accept any text.
            switch (_fieldInfo.FieldType)
            {
                case FieldTypes.FieldLong:
                    FormUtil.AllowDigitsOnly((TextBox)sender, false);
                    break;
                case FieldTypes.FieldShort:
                    FormUtil.AllowDigitsOnly((TextBox)sender, false);
                    break;
                case FieldTypes.FieldDouble:
                    FormUtil.AllowDecimalsOnly((TextBox)sender, false);
                    break;
                case FieldTypes.FieldFloat:
                    FormUtil.AllowDecimalsOnly((TextBox)sender, false);
                    break;
                case FieldTypes.FieldCurrency:
                    FormUtil.AllowDecimalsOnly((TextBox)sender, false);
                    break;
            }
        }

        /// <summary>
        /// Set the focus to the search input control.
        /// </summary>
        public void SetFocus()
        {
            // Throws if SetupRow has not been called, because _inputControl is still null.
            _inputControl.Focus();
        }

        /// <summary>
        /// The field info.
        /// </summary>
        public ViewFieldInfo FieldInfo => _fieldInfo;

        /// <summary>
        /// The search settings.
        /// </summary>
        public FieldSearchSettings SearchSettings => _searchSettings;

        /// <summary>
        /// The search value for the first input control.
        /// </summary>
        public string SearchValue1
        {
            get
            {
                // The date and multi text cases must come before the default, which assumes a
                // plain TextBox.
                switch (_inputControl)
                {
                    case DateRangeControl _:
                        return ((DateRangeControl)_inputControl).DateValue1;
                    case MultiTextBoxControl _:
                        return ((MultiTextBoxControl)_inputControl).InputValue1;
                    default:
                        return ((TextBox)_inputControl).Text;
                }
            }
        }

        /// <summary>
        /// Second search value from the second input control.
        /// </summary>
        public string SearchValue2
        {
            get
            {
                switch (_inputControl)
                {
                    case DateRangeControl _:
                        return ((DateRangeControl)_inputControl).DateValue2;
                    case MultiTextBoxControl _:
                        return ((MultiTextBoxControl)_inputControl).InputValue2;
                    default:
                        // A single text box has no second value, so this returns null rather than
                        // an empty string.
                        return null;
                }
            }
        }

        /// <summary>
        /// Third search value from the third input control.
        /// </summary>
        public string SearchValue3
        {
            get
            {
                switch (_inputControl)
                {
                    case MultiTextBoxControl _:
                        return ((MultiTextBoxControl)_inputControl).InputValue3;
                    default:
                        // Only the multi text box has a third value. Date ranges and single boxes
                        // return null.
                        return null;
                }
            }
        }

        /// <summary>
        /// User search with AND or with OR. Multitext box controls only.
        /// </summary>
        public bool AndSearch => (_inputControl as MultiTextBoxControl)?.AndSearch ?? false;

        /// <summary>
        /// Display name of the input control.
        /// </summary>
        public string DisplayName
        {
            get { return FieldName_Label.Text; }
        }

        /// <summary>
        /// Set the label column width.
        /// </summary>
        public int LabelColumnWidth
        {
            set
            {
                // Column 0 switches from sizing to the label text to a fixed width.
                Main_TableLayoutPanel.ColumnStyles[0].SizeType = SizeType.Absolute;
                Main_TableLayoutPanel.ColumnStyles[0].Width = value;
            }
        }

        /// <summary>
        /// Enable and display the add button.
        /// </summary>
        public bool AddButtonVisible
        {
            get { return AddRow_Button.Visible; }
            set { AddRow_Button.Visible = value; }
        }

        /// <summary>
        /// Enable and display the delete button.
        /// </summary>
        public bool DeleteButtonVisible
        {
            get { return DeleteRow_Button.Visible; }
            set { DeleteRow_Button.Visible = value; }
        }

        /// <summary>
        /// Enable and display the edit button.
        /// </summary>
        public bool EditButtonVisible
        {
            get { return EditRow_Button.Visible; }
            set { EditRow_Button.Visible = value; }
        }

        // trigger event if add button is clicked.
        private void AddRow_Button_Click(object sender, EventArgs e)
        {
            AddRowClick?.Invoke(this, e);
        }

        private void DeleteRow_Button_Click(object sender, EventArgs e)
        {
            DeleteRowClick?.Invoke(this, e);
        }

        private void InputControl_KeyDown(object sender, KeyEventArgs e)
        {
            FieldValueKeyDown?.Invoke(this, e);
        }

        private void EditRow_Button_Click(object sender, EventArgs e)
        {
            EditRowClick?.Invoke(this, e);
        }
    }
}
