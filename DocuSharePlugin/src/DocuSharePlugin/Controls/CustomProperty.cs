/*
 * A user control that edits one property value, showing a combo box, a date picker or a True/False
 * radio pair depending on PropertyType. Assigning a new value to PropertyType, DefaultValues,
 * Mandatory or MaxLength rebuilds the visible input through UpdateControls. Callers load a value
 * with SetValue, check it with IsValid and read it back as a string with GetValue. Each of these
 * dispatches on the current PropertyType, so the type and default values should be set before a
 * value is loaded. Typed characters are filtered per keystroke for the currency, email, float and
 * integer types.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using DocuSharePlugin.DocuShare;

namespace DocuSharePlugin.Controls
{
    public partial class CustomProperty : UserControl
    {
        /// <summary>
        /// Per-keystroke character classes used by Input_ComboBox_KeyPress. Each matches a single
        /// character, so they limit which characters can be typed but not their order; the
        /// whole-text format is checked by the validation patterns below.
        /// </summary>
        private const string CURRENCY_KEYS_REGEX = "[\\d\\.\\+\\-]";
        private const string EMAIL_KEYS_REGEX = "[\\w\\.\\-\\+\\@]";
        private const string FLOAT_KEYS_REGEX = "[\\d\\.\\+\\-]";
        private const string INTEGER_KEYS_REGEX = "[\\d\\+\\-]";

        /// <summary>
        /// Whole-text patterns used by IsValid. Currency needs exactly two decimals: "12.50" and
        /// "-3.00" pass, while "12.5" and "12" fail. Float allows an optional fraction: "7" and
        /// "+7.25" pass, "7." fails. Menu needs digits, a dot and at least one more character, as
        /// in "0.Option1".
        /// </summary>
        private const string CURRENCY_VALIDATION_REGEX = "^[\\+\\-]?\\d+\\.\\d\\d$";
        private const string FLOAT_VALIDATION_REGEX = "^[\\+\\-]?\\d+(\\.\\d+)?$";
        private const string INTEGER_VALIDATION_REGEX = "^[\\+\\-]?\\d+$";
        private const string EMAIL_VALIDATION_REGEX = "^[\\w\\.\\-\\+]+@[\\w\\.\\-\\+]+$";
        private const string MENU_VALIDATION_REGEX = "^\\d+\\..+$";

        /// <summary>
        /// Starting state: optional, no preset values, String type and a 255-character limit. The
        /// constructor applies these through UpdateControls, so the combo box is visible from the
        /// start.
        /// </summary>
        private bool _mandatory = false;
        private string[] _defaultValues = null;
        private PropertyTypes _propertyType = PropertyTypes.String;
        private int _maxLength = 255;

        public CustomProperty()
        {
            // Must run before UpdateControls, which reads and changes the designer-created child
            // controls.
            InitializeComponent();
            UpdateControls();
        }

        /// <summary>
        /// Browsable and Category make this property appear in the designer's property grid under
        /// Appearance.
        /// </summary>
        [
        Browsable(true),
        Category("Appearance")
        ]
        public PropertyTypes PropertyType
        {
            set 
            {
                // Only a real change triggers a rebuild, so assigning the same type again keeps
                // the combo box's current items and text.
                if (_propertyType != value)
                {
                    _propertyType = value;
                    UpdateControls();
                }
            }
            get
            {
                return _propertyType;
            }
        }

        public string[] DefaultValues
        {
            set
            {
                // The comparison is by array reference. A new array with the same contents still
                // triggers a rebuild, while editing elements of the current array does not refill
                // the list until something else calls UpdateControls.
                if (_defaultValues != value)
                {
                    _defaultValues = value;
                    UpdateControls();
                }
            }
            get
            {
                return _defaultValues;
            }
        }

        public bool Mandatory
        {
            set
            {
                if (_mandatory != value)
                {
                    _mandatory = value;
                    UpdateControls();
                }
            }
            get
            {
                return _mandatory;
            }
        }

        public int MaxLength
        {
            set
            {
                // A value of zero or less is turned into "no limit" by ShowComboBox.
                if (_maxLength != value)
                {
                    _maxLength = value;
                    UpdateControls();
                }
            }
            get
            {
                return _maxLength;
            }
        }

        /// <summary>
        /// Every input is hidden first, so switching types never leaves the previous one visible.
        /// Layout is suspended while visibility changes and then resumed with a forced layout. Menu
        /// is the only type that gets a pick-only list. Boolean and Date skip the combo box, so its
        /// items are left as they were.
        /// </summary>
        private void UpdateControls()
        {
            SuspendLayout();
            Input_ComboBox.Visible = false;
            Input_DateTimePicker.Visible = false;
            True_RadioButton.Visible = false;
            False_RadioButton.Visible = false;
            switch (PropertyType)
            {
                case PropertyTypes.Boolean:
                    ShowRadioButtons();
                    break;
                case PropertyTypes.Currency:
                    ShowComboBox(false);
                    break;
                case PropertyTypes.Date:
                    ShowDateTime();
                    break;
                case PropertyTypes.Email:
                    ShowComboBox(false);
                    break;
                case PropertyTypes.Float:
                    ShowComboBox(false);
                    break;
                case PropertyTypes.Integer:
                    ShowComboBox(false);
                    break;
                case PropertyTypes.Menu:
                    ShowComboBox(true);
                    break;
                case PropertyTypes.String:
                    ShowComboBox(false);
                    break;
                case PropertyTypes.Text:
                    ShowComboBox(false);
                    break;
                case PropertyTypes.Url:
                    ShowComboBox(false);
                    break;
            }
            ResumeLayout(true);
            Invalidate();
        }

        /// <summary>
        /// Runs on every rebuild of a text-style type. The items are cleared and re-added from
        /// DefaultValues, so the list always mirrors the current array. DropDownList limits the
        /// choice to those items, while DropDown also accepts free text.
        /// </summary>
        private void ShowComboBox(Boolean read_only)
        {
            Input_ComboBox.Items.Clear();
            Input_ComboBox.DropDownStyle = read_only ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            // The combo box treats the limit as a character count, so a MaxLength of 0 or -1 is
            // mapped to Int32.MaxValue, which means no practical limit.
            Input_ComboBox.MaxLength = MaxLength > 0 ? MaxLength : Int32.MaxValue;
            Input_ComboBox.Visible = true;
            if ((DefaultValues != null) && (DefaultValues.Length > 0))
            {
                Input_ComboBox.Items.AddRange(DefaultValues);
            }
        }

        private void ShowRadioButtons()
        {
            True_RadioButton.Visible = true;
            False_RadioButton.Visible = true;
        }

        /// <summary>
        /// When the field is mandatory, the picker has no check box and starts checked, so a date
        /// is always returned. When it is optional, the user can uncheck it to leave the date
        /// empty.
        /// </summary>
        private void ShowDateTime()
        {
            Input_DateTimePicker.Checked = Mandatory;
            Input_DateTimePicker.ShowCheckBox = !Mandatory;
            Input_DateTimePicker.Format = DateTimePickerFormat.Short;
            Input_DateTimePicker.Visible = true;
        }

        /// <summary>
        /// Types without a case here are ignored. The Menu case can only select a value that is
        /// already in the item list, so DefaultValues must be assigned first.
        /// </summary>
        public void SetValue(string value)
        {
            switch (PropertyType)
            {
                case PropertyTypes.Boolean:
                    SetBooleanValue(value);
                    break;
                case PropertyTypes.Currency:
                    SetNumericValue(value);
                    break;
                case PropertyTypes.Date:
                    SetDateValue(value);
                    break;
                case PropertyTypes.Email:
                    SetTextValue(value);
                    break;
                case PropertyTypes.Float:
                    SetNumericValue(value);
                    break;
                case PropertyTypes.Integer:
                    SetNumericValue(value);
                    break;
                case PropertyTypes.Menu:
                    SetTextValue(value);
                    break;
                case PropertyTypes.String:
                    SetTextValue(value);
                    break;
                case PropertyTypes.Text:
                    SetTextValue(value);
                    break;
                case PropertyTypes.Url:
                    SetTextValue(value);
                    break;
            }
        }

        /// <summary>
        /// Free-text styles take the value as given. For the Menu list, the first item that matches
        /// case-insensitively is selected, so "0.option1" selects "0.Option1". If nothing matches,
        /// the current selection is left unchanged.
        /// </summary>
        private void SetTextValue(string value)
        {
            if (Input_ComboBox.DropDownStyle == ComboBoxStyle.DropDown)
            {
                Input_ComboBox.Text = value;
            }
            else
            {
                foreach (string text in Input_ComboBox.Items)
                {
                    if (String.Compare(text, value, true) == 0)
                    {
                        int i = Input_ComboBox.Items.IndexOf(text);
                        Input_ComboBox.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Text that cannot be parsed leaves the picker's date and check state untouched. On
        /// success the check box is ticked, so GetValue returns the date even for an optional
        /// field.
        /// </summary>
        private void SetDateValue(string value)
        {
            DateTime dt = DateTime.Now;
            if (DateTime.TryParse(value, out dt))
            {
                Input_DateTimePicker.Value = dt;
                Input_DateTimePicker.Checked = true;
            }
        }

        private void SetBooleanValue(string value)
        {
            // The pattern is anchored only at the start and ignores case. Any value beginning with
            // t, y or 1 therefore counts as true: "Yes", "TRUE", "1", and also "10" or "tomorrow".
            // Everything else, including an empty string, selects False. A null value makes
            // Regex.IsMatch throw.
            True_RadioButton.Checked = Regex.IsMatch(value,"^(t|true|y|yes|1)", RegexOptions.IgnoreCase);
            False_RadioButton.Checked = !True_RadioButton.Checked;
        }

        /// <summary>
        /// Each branch writes the text only when parsing succeeds; otherwise the previous text
        /// stays.
        /// </summary>
        private void SetNumericValue(string value)
        {
            switch (PropertyType)
            {
                case PropertyTypes.Currency:
                    // The text is parsed with the current culture, rounded to two places with
                    // Math.Round's default to-even rule, and written with a dot. For example,
                    // "12.345" becomes 12.34 and is shown as "12.34", and "5" is shown as "5.00",
                    // both matching CURRENCY_VALIDATION_REGEX.
                    decimal cur = 0.00M;
                    if (decimal.TryParse(value, out cur))
                    {
                        cur = Math.Round(cur, 2);
                        Input_ComboBox.Text = cur.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                    }
                    break;
                case PropertyTypes.Float:
                    decimal flt = 0.00M;
                    // Parsing uses the current culture (the null provider), with exponents and
                    // group separators allowed. Under a culture with comma grouping, "1,234.5" is
                    // written back as "1234.5", and "2e3" as "2000". Values beyond decimal's
                    // range, such as "1e30", fail to parse.
                    if(decimal.TryParse(value, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, null, out flt))
                    {
                        Input_ComboBox.Text = flt.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    }
                    break;
                case PropertyTypes.Integer:
                    // Values outside the Int32 range fail to parse, so the previous text stays.
                    int i = 0;
                    if (int.TryParse(value, out i))
                    {
                        Input_ComboBox.Text = i.ToString();
                    }
                    break;
            }
        }

        /// <summary>
        /// On the first failing rule this returns false and sets error_message; on success
        /// error_message is not touched, so reused variables should be cleared first. Empty text
        /// passes unless Mandatory is set. Boolean and Date have no case and always count as valid.
        /// The check runs on the displayed text, so it also catches pasted input that skipped the
        /// key filter.
        /// </summary>
        public bool IsValid(ref string error_message)
        {
            bool valid = true;
            switch (PropertyType)
            {
                case PropertyTypes.Currency:
                    if (String.IsNullOrEmpty(Input_ComboBox.Text))
                    {
                        if (Mandatory)
                        {
                            error_message = "This mandatory field can't be blank";
                            valid = false;
                        }
                    }
                    else
                    {
                        if (!Regex.IsMatch(Input_ComboBox.Text, CURRENCY_VALIDATION_REGEX))
                        {
                            error_message = "Invalid currency format";
                            valid = false;
                        }
                    }
                    break;
                case PropertyTypes.Email:
                    if (String.IsNullOrEmpty(Input_ComboBox.Text))
                    {
                        if (Mandatory)
                        {
                            error_message = "This mandatory field can't be blank";
                            valid = false;
                        }
                    }
                    else
                    {
                        if (!Regex.IsMatch(Input_ComboBox.Text, EMAIL_VALIDATION_REGEX))
                        {
                            error_message = "Invalid email address format";
                            valid = false;
                        }
                    }
                    break;
                case PropertyTypes.Float:
                    if (String.IsNullOrEmpty(Input_ComboBox.Text))
                    {
                        if (Mandatory)
                        {
                            error_message = "This mandatory field can't be blank";
                            valid = false;
                        }
                    }
                    else
                    {
                        if (!Regex.IsMatch(Input_ComboBox.Text, FLOAT_VALIDATION_REGEX))
                        {
                            error_message = "Invalid float format";
                            valid = false;
                        }
                    }
                    break;
                case PropertyTypes.Integer:
                    if (String.IsNullOrEmpty(Input_ComboBox.Text))
                    {
                        if (Mandatory)
                        {
                            error_message = "This mandatory field can't be blank";
                            valid = false;
                        }
                    }
                    else
                    {
                        if (!Regex.IsMatch(Input_ComboBox.Text, INTEGER_VALIDATION_REGEX))
                        {
                            error_message = "Invalid integer format";
                            valid = false;
                        }
                    }
                    break;
                case PropertyTypes.Menu:
                    if (String.IsNullOrEmpty(Input_ComboBox.Text))
                    {
                        if (Mandatory)
                        {
                            error_message = "This mandatory field can't be blank";
                            valid = false;
                        }
                    }
                    else
                    {
                        // For Menu the text comes from the selected item, so this checks that the
                        // items themselves carry a numeric prefix such as "2.Option3".
                        if (!Regex.IsMatch(Input_ComboBox.Text, MENU_VALIDATION_REGEX))
                        {
                            error_message = "Invalid menu value. Required in format 0.Option1, 1.Option2, 2.Option3 etc";
                            valid = false;
                        }
                    }
                    break;
                case PropertyTypes.String:
                case PropertyTypes.Text:
                case PropertyTypes.Url:
                    if ((String.IsNullOrEmpty(Input_ComboBox.Text)) && (Mandatory))
                    {
                        error_message = "This mandatory field can't be blank";
                        valid = false;
                    }
                    break;
            }
            return valid;
        }

        /// <summary>
        /// Boolean returns "False" whenever True is not checked, including when neither button is
        /// checked. Text-based types return the raw text without normalising it. Types not listed
        /// fall through to an empty string.
        /// </summary>
        public string GetValue()
        {
            switch (PropertyType)
            {
                case PropertyTypes.Boolean:
                    return True_RadioButton.Checked ? "True" : "False";
                case PropertyTypes.Date:
                    // A mandatory date is returned even if the picker is unchecked. The string
                    // uses the current culture's short date format, and SetDateValue parses that
                    // same culture back.
                    return Mandatory || Input_DateTimePicker.Checked ? Input_DateTimePicker.Value.ToShortDateString() : "";
                case PropertyTypes.Currency:
                    return Input_ComboBox.Text;
                case PropertyTypes.Email:
                    return Input_ComboBox.Text;
                case PropertyTypes.Float:
                    return Input_ComboBox.Text;
                case PropertyTypes.Integer:
                    return Input_ComboBox.Text;
                case PropertyTypes.Menu:
                    return Input_ComboBox.Text;
                case PropertyTypes.String:
                    return Input_ComboBox.Text;
                case PropertyTypes.Text:
                    return Input_ComboBox.Text;
                case PropertyTypes.Url:
                    return Input_ComboBox.Text;
                default:
                    return "";
            }
        }

        /// <summary>
        /// KeyPress fires before the character is inserted, so marking the event handled drops the
        /// character. Types without a case here, such as String, Url and Menu, accept every key.
        /// </summary>
        private void Input_ComboBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            bool keep = true;
            switch (PropertyType)
            {
                case PropertyTypes.Currency:
                    keep = Regex.IsMatch(e.KeyChar.ToString(), CURRENCY_KEYS_REGEX);
                    break;
                case PropertyTypes.Email:
                    keep = Regex.IsMatch(e.KeyChar.ToString(), EMAIL_KEYS_REGEX);
                    break;
                case PropertyTypes.Float:
                    keep = Regex.IsMatch(e.KeyChar.ToString(), FLOAT_KEYS_REGEX);
                    break;
                case PropertyTypes.Integer:
                    keep = Regex.IsMatch(e.KeyChar.ToString(), INTEGER_KEYS_REGEX);
                    break;
            }
            // Control characters such as Backspace and Ctrl+V always pass, so editing keys keep
            // working and pasted text is not filtered here; IsValid checks the final text instead.
            if (!keep && !char.IsControl(e.KeyChar))
            {
                //stop the event propagating
                e.Handled = true;
            }
        }
    }
}
