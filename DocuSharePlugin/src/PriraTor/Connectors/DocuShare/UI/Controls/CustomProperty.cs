/*
 * Edits one property value whose kind is set by PropertyType. Depending on the kind, it shows an
 * editable or read-only combo box, a date picker, or a True/False radio pair. Every setter that
 * changes a value rebuilds the visible input through UpdateControls. That rebuild clears the combo
 * items and resets the date picker's checked state, so set PropertyType, DefaultValues, MaxLength
 * and Mandatory before calling SetValue. SetValue parses an incoming string into the shown input,
 * the KeyPress handler limits typed characters for numeric and email kinds, IsValid checks the
 * full text, and GetValue reads the result back as a string.
 */
using System;
using System.Windows.Forms;
using PriraTor.Connectors.DocuShare.Library;

namespace PriraTor.Connectors.DocuShare.UI.Controls
{
	public class CustomProperty : UserControl
	{
		#region EDITABLE PROPERTIES

		/// <summary>
		/// Defaults to String, so a new control starts with an editable combo box.
		/// </summary>
		private PropertyTypes _propertyType = PropertyTypes.String;
		private bool _mandatory;
		private string[] _defaultValues;
		/// <summary>
		/// Copied to the combo box's MaxLength. A value of zero or less means no limit.
		/// </summary>
		private int _maxLength = 255;

		#endregion

		#region CONSTANTS

		/// <summary>
		/// The KEYS patterns test a single typed character, so they only restrict which characters
		/// may be typed, not where they go. For example, "+-." can still be typed as currency, and
		/// IsValid rejects it later.
		/// </summary>
		private const string CURRENCY_KEYS_REGEX = "[\\d\\.\\+\\-]";
		private const string EMAIL_KEYS_REGEX = "[\\w\\.\\-\\+\\@]";
		private const string FLOAT_KEYS_REGEX = "[\\d\\.\\+\\-]";
		private const string INTEGER_KEYS_REGEX = "[\\d\\+\\-]";

		/// <summary>
		/// Currency needs exactly two decimals: "12.50" and "-3.00" pass, while "12", "12.5" and
		/// ".50" fail. SetNumericValue writes currency in this two-decimal form.
		/// </summary>
		private const string CURRENCY_VALIDATION_REGEX = "^[\\+\\-]?\\d+\\.\\d\\d$";
		/// <summary>
		/// The fraction is optional: "7" and "+7.25" pass, but "7." and "1e3" fail.
		/// </summary>
		private const string FLOAT_VALIDATION_REGEX = "^[\\+\\-]?\\d+(\\.\\d+)?$";
		private const string INTEGER_VALIDATION_REGEX = "^[\\+\\-]?\\d+$";
		/// <summary>
		/// Needs exactly one @ with at least one allowed character on each side, so "a@b" passes
		/// and "a@b@c" fails.
		/// </summary>
		private const string EMAIL_VALIDATION_REGEX = "^[\\w\\.\\-\\+]+@[\\w\\.\\-\\+]+$";
		/// <summary>
		/// A menu value must start with digits, then a dot, then at least one character, such as
		/// "2.Option3". "Option3" and "2." fail.
		/// </summary>
		private const string MENU_VALIDATION_REGEX = "^\\d+\\..+$";

		#endregion

		public CustomProperty()
		{
			InitializeComponent();

			// Builds the initial layout for the default String kind, because no setter has run
			// yet.
			UpdateControls();
		}

		#region PROPERTIES

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("Appearance")]
		public PropertyTypes PropertyType
		{
			get { return _propertyType; }
			set
			{
				// The setters rebuild only on a real change. DefaultValues compares array
				// references, so editing elements of the same array in place does not refresh the
				// items.
				if (_propertyType != value)
				{
					_propertyType = value;
					UpdateControls();
				}
			}
		}

		public string[] DefaultValues
		{
			get { return _defaultValues; }
			set
			{
				if (_defaultValues != value)
				{
					_defaultValues = value;
					UpdateControls();
				}
			}
		}

		public bool Mandatory
		{
			get { return _mandatory; }
			set
			{
				if (_mandatory != value)
				{
					_mandatory = value;
					UpdateControls();
				}
			}
		}

		public int MaxLength
		{
			get { return _maxLength; }
			set
			{
				if (_maxLength != value)
				{
					_maxLength = value;
					UpdateControls();
				}
			}
		}

		#endregion

		#region PRIVATE METHODS

		/// <summary>
		/// All inputs are hidden first, so exactly one input kind is visible afterwards: the combo
		/// box, the date picker, or both radio buttons.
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
					// Menu is the only kind shown as a read-only drop-down list, which restricts
					// entry to the DefaultValues items.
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
				default:
					break;
			}

			ResumeLayout(true);
			Invalidate();
		}

		private void ShowComboBox(bool read_only)
		{
			// The items are cleared before being re-added, so repeated rebuilds do not duplicate
			// the default values.
			Input_ComboBox.Items.Clear();
			Input_ComboBox.DropDownStyle = read_only ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
			Input_ComboBox.MaxLength = MaxLength > 0 ? MaxLength : int.MaxValue;
			Input_ComboBox.Visible = true;

			if (DefaultValues != null && DefaultValues.Length > 0)
			{
				Input_ComboBox.Items.AddRange(DefaultValues);
			}
		}

		private void ShowRadioButtons()
		{
			True_RadioButton.Visible = true;
			False_RadioButton.Visible = true;
		}

		private void ShowDateTime()
		{
			// A mandatory date starts checked and has no check box. An optional date shows a check
			// box and starts unchecked, so GetValue returns "" until the user ticks it or SetValue
			// parses a date.
			Input_DateTimePicker.Checked = Mandatory;
			Input_DateTimePicker.ShowCheckBox = !Mandatory;
			Input_DateTimePicker.Format = DateTimePickerFormat.Short;

			Input_DateTimePicker.Visible = true;
		}

		#endregion

		#region PUBLIC METHODS

		/// <summary>
		/// Kinds not listed are ignored. Call this after configuring the control, because a later
		/// setter change rebuilds the inputs.
		/// </summary>
		public void SetValue(string value)
		{
			switch (PropertyType)
			{
				case PropertyTypes.Boolean:
					SetBooleanValue(value);
					break;
				case PropertyTypes.Currency:
				case PropertyTypes.Float:
				case PropertyTypes.Integer:
					SetNumericValue(value);
					break;
				case PropertyTypes.Date:
					SetDateValue(value);
					break;
				case PropertyTypes.Menu:
					SetTextValue(value);
					break;
				case PropertyTypes.Email:
				case PropertyTypes.String:
				case PropertyTypes.Text:
				case PropertyTypes.Url:
					SetTextValue(value);
					break;
			}
		}

		private void SetTextValue(string value)
		{
			// An editable combo takes the text as is. A read-only list selects the first item
			// equal to value ignoring case, and leaves the selection unchanged when none matches.
			if (Input_ComboBox.DropDownStyle == ComboBoxStyle.DropDown)
			{
				Input_ComboBox.Text = value;
			}
			else
			{
				foreach (string item in Input_ComboBox.Items)
				{
					if (string.Compare(item, value, true) == 0)
					{
						int index = Input_ComboBox.Items.IndexOf(item);
						Input_ComboBox.SelectedIndex = index;
						break;
					}
				}
			}
		}

		private void SetDateValue(string value)
		{
			// The initial Now is overwritten by TryParse. If parsing fails, the picker keeps its
			// previous value and checked state.
			DateTime date_time = DateTime.Now;
			if (DateTime.TryParse(value, out date_time))
			{
				Input_DateTimePicker.Value = date_time;
				Input_DateTimePicker.Checked = true;
			}
		}

		private void SetBooleanValue(string value)
		{
			// The pattern is anchored only at the start, so prefixes count: "Yes", "1", "10" and
			// "truthy" select True, while "no" and "" select False. The value must not be null.
			True_RadioButton.Checked = System.Text.RegularExpressions.Regex.IsMatch(value, "^(t|true|y|yes|1)", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
			False_RadioButton.Checked = !True_RadioButton.Checked;
		}

		private void SetNumericValue(string value)
		{
			switch (PropertyType)
			{
				case PropertyTypes.Currency:
					{
						// Parsing uses the current culture, and the output uses a fixed "0.00"
						// invariant format. For example, "12.345" rounds half-to-even to 12.34 and
						// shows "12.34", and "7" shows "7.00".
						decimal number = 0.00M;
						if (decimal.TryParse(value, out number))
						{
							number = Math.Round(number, 2);
							Input_ComboBox.Text = number.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
						}
					}
					break;
				case PropertyTypes.Float:
					{
						decimal number = 0.0M;
						// Thousands separators and exponents are accepted here: "1,234.5" becomes
						// "1234.5" and "1e3" becomes "1000" in a culture using "." for decimals.
						if (decimal.TryParse(value, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, null, out number))
						{
							Input_ComboBox.Text = number.ToString(System.Globalization.CultureInfo.InvariantCulture);
						}
					}
					break;
				case PropertyTypes.Integer:
					{
						int number = 0;
						// A non-integer such as "3.5" or "abc" fails to parse and leaves the
						// current text unchanged.
						if (int.TryParse(value, out number))
						{
							Input_ComboBox.Text = number.ToString();
						}
					}
					break;
			}
		}

		#endregion

		#region VALIDATION METHODS

		/// <summary>
		/// error_message is written only on failure, so the caller's value stays as it was for
		/// valid input. Boolean, Date and unknown kinds always pass.
		/// </summary>
		public bool IsValid(ref string error_message)
		{
			bool valid = true;

			switch (PropertyType)
			{
				case PropertyTypes.Currency:
					// Blank text fails only when Mandatory is set. A format check runs only on
					// non-blank text, so an optional blank value is valid.
					if (string.IsNullOrEmpty(Input_ComboBox.Text))
					{
						if (Mandatory)
						{
							error_message = "This mandatory field can't be blank";
							valid = false;
						}
					}
					else if (!System.Text.RegularExpressions.Regex.IsMatch(Input_ComboBox.Text, CURRENCY_VALIDATION_REGEX))
					{
						error_message = "Invalid currency format";
						valid = false;
					}
					break;
				case PropertyTypes.Email:
					if (string.IsNullOrEmpty(Input_ComboBox.Text))
					{
						if (Mandatory)
						{
							error_message = "This mandatory field can't be blank";
							valid = false;
						}
					}
					else if (!System.Text.RegularExpressions.Regex.IsMatch(Input_ComboBox.Text, EMAIL_VALIDATION_REGEX))
					{
						error_message = "Invalid email address format";
						valid = false;
					}
					break;
				case PropertyTypes.Float:
					if (string.IsNullOrEmpty(Input_ComboBox.Text))
					{
						if (Mandatory)
						{
							error_message = "This mandatory field can't be blank";
							valid = false;
						}
					}
					else if (!System.Text.RegularExpressions.Regex.IsMatch(Input_ComboBox.Text, FLOAT_VALIDATION_REGEX))
					{
						error_message = "Invalid float format";
						valid = false;
					}
					break;
				case PropertyTypes.Integer:
					if (string.IsNullOrEmpty(Input_ComboBox.Text))
					{
						if (Mandatory)
						{
							error_message = "This mandatory field can't be blank";
							valid = false;
						}
					}
					else if (!System.Text.RegularExpressions.Regex.IsMatch(Input_ComboBox.Text, INTEGER_VALIDATION_REGEX))
					{
						error_message = "Invalid integer format";
						valid = false;
					}
					break;
				case PropertyTypes.Menu:
					if (string.IsNullOrEmpty(Input_ComboBox.Text))
					{
						if (Mandatory)
						{
							error_message = "This mandatory field can't be blank";
							valid = false;
						}
					}
					else if (!System.Text.RegularExpressions.Regex.IsMatch(Input_ComboBox.Text, MENU_VALIDATION_REGEX))
					{
						error_message = "Invalid menu value. Required in format 0.Option1, 1.Option2, 2.Option3 etc";
						valid = false;
					}
					break;
				case PropertyTypes.String:
				case PropertyTypes.Text:
				case PropertyTypes.Url:
					// String, Text and Url are checked only for blankness. No format is checked,
					// so any non-empty URL text passes.
					if (string.IsNullOrEmpty(Input_ComboBox.Text))
					{
						if (Mandatory)
						{
							error_message = "This mandatory field can't be blank";
							valid = false;
						}
					}
					break;
				default:
					break;
			}


			return valid;
		}

		#endregion

		/// <summary>
		/// Returns the stored form of the shown input. A date comes back in the current culture's
		/// short format, and an optional unticked date comes back as "".
		/// </summary>
		public string GetValue()
		{
			switch (PropertyType)
			{
				case PropertyTypes.Boolean:
					// Only True_RadioButton is read, so a pair with neither button checked returns
					// "False".
					return True_RadioButton.Checked ? "True" : "False";
				case PropertyTypes.Date:
					if (!Mandatory && !Input_DateTimePicker.Checked)
					{
						return "";
					}
					return Input_DateTimePicker.Value.ToShortDateString();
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

		#region EVENT HANDLERS

		private void Input_ComboBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			bool allow_key_press = true;

			switch (PropertyType)
			{
				case PropertyTypes.Currency:
					allow_key_press = System.Text.RegularExpressions.Regex.IsMatch(e.KeyChar.ToString(), CURRENCY_KEYS_REGEX);
					break;
				case PropertyTypes.Email:
					allow_key_press = System.Text.RegularExpressions.Regex.IsMatch(e.KeyChar.ToString(), EMAIL_KEYS_REGEX);
					break;
				case PropertyTypes.Float:
					allow_key_press = System.Text.RegularExpressions.Regex.IsMatch(e.KeyChar.ToString(), FLOAT_KEYS_REGEX);
					break;
				case PropertyTypes.Integer:
					allow_key_press = System.Text.RegularExpressions.Regex.IsMatch(e.KeyChar.ToString(), INTEGER_KEYS_REGEX);
					break;
			}

			// Control characters such as Backspace always pass, and kinds not listed above are
			// never filtered.
			if (!allow_key_press && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		#endregion

		#region CONTROLS DESIGN

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private System.ComponentModel.IContainer components;
		private TableLayoutPanel Main_TableLayoutPanel;
		private RadioButton True_RadioButton;
		private RadioButton False_RadioButton;
		private ComboBox Input_ComboBox;
		private DateTimePicker Input_DateTimePicker;

		/// <summary>
		/// Row 0 holds the combo box across both columns, row 1 the date picker, and row 2 the
		/// True/False buttons. UpdateControls decides which of these are visible.
		/// </summary>
		private void InitializeComponent()
		{
			this.Main_TableLayoutPanel = new TableLayoutPanel();
			this.True_RadioButton = new RadioButton();
			this.False_RadioButton = new RadioButton();
			this.Input_ComboBox = new ComboBox();
			this.Input_DateTimePicker = new DateTimePicker();
			this.Main_TableLayoutPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// Main_TableLayoutPanel
			// 
			this.Main_TableLayoutPanel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.Main_TableLayoutPanel.AutoSize = true;
			this.Main_TableLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.Main_TableLayoutPanel.ColumnCount = 2;
			this.Main_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
			this.Main_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.Main_TableLayoutPanel.Controls.Add(this.True_RadioButton, 0, 2);
			this.Main_TableLayoutPanel.Controls.Add(this.False_RadioButton, 1, 2);
			this.Main_TableLayoutPanel.Controls.Add(this.Input_ComboBox, 0, 0);
			this.Main_TableLayoutPanel.Controls.Add(this.Input_DateTimePicker, 0, 1);
			this.Main_TableLayoutPanel.Location = new System.Drawing.Point(0, 0);
			this.Main_TableLayoutPanel.Name = "Main_TableLayoutPanel";
			this.Main_TableLayoutPanel.RowCount = 3;
			this.Main_TableLayoutPanel.RowStyles.Add(new RowStyle());
			this.Main_TableLayoutPanel.RowStyles.Add(new RowStyle());
			this.Main_TableLayoutPanel.RowStyles.Add(new RowStyle());
			this.Main_TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			this.Main_TableLayoutPanel.Size = new System.Drawing.Size(289, 68);
			this.Main_TableLayoutPanel.TabIndex = 0;
			// 
			// True_RadioButton
			// 
			this.True_RadioButton.Anchor = AnchorStyles.Left;
			this.True_RadioButton.AutoSize = true;
			this.True_RadioButton.Location = new System.Drawing.Point(1, 50);
			this.True_RadioButton.Margin = new Padding(1, 1, 3, 1);
			this.True_RadioButton.Name = "True_RadioButton";
			this.True_RadioButton.Size = new System.Drawing.Size(47, 17);
			this.True_RadioButton.TabIndex = 2;
			this.True_RadioButton.TabStop = true;
			this.True_RadioButton.Text = "True";
			this.True_RadioButton.UseVisualStyleBackColor = true;
			// 
			// False_RadioButton
			// 
			this.False_RadioButton.Anchor = AnchorStyles.Left;
			this.False_RadioButton.AutoSize = true;
			this.False_RadioButton.Location = new System.Drawing.Point(54, 50);
			this.False_RadioButton.Margin = new Padding(3, 1, 1, 1);
			this.False_RadioButton.Name = "False_RadioButton";
			this.False_RadioButton.Size = new System.Drawing.Size(50, 17);
			this.False_RadioButton.TabIndex = 3;
			this.False_RadioButton.TabStop = true;
			this.False_RadioButton.Text = "False";
			this.False_RadioButton.UseVisualStyleBackColor = true;
			// 
			// Input_ComboBox
			// 
			this.Input_ComboBox.Anchor = ((AnchorStyles)(((AnchorStyles.Left | AnchorStyles.Right))));
			this.Main_TableLayoutPanel.SetColumnSpan(this.Input_ComboBox, 2);
			this.Input_ComboBox.FormattingEnabled = true;
			this.Input_ComboBox.Location = new System.Drawing.Point(1, 1);
			this.Input_ComboBox.Margin = new Padding(1);
			this.Input_ComboBox.Name = "Input_ComboBox";
			this.Input_ComboBox.Size = new System.Drawing.Size(287, 21);
			this.Input_ComboBox.TabIndex = 1;
			this.Input_ComboBox.KeyPress += new KeyPressEventHandler(this.Input_ComboBox_KeyPress);
			// 
			// Input_DateTimePicker
			// 
			this.Input_DateTimePicker.Anchor = ((AnchorStyles)(AnchorStyles.Left));
			this.Main_TableLayoutPanel.SetColumnSpan(this.Input_DateTimePicker, 2);
			this.Input_DateTimePicker.Format = DateTimePickerFormat.Short;
			this.Input_DateTimePicker.Location = new System.Drawing.Point(3, 26);
			this.Input_DateTimePicker.Name = "Input_DateTimePicker";
			this.Input_DateTimePicker.Size = new System.Drawing.Size(100, 20);
			this.Input_DateTimePicker.TabIndex = 4;
			// 
			// CustomProperty
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.Controls.Add(this.Main_TableLayoutPanel);
			this.Name = "CustomProperty";
			this.Size = new System.Drawing.Size(295, 118);
			this.Main_TableLayoutPanel.ResumeLayout(false);
			this.Main_TableLayoutPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
