namespace GalmeVik.Dialogs
{
	partial class KFI_FieldValidation_Form
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KFI_FieldValidation_Form));
			this.ValidationSettings_GroupBox = new System.Windows.Forms.GroupBox();
			this.Main_TabControl = new System.Windows.Forms.TabControl();
			this.ODBC_TabPage = new System.Windows.Forms.TabPage();
			this.ODBCSettings_GroupBox = new System.Windows.Forms.GroupBox();
			this.ODBC_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.OdbcValidationErrorSubstitutionText_TextBox = new System.Windows.Forms.TextBox();
			this.OdbcValidationErrorMessage_TextBox = new System.Windows.Forms.TextBox();
			this.ODBC_Button = new System.Windows.Forms.Button();
			this.EnableOdbcValidationErrorSubstitutionText_CheckBox = new System.Windows.Forms.CheckBox();
			this.OdbcValidationErrorMessage_Label = new System.Windows.Forms.Label();
			this.UseOdbcValidation_CheckBox = new System.Windows.Forms.CheckBox();
			this.Comparison_TabPage = new System.Windows.Forms.TabPage();
			this.ComparisonSettings_GroupBox = new System.Windows.Forms.GroupBox();
			this.Comparison_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.CustomComparisonErrorMessage_TextBox = new System.Windows.Forms.TextBox();
			this.CustomComparisonErrorMessage_Label = new System.Windows.Forms.Label();
			this.Zone_ComboBox = new System.Windows.Forms.ComboBox();
			this.ComparisonOperator_ComboBox = new System.Windows.Forms.ComboBox();
			this.ComparisonOperator_Label = new System.Windows.Forms.Label();
			this.FieldValue_Textbox = new System.Windows.Forms.TextBox();
			this.UseComparisonValidation_CheckBox = new System.Windows.Forms.CheckBox();
			this.Plugin_TabPage = new System.Windows.Forms.TabPage();
			this.PluginSettings_GroupBox = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.PluginValidationErrorSubstitutionText_TextBox = new System.Windows.Forms.TextBox();
			this.PluginValidationErrorMessage_TextBox = new System.Windows.Forms.TextBox();
			this.EnablePluginValidationErrorSubstitutionText_CheckBox = new System.Windows.Forms.CheckBox();
			this.PluginValidationErrorMessage_Label = new System.Windows.Forms.Label();
			this.UsePluginValidation_CheckBox = new System.Windows.Forms.CheckBox();
			this.Plugin_PropertyGrid = new GalmeVik.Controls.PropertyGrid();
			this.Buttons_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.Cancel_Button = new System.Windows.Forms.Button();
			this.OK_Button = new System.Windows.Forms.Button();
			this.Main_ToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.Main_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.ValidationSettings_GroupBox.SuspendLayout();
			this.Main_TabControl.SuspendLayout();
			this.ODBC_TabPage.SuspendLayout();
			this.ODBCSettings_GroupBox.SuspendLayout();
			this.ODBC_TableLayoutPanel.SuspendLayout();
			this.Comparison_TabPage.SuspendLayout();
			this.ComparisonSettings_GroupBox.SuspendLayout();
			this.Comparison_TableLayoutPanel.SuspendLayout();
			this.Plugin_TabPage.SuspendLayout();
			this.PluginSettings_GroupBox.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.Buttons_FlowLayoutPanel.SuspendLayout();
			this.Main_TableLayoutPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// ValidationSettings_GroupBox
			// 
			this.ValidationSettings_GroupBox.AutoSize = true;
			this.ValidationSettings_GroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ValidationSettings_GroupBox.Controls.Add(this.Main_TabControl);
			this.ValidationSettings_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ValidationSettings_GroupBox.Location = new System.Drawing.Point(3, 3);
			this.ValidationSettings_GroupBox.MinimumSize = new System.Drawing.Size(538, 212);
			this.ValidationSettings_GroupBox.Name = "ValidationSettings_GroupBox";
			this.ValidationSettings_GroupBox.Size = new System.Drawing.Size(538, 410);
			this.ValidationSettings_GroupBox.TabIndex = 0;
			this.ValidationSettings_GroupBox.TabStop = false;
			this.ValidationSettings_GroupBox.Text = "Validation Settings";
			// 
			// Main_TabControl
			// 
			this.Main_TabControl.Controls.Add(this.ODBC_TabPage);
			this.Main_TabControl.Controls.Add(this.Comparison_TabPage);
			this.Main_TabControl.Controls.Add(this.Plugin_TabPage);
			this.Main_TabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Main_TabControl.ItemSize = new System.Drawing.Size(250, 18);
			this.Main_TabControl.Location = new System.Drawing.Point(3, 17);
			this.Main_TabControl.MinimumSize = new System.Drawing.Size(0, 120);
			this.Main_TabControl.Name = "Main_TabControl";
			this.Main_TabControl.SelectedIndex = 0;
			this.Main_TabControl.Size = new System.Drawing.Size(532, 390);
			this.Main_TabControl.TabIndex = 0;
			// 
			// ODBC_TabPage
			// 
			this.ODBC_TabPage.Controls.Add(this.ODBCSettings_GroupBox);
			this.ODBC_TabPage.Location = new System.Drawing.Point(4, 22);
			this.ODBC_TabPage.Name = "ODBC_TabPage";
			this.ODBC_TabPage.Padding = new System.Windows.Forms.Padding(3);
			this.ODBC_TabPage.Size = new System.Drawing.Size(524, 364);
			this.ODBC_TabPage.TabIndex = 0;
			this.ODBC_TabPage.Text = "ODBC";
			this.ODBC_TabPage.UseVisualStyleBackColor = true;
			// 
			// ODBCSettings_GroupBox
			// 
			this.ODBCSettings_GroupBox.AutoSize = true;
			this.ODBCSettings_GroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ODBCSettings_GroupBox.Controls.Add(this.ODBC_TableLayoutPanel);
			this.ODBCSettings_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ODBCSettings_GroupBox.Location = new System.Drawing.Point(3, 3);
			this.ODBCSettings_GroupBox.Name = "ODBCSettings_GroupBox";
			this.ODBCSettings_GroupBox.Size = new System.Drawing.Size(518, 358);
			this.ODBCSettings_GroupBox.TabIndex = 0;
			this.ODBCSettings_GroupBox.TabStop = false;
			this.ODBCSettings_GroupBox.Text = "ODBC Settings";
			// 
			// ODBC_TableLayoutPanel
			// 
			this.ODBC_TableLayoutPanel.AutoSize = true;
			this.ODBC_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ODBC_TableLayoutPanel.ColumnCount = 3;
			this.ODBC_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.ODBC_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.ODBC_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.ODBC_TableLayoutPanel.Controls.Add(this.OdbcValidationErrorSubstitutionText_TextBox, 2, 1);
			this.ODBC_TableLayoutPanel.Controls.Add(this.OdbcValidationErrorMessage_TextBox, 1, 3);
			this.ODBC_TableLayoutPanel.Controls.Add(this.ODBC_Button, 2, 0);
			this.ODBC_TableLayoutPanel.Controls.Add(this.EnableOdbcValidationErrorSubstitutionText_CheckBox, 1, 1);
			this.ODBC_TableLayoutPanel.Controls.Add(this.OdbcValidationErrorMessage_Label, 1, 2);
			this.ODBC_TableLayoutPanel.Controls.Add(this.UseOdbcValidation_CheckBox, 0, 0);
			this.ODBC_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ODBC_TableLayoutPanel.Location = new System.Drawing.Point(3, 17);
			this.ODBC_TableLayoutPanel.Name = "ODBC_TableLayoutPanel";
			this.ODBC_TableLayoutPanel.RowCount = 4;
			this.ODBC_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.ODBC_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.ODBC_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.ODBC_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.ODBC_TableLayoutPanel.Size = new System.Drawing.Size(512, 338);
			this.ODBC_TableLayoutPanel.TabIndex = 3;
			// 
			// OdbcValidationErrorSubstitutionText_TextBox
			// 
			this.OdbcValidationErrorSubstitutionText_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.OdbcValidationErrorSubstitutionText_TextBox.Enabled = false;
			this.OdbcValidationErrorSubstitutionText_TextBox.Location = new System.Drawing.Point(283, 39);
			this.OdbcValidationErrorSubstitutionText_TextBox.Name = "OdbcValidationErrorSubstitutionText_TextBox";
			this.OdbcValidationErrorSubstitutionText_TextBox.Size = new System.Drawing.Size(226, 21);
			this.OdbcValidationErrorSubstitutionText_TextBox.TabIndex = 1;
			this.Main_ToolTip.SetToolTip(this.OdbcValidationErrorSubstitutionText_TextBox, "Enter the text to substitute when an error occurs (resets the validation error flag)");
			// 
			// OdbcValidationErrorMessage_TextBox
			// 
			this.OdbcValidationErrorMessage_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.ODBC_TableLayoutPanel.SetColumnSpan(this.OdbcValidationErrorMessage_TextBox, 2);
			this.OdbcValidationErrorMessage_TextBox.Enabled = false;
			this.OdbcValidationErrorMessage_TextBox.Location = new System.Drawing.Point(23, 84);
			this.OdbcValidationErrorMessage_TextBox.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.OdbcValidationErrorMessage_TextBox.Name = "OdbcValidationErrorMessage_TextBox";
			this.OdbcValidationErrorMessage_TextBox.Size = new System.Drawing.Size(486, 21);
			this.OdbcValidationErrorMessage_TextBox.TabIndex = 1;
			this.Main_ToolTip.SetToolTip(this.OdbcValidationErrorMessage_TextBox, "Enter the text to display to the user when a validation error occurs");
			// 
			// ODBC_Button
			// 
			this.ODBC_Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.ODBC_Button.AutoSize = true;
			this.ODBC_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ODBC_Button.Enabled = false;
			this.ODBC_Button.Location = new System.Drawing.Point(283, 3);
			this.ODBC_Button.MinimumSize = new System.Drawing.Size(95, 30);
			this.ODBC_Button.Name = "ODBC_Button";
			this.ODBC_Button.Size = new System.Drawing.Size(95, 30);
			this.ODBC_Button.TabIndex = 1;
			this.ODBC_Button.Text = "ODBC...";
			this.Main_ToolTip.SetToolTip(this.ODBC_Button, "Display the ODBC configuration form");
			this.ODBC_Button.UseVisualStyleBackColor = true;
			this.ODBC_Button.Click += new System.EventHandler(this.ODBC_Button_Click);
			// 
			// EnableOdbcValidationErrorSubstitutionText_CheckBox
			// 
			this.EnableOdbcValidationErrorSubstitutionText_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.EnableOdbcValidationErrorSubstitutionText_CheckBox.AutoSize = true;
			this.EnableOdbcValidationErrorSubstitutionText_CheckBox.Enabled = false;
			this.EnableOdbcValidationErrorSubstitutionText_CheckBox.Location = new System.Drawing.Point(23, 40);
			this.EnableOdbcValidationErrorSubstitutionText_CheckBox.Name = "EnableOdbcValidationErrorSubstitutionText_CheckBox";
			this.EnableOdbcValidationErrorSubstitutionText_CheckBox.Size = new System.Drawing.Size(212, 19);
			this.EnableOdbcValidationErrorSubstitutionText_CheckBox.TabIndex = 0;
			this.EnableOdbcValidationErrorSubstitutionText_CheckBox.Text = "On error substitute field value with:";
			this.Main_ToolTip.SetToolTip(this.EnableOdbcValidationErrorSubstitutionText_CheckBox, "On error substitute field value with this text value");
			this.EnableOdbcValidationErrorSubstitutionText_CheckBox.UseVisualStyleBackColor = true;
			this.EnableOdbcValidationErrorSubstitutionText_CheckBox.CheckedChanged += new System.EventHandler(this.EnableOdbcValidationErrorSubstitutionText_CheckBox_CheckedChanged);
			// 
			// OdbcValidationErrorMessage_Label
			// 
			this.OdbcValidationErrorMessage_Label.AutoSize = true;
			this.ODBC_TableLayoutPanel.SetColumnSpan(this.OdbcValidationErrorMessage_Label, 2);
			this.OdbcValidationErrorMessage_Label.Location = new System.Drawing.Point(23, 66);
			this.OdbcValidationErrorMessage_Label.Margin = new System.Windows.Forms.Padding(3);
			this.OdbcValidationErrorMessage_Label.Name = "OdbcValidationErrorMessage_Label";
			this.OdbcValidationErrorMessage_Label.Size = new System.Drawing.Size(190, 15);
			this.OdbcValidationErrorMessage_Label.TabIndex = 0;
			this.OdbcValidationErrorMessage_Label.Text = "Custom Validation Error Message";
			// 
			// UseOdbcValidation_CheckBox
			// 
			this.UseOdbcValidation_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.UseOdbcValidation_CheckBox.AutoSize = true;
			this.ODBC_TableLayoutPanel.SetColumnSpan(this.UseOdbcValidation_CheckBox, 2);
			this.UseOdbcValidation_CheckBox.Location = new System.Drawing.Point(3, 8);
			this.UseOdbcValidation_CheckBox.Name = "UseOdbcValidation_CheckBox";
			this.UseOdbcValidation_CheckBox.Size = new System.Drawing.Size(274, 19);
			this.UseOdbcValidation_CheckBox.TabIndex = 0;
			this.UseOdbcValidation_CheckBox.Text = "Validate the input data using an ODBC lookup";
			this.Main_ToolTip.SetToolTip(this.UseOdbcValidation_CheckBox, "Validate the input data using an ODBC lookup");
			this.UseOdbcValidation_CheckBox.UseVisualStyleBackColor = true;
			this.UseOdbcValidation_CheckBox.CheckedChanged += new System.EventHandler(this.UseOdbcValidation_CheckBox_CheckedChanged);
			// 
			// Comparison_TabPage
			// 
			this.Comparison_TabPage.Controls.Add(this.ComparisonSettings_GroupBox);
			this.Comparison_TabPage.Location = new System.Drawing.Point(4, 22);
			this.Comparison_TabPage.Name = "Comparison_TabPage";
			this.Comparison_TabPage.Padding = new System.Windows.Forms.Padding(3);
			this.Comparison_TabPage.Size = new System.Drawing.Size(524, 365);
			this.Comparison_TabPage.TabIndex = 1;
			this.Comparison_TabPage.Text = "COMPARISON";
			this.Comparison_TabPage.UseVisualStyleBackColor = true;
			// 
			// ComparisonSettings_GroupBox
			// 
			this.ComparisonSettings_GroupBox.AutoSize = true;
			this.ComparisonSettings_GroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ComparisonSettings_GroupBox.Controls.Add(this.Comparison_TableLayoutPanel);
			this.ComparisonSettings_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ComparisonSettings_GroupBox.Location = new System.Drawing.Point(3, 3);
			this.ComparisonSettings_GroupBox.Name = "ComparisonSettings_GroupBox";
			this.ComparisonSettings_GroupBox.Size = new System.Drawing.Size(518, 359);
			this.ComparisonSettings_GroupBox.TabIndex = 0;
			this.ComparisonSettings_GroupBox.TabStop = false;
			this.ComparisonSettings_GroupBox.Text = "Comparison Settings";
			// 
			// Comparison_TableLayoutPanel
			// 
			this.Comparison_TableLayoutPanel.AutoSize = true;
			this.Comparison_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Comparison_TableLayoutPanel.ColumnCount = 4;
			this.Comparison_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.Comparison_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.Comparison_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.Comparison_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.Comparison_TableLayoutPanel.Controls.Add(this.CustomComparisonErrorMessage_TextBox, 1, 4);
			this.Comparison_TableLayoutPanel.Controls.Add(this.CustomComparisonErrorMessage_Label, 1, 3);
			this.Comparison_TableLayoutPanel.Controls.Add(this.Zone_ComboBox, 3, 1);
			this.Comparison_TableLayoutPanel.Controls.Add(this.ComparisonOperator_ComboBox, 2, 2);
			this.Comparison_TableLayoutPanel.Controls.Add(this.ComparisonOperator_Label, 1, 2);
			this.Comparison_TableLayoutPanel.Controls.Add(this.FieldValue_Textbox, 1, 1);
			this.Comparison_TableLayoutPanel.Controls.Add(this.UseComparisonValidation_CheckBox, 0, 0);
			this.Comparison_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Comparison_TableLayoutPanel.Location = new System.Drawing.Point(3, 17);
			this.Comparison_TableLayoutPanel.Name = "Comparison_TableLayoutPanel";
			this.Comparison_TableLayoutPanel.RowCount = 5;
			this.Comparison_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.Comparison_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.Comparison_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.Comparison_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.Comparison_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.Comparison_TableLayoutPanel.Size = new System.Drawing.Size(512, 339);
			this.Comparison_TableLayoutPanel.TabIndex = 3;
			// 
			// CustomComparisonErrorMessage_TextBox
			// 
			this.CustomComparisonErrorMessage_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.Comparison_TableLayoutPanel.SetColumnSpan(this.CustomComparisonErrorMessage_TextBox, 3);
			this.CustomComparisonErrorMessage_TextBox.Enabled = false;
			this.CustomComparisonErrorMessage_TextBox.Location = new System.Drawing.Point(23, 104);
			this.CustomComparisonErrorMessage_TextBox.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.CustomComparisonErrorMessage_TextBox.Name = "CustomComparisonErrorMessage_TextBox";
			this.CustomComparisonErrorMessage_TextBox.Size = new System.Drawing.Size(486, 21);
			this.CustomComparisonErrorMessage_TextBox.TabIndex = 3;
			this.Main_ToolTip.SetToolTip(this.CustomComparisonErrorMessage_TextBox, "Enter the text to display to the user when a validation error occurs");
			// 
			// CustomComparisonErrorMessage_Label
			// 
			this.CustomComparisonErrorMessage_Label.AutoSize = true;
			this.Comparison_TableLayoutPanel.SetColumnSpan(this.CustomComparisonErrorMessage_Label, 3);
			this.CustomComparisonErrorMessage_Label.Location = new System.Drawing.Point(23, 86);
			this.CustomComparisonErrorMessage_Label.Margin = new System.Windows.Forms.Padding(3);
			this.CustomComparisonErrorMessage_Label.Name = "CustomComparisonErrorMessage_Label";
			this.CustomComparisonErrorMessage_Label.Size = new System.Drawing.Size(133, 15);
			this.CustomComparisonErrorMessage_Label.TabIndex = 2;
			this.CustomComparisonErrorMessage_Label.Text = "Custom Error Message";
			// 
			// Zone_ComboBox
			// 
			this.Zone_ComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.Zone_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Zone_ComboBox.Enabled = false;
			this.Zone_ComboBox.FormattingEnabled = true;
			this.Zone_ComboBox.Location = new System.Drawing.Point(339, 28);
			this.Zone_ComboBox.Name = "Zone_ComboBox";
			this.Zone_ComboBox.Size = new System.Drawing.Size(170, 23);
			this.Zone_ComboBox.TabIndex = 1;
			this.Main_ToolTip.SetToolTip(this.Zone_ComboBox, "choose a system or KFI placeholder to compare against");
			this.Zone_ComboBox.SelectedIndexChanged += new System.EventHandler(this.Zone_ComboBox_SelectedIndexChanged);
			// 
			// ComparisonOperator_ComboBox
			// 
			this.ComparisonOperator_ComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.Comparison_TableLayoutPanel.SetColumnSpan(this.ComparisonOperator_ComboBox, 2);
			this.ComparisonOperator_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComparisonOperator_ComboBox.Enabled = false;
			this.ComparisonOperator_ComboBox.FormattingEnabled = true;
			this.ComparisonOperator_ComboBox.Location = new System.Drawing.Point(157, 57);
			this.ComparisonOperator_ComboBox.Name = "ComparisonOperator_ComboBox";
			this.ComparisonOperator_ComboBox.Size = new System.Drawing.Size(100, 23);
			this.ComparisonOperator_ComboBox.TabIndex = 1;
			this.Main_ToolTip.SetToolTip(this.ComparisonOperator_ComboBox, "Select a comparison operator (Note: generates a validation error on failure)");
			// 
			// ComparisonOperator_Label
			// 
			this.ComparisonOperator_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.ComparisonOperator_Label.AutoSize = true;
			this.ComparisonOperator_Label.Enabled = false;
			this.ComparisonOperator_Label.Location = new System.Drawing.Point(23, 61);
			this.ComparisonOperator_Label.Name = "ComparisonOperator_Label";
			this.ComparisonOperator_Label.Size = new System.Drawing.Size(128, 15);
			this.ComparisonOperator_Label.TabIndex = 0;
			this.ComparisonOperator_Label.Text = "Comparison Operator:";
			// 
			// FieldValue_Textbox
			// 
			this.FieldValue_Textbox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.Comparison_TableLayoutPanel.SetColumnSpan(this.FieldValue_Textbox, 2);
			this.FieldValue_Textbox.Enabled = false;
			this.FieldValue_Textbox.Location = new System.Drawing.Point(23, 29);
			this.FieldValue_Textbox.Name = "FieldValue_Textbox";
			this.FieldValue_Textbox.Size = new System.Drawing.Size(310, 21);
			this.FieldValue_Textbox.TabIndex = 0;
			this.Main_ToolTip.SetToolTip(this.FieldValue_Textbox, "enter a value, or choose a system or KFI placeholder to compare against");
			// 
			// UseComparisonValidation_CheckBox
			// 
			this.UseComparisonValidation_CheckBox.AutoSize = true;
			this.Comparison_TableLayoutPanel.SetColumnSpan(this.UseComparisonValidation_CheckBox, 4);
			this.UseComparisonValidation_CheckBox.Location = new System.Drawing.Point(3, 3);
			this.UseComparisonValidation_CheckBox.Name = "UseComparisonValidation_CheckBox";
			this.UseComparisonValidation_CheckBox.Size = new System.Drawing.Size(246, 19);
			this.UseComparisonValidation_CheckBox.TabIndex = 0;
			this.UseComparisonValidation_CheckBox.Text = "Validate the input data by comparing it to";
			this.Main_ToolTip.SetToolTip(this.UseComparisonValidation_CheckBox, "Validate the input data by comparing it to");
			this.UseComparisonValidation_CheckBox.UseVisualStyleBackColor = true;
			this.UseComparisonValidation_CheckBox.CheckedChanged += new System.EventHandler(this.UseComparisonValidation_CheckBox_CheckedChanged);
			// 
			// Plugin_TabPage
			// 
			this.Plugin_TabPage.Controls.Add(this.PluginSettings_GroupBox);
			this.Plugin_TabPage.Location = new System.Drawing.Point(4, 22);
			this.Plugin_TabPage.Name = "Plugin_TabPage";
			this.Plugin_TabPage.Padding = new System.Windows.Forms.Padding(3);
			this.Plugin_TabPage.Size = new System.Drawing.Size(524, 364);
			this.Plugin_TabPage.TabIndex = 2;
			this.Plugin_TabPage.Text = "Plugin";
			this.Plugin_TabPage.UseVisualStyleBackColor = true;
			// 
			// PluginSettings_GroupBox
			// 
			this.PluginSettings_GroupBox.Controls.Add(this.tableLayoutPanel1);
			this.PluginSettings_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PluginSettings_GroupBox.Location = new System.Drawing.Point(3, 3);
			this.PluginSettings_GroupBox.Name = "PluginSettings_GroupBox";
			this.PluginSettings_GroupBox.Size = new System.Drawing.Size(518, 358);
			this.PluginSettings_GroupBox.TabIndex = 0;
			this.PluginSettings_GroupBox.TabStop = false;
			this.PluginSettings_GroupBox.Text = "Plugin Settings";
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.AutoSize = true;
			this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel1.ColumnCount = 3;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Controls.Add(this.PluginValidationErrorSubstitutionText_TextBox, 2, 2);
			this.tableLayoutPanel1.Controls.Add(this.PluginValidationErrorMessage_TextBox, 1, 4);
			this.tableLayoutPanel1.Controls.Add(this.EnablePluginValidationErrorSubstitutionText_CheckBox, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.PluginValidationErrorMessage_Label, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this.UsePluginValidation_CheckBox, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.Plugin_PropertyGrid, 1, 1);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 17);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 5;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.Size = new System.Drawing.Size(512, 338);
			this.tableLayoutPanel1.TabIndex = 4;
			// 
			// PluginValidationErrorSubstitutionText_TextBox
			// 
			this.PluginValidationErrorSubstitutionText_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.PluginValidationErrorSubstitutionText_TextBox.Enabled = false;
			this.PluginValidationErrorSubstitutionText_TextBox.Location = new System.Drawing.Point(294, 269);
			this.PluginValidationErrorSubstitutionText_TextBox.Name = "PluginValidationErrorSubstitutionText_TextBox";
			this.PluginValidationErrorSubstitutionText_TextBox.Size = new System.Drawing.Size(215, 21);
			this.PluginValidationErrorSubstitutionText_TextBox.TabIndex = 1;
			this.Main_ToolTip.SetToolTip(this.PluginValidationErrorSubstitutionText_TextBox, "Enter the text to substitute when an error occurs (resets the validation error flag)");
			// 
			// PluginValidationErrorMessage_TextBox
			// 
			this.PluginValidationErrorMessage_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel1.SetColumnSpan(this.PluginValidationErrorMessage_TextBox, 2);
			this.PluginValidationErrorMessage_TextBox.Enabled = false;
			this.PluginValidationErrorMessage_TextBox.Location = new System.Drawing.Point(23, 314);
			this.PluginValidationErrorMessage_TextBox.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.PluginValidationErrorMessage_TextBox.Name = "PluginValidationErrorMessage_TextBox";
			this.PluginValidationErrorMessage_TextBox.Size = new System.Drawing.Size(486, 21);
			this.PluginValidationErrorMessage_TextBox.TabIndex = 1;
			this.Main_ToolTip.SetToolTip(this.PluginValidationErrorMessage_TextBox, "Enter the text to display to the user when a validation error occurs");
			// 
			// EnablePluginValidationErrorSubstitutionText_CheckBox
			// 
			this.EnablePluginValidationErrorSubstitutionText_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.EnablePluginValidationErrorSubstitutionText_CheckBox.AutoSize = true;
			this.EnablePluginValidationErrorSubstitutionText_CheckBox.Enabled = false;
			this.EnablePluginValidationErrorSubstitutionText_CheckBox.Location = new System.Drawing.Point(23, 270);
			this.EnablePluginValidationErrorSubstitutionText_CheckBox.Name = "EnablePluginValidationErrorSubstitutionText_CheckBox";
			this.EnablePluginValidationErrorSubstitutionText_CheckBox.Size = new System.Drawing.Size(212, 19);
			this.EnablePluginValidationErrorSubstitutionText_CheckBox.TabIndex = 0;
			this.EnablePluginValidationErrorSubstitutionText_CheckBox.Text = "On error substitute field value with:";
			this.Main_ToolTip.SetToolTip(this.EnablePluginValidationErrorSubstitutionText_CheckBox, "On error substitute field value with this text value");
			this.EnablePluginValidationErrorSubstitutionText_CheckBox.UseVisualStyleBackColor = true;
			this.EnablePluginValidationErrorSubstitutionText_CheckBox.CheckedChanged += new System.EventHandler(this.EnablePluginValidationErrorSubstitutionText_CheckBox_CheckedChanged);
			// 
			// PluginValidationErrorMessage_Label
			// 
			this.PluginValidationErrorMessage_Label.AutoSize = true;
			this.tableLayoutPanel1.SetColumnSpan(this.PluginValidationErrorMessage_Label, 2);
			this.PluginValidationErrorMessage_Label.Location = new System.Drawing.Point(23, 296);
			this.PluginValidationErrorMessage_Label.Margin = new System.Windows.Forms.Padding(3);
			this.PluginValidationErrorMessage_Label.Name = "PluginValidationErrorMessage_Label";
			this.PluginValidationErrorMessage_Label.Size = new System.Drawing.Size(190, 15);
			this.PluginValidationErrorMessage_Label.TabIndex = 0;
			this.PluginValidationErrorMessage_Label.Text = "Custom Validation Error Message";
			// 
			// UsePluginValidation_CheckBox
			// 
			this.UsePluginValidation_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.UsePluginValidation_CheckBox.AutoSize = true;
			this.tableLayoutPanel1.SetColumnSpan(this.UsePluginValidation_CheckBox, 2);
			this.UsePluginValidation_CheckBox.Location = new System.Drawing.Point(3, 3);
			this.UsePluginValidation_CheckBox.Name = "UsePluginValidation_CheckBox";
			this.UsePluginValidation_CheckBox.Size = new System.Drawing.Size(285, 19);
			this.UsePluginValidation_CheckBox.TabIndex = 0;
			this.UsePluginValidation_CheckBox.Text = "Validate the input data using an EDRMS lookup";
			this.Main_ToolTip.SetToolTip(this.UsePluginValidation_CheckBox, "Validate the input data using an EDRMS lookup");
			this.UsePluginValidation_CheckBox.UseVisualStyleBackColor = true;
			this.UsePluginValidation_CheckBox.CheckedChanged += new System.EventHandler(this.UsePluginValidation_CheckBox_CheckedChanged);
			// 
			// Plugin_PropertyGrid
			// 
			this.Plugin_PropertyGrid.AutoAddMissingCategories = false;
			this.Plugin_PropertyGrid.AutoSize = true;
			this.Plugin_PropertyGrid.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel1.SetColumnSpan(this.Plugin_PropertyGrid, 2);
			this.Plugin_PropertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Plugin_PropertyGrid.GridLinesColour = System.Drawing.Color.FromArgb(241, 239, 226);
			this.Plugin_PropertyGrid.GridToTooltipRatio = new decimal(new int[] { 8, 0, 0, 65536 });
			this.Plugin_PropertyGrid.HeaderBackColour = System.Drawing.Color.FromArgb(241, 239, 226);
			this.Plugin_PropertyGrid.HeaderForeColour = System.Drawing.Color.FromArgb(113, 111, 100);
			this.Plugin_PropertyGrid.Location = new System.Drawing.Point(26, 31);
			this.Plugin_PropertyGrid.Margin = new System.Windows.Forms.Padding(6);
			this.Plugin_PropertyGrid.Name = "Plugin_PropertyGrid";
			this.Plugin_PropertyGrid.ShowTooltipPopup = false;
			this.Plugin_PropertyGrid.Size = new System.Drawing.Size(480, 229);
			this.Plugin_PropertyGrid.TabIndex = 2;
			this.Plugin_PropertyGrid.PropertyBrowsing += new GalmeVik.Controls.PropertyGrid.PropertyBrowsingHandler(this.Plugin_PropertyGrid_PropertyBrowsing);
			this.Plugin_PropertyGrid.PropertyChanging += new GalmeVik.Controls.PropertyGrid.PropertyChangingHandler(this.Plugin_PropertyGrid_PropertyChanging);
			this.Plugin_PropertyGrid.PropertyChanged += new GalmeVik.Controls.PropertyGrid.PropertyChangedHandler(this.Plugin_PropertyGrid_PropertyChanged);
			// 
			// Buttons_FlowLayoutPanel
			// 
			this.Buttons_FlowLayoutPanel.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.Buttons_FlowLayoutPanel.AutoSize = true;
			this.Buttons_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Buttons_FlowLayoutPanel.Controls.Add(this.Cancel_Button);
			this.Buttons_FlowLayoutPanel.Controls.Add(this.OK_Button);
			this.Buttons_FlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.Buttons_FlowLayoutPanel.Location = new System.Drawing.Point(339, 419);
			this.Buttons_FlowLayoutPanel.Name = "Buttons_FlowLayoutPanel";
			this.Buttons_FlowLayoutPanel.Size = new System.Drawing.Size(202, 36);
			this.Buttons_FlowLayoutPanel.TabIndex = 1;
			this.Buttons_FlowLayoutPanel.WrapContents = false;
			// 
			// Cancel_Button
			// 
			this.Cancel_Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.Cancel_Button.AutoSize = true;
			this.Cancel_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Cancel_Button.Location = new System.Drawing.Point(104, 3);
			this.Cancel_Button.MinimumSize = new System.Drawing.Size(95, 30);
			this.Cancel_Button.Name = "Cancel_Button";
			this.Cancel_Button.Size = new System.Drawing.Size(95, 30);
			this.Cancel_Button.TabIndex = 1;
			this.Cancel_Button.Text = "&Cancel";
			this.Main_ToolTip.SetToolTip(this.Cancel_Button, "Ignore changes, close this screen");
			this.Cancel_Button.UseVisualStyleBackColor = true;
			// 
			// OK_Button
			// 
			this.OK_Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.OK_Button.AutoSize = true;
			this.OK_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.OK_Button.Location = new System.Drawing.Point(3, 3);
			this.OK_Button.MinimumSize = new System.Drawing.Size(95, 30);
			this.OK_Button.Name = "OK_Button";
			this.OK_Button.Size = new System.Drawing.Size(95, 30);
			this.OK_Button.TabIndex = 0;
			this.OK_Button.Text = "&OK";
			this.Main_ToolTip.SetToolTip(this.OK_Button, "Accept the changes, close this screen");
			this.OK_Button.UseVisualStyleBackColor = true;
			this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
			// 
			// Main_TableLayoutPanel
			// 
			this.Main_TableLayoutPanel.AutoSize = true;
			this.Main_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Main_TableLayoutPanel.ColumnCount = 1;
			this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.Main_TableLayoutPanel.Controls.Add(this.ValidationSettings_GroupBox, 0, 0);
			this.Main_TableLayoutPanel.Controls.Add(this.Buttons_FlowLayoutPanel, 0, 1);
			this.Main_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Main_TableLayoutPanel.Location = new System.Drawing.Point(0, 0);
			this.Main_TableLayoutPanel.Name = "Main_TableLayoutPanel";
			this.Main_TableLayoutPanel.RowCount = 2;
			this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.Main_TableLayoutPanel.Size = new System.Drawing.Size(544, 458);
			this.Main_TableLayoutPanel.TabIndex = 2;
			// 
			// KFI_FieldValidation_Form
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(544, 458);
			this.Controls.Add(this.Main_TableLayoutPanel);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(550, 288);
			this.Name = "KFI_FieldValidation_Form";
			this.Text = "KFI Field Validation Settings";
			this.ValidationSettings_GroupBox.ResumeLayout(false);
			this.Main_TabControl.ResumeLayout(false);
			this.ODBC_TabPage.ResumeLayout(false);
			this.ODBC_TabPage.PerformLayout();
			this.ODBCSettings_GroupBox.ResumeLayout(false);
			this.ODBCSettings_GroupBox.PerformLayout();
			this.ODBC_TableLayoutPanel.ResumeLayout(false);
			this.ODBC_TableLayoutPanel.PerformLayout();
			this.Comparison_TabPage.ResumeLayout(false);
			this.Comparison_TabPage.PerformLayout();
			this.ComparisonSettings_GroupBox.ResumeLayout(false);
			this.ComparisonSettings_GroupBox.PerformLayout();
			this.Comparison_TableLayoutPanel.ResumeLayout(false);
			this.Comparison_TableLayoutPanel.PerformLayout();
			this.Plugin_TabPage.ResumeLayout(false);
			this.PluginSettings_GroupBox.ResumeLayout(false);
			this.PluginSettings_GroupBox.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.Buttons_FlowLayoutPanel.ResumeLayout(false);
			this.Buttons_FlowLayoutPanel.PerformLayout();
			this.Main_TableLayoutPanel.ResumeLayout(false);
			this.Main_TableLayoutPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.GroupBox ValidationSettings_GroupBox;
		private System.Windows.Forms.TabControl Main_TabControl;
		private System.Windows.Forms.TabPage ODBC_TabPage;
		private System.Windows.Forms.TabPage Comparison_TabPage;
		private System.Windows.Forms.GroupBox ODBCSettings_GroupBox;
		private System.Windows.Forms.CheckBox EnableOdbcValidationErrorSubstitutionText_CheckBox;
		private System.Windows.Forms.TextBox OdbcValidationErrorSubstitutionText_TextBox;
		private System.Windows.Forms.CheckBox UseOdbcValidation_CheckBox;
		private System.Windows.Forms.Button ODBC_Button;
		private System.Windows.Forms.GroupBox ComparisonSettings_GroupBox;
		private System.Windows.Forms.CheckBox UseComparisonValidation_CheckBox;
		private System.Windows.Forms.Label ComparisonOperator_Label;
		private System.Windows.Forms.ComboBox ComparisonOperator_ComboBox;
		private System.Windows.Forms.TextBox FieldValue_Textbox;
		private System.Windows.Forms.ComboBox Zone_ComboBox;
		private System.Windows.Forms.FlowLayoutPanel Buttons_FlowLayoutPanel;
		private System.Windows.Forms.Button Cancel_Button;
		private System.Windows.Forms.Button OK_Button;
		private System.Windows.Forms.ToolTip Main_ToolTip;
		private System.Windows.Forms.Label OdbcValidationErrorMessage_Label;
		private System.Windows.Forms.TextBox OdbcValidationErrorMessage_TextBox;
		private System.Windows.Forms.TableLayoutPanel Main_TableLayoutPanel;
		private System.Windows.Forms.TableLayoutPanel ODBC_TableLayoutPanel;
		private System.Windows.Forms.TableLayoutPanel Comparison_TableLayoutPanel;
		private System.Windows.Forms.TextBox CustomComparisonErrorMessage_TextBox;
		private System.Windows.Forms.Label CustomComparisonErrorMessage_Label;
		private System.Windows.Forms.TabPage Plugin_TabPage;
		private System.Windows.Forms.GroupBox PluginSettings_GroupBox;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.TextBox PluginValidationErrorSubstitutionText_TextBox;
		private System.Windows.Forms.TextBox PluginValidationErrorMessage_TextBox;
		private System.Windows.Forms.CheckBox EnablePluginValidationErrorSubstitutionText_CheckBox;
		private System.Windows.Forms.Label PluginValidationErrorMessage_Label;
		private System.Windows.Forms.CheckBox UsePluginValidation_CheckBox;
		private GalmeVik.Controls.PropertyGrid Plugin_PropertyGrid;
	}
}
