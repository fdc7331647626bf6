namespace PriraTor.Connectors.AlraVia.ContentServer.UI.WinForms
{
	partial class Output_Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Releases the components owned by this form.
		/// </summary>
		/// <param name="disposing">Whether managed resources are being released.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method in the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Output_Form));
			this.OK_Button = new System.Windows.Forms.Button();
			this.Cancel_Button = new System.Windows.Forms.Button();
			this.Status_Label = new System.Windows.Forms.Label();
			this.ToolTips = new System.Windows.Forms.ToolTip(this.components);
			this.Buttons_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.Settings_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.Category_Button = new System.Windows.Forms.Button();
			this.SuppMarkings_Panel = new PriraTor.Connectors.AlraVia.ContentServer.UI.Controls.SuppMarkingsPanel(_context, _client.CreateSecurityClearanceClient());
			this.SecurityLevel_Panel = new PriraTor.Connectors.AlraVia.ContentServer.UI.Controls.SecurityLevelPanel(_context, _client.CreateSecurityClearanceClient());
			this.Classification_Panel = new PriraTor.Connectors.AlraVia.ContentServer.UI.Controls.ClassificationPanel(_context, _client.CreateRecordsManagementClient());
			this.Versioning_Panel = new PriraTor.Connectors.AlraVia.ContentServer.UI.Controls.VersionControlPanel();
			this.Category_Label = new System.Windows.Forms.Label();
			this.SecurityLevel_Label = new System.Windows.Forms.Label();
			this.SuppMarkings_Label = new System.Windows.Forms.Label();
			this.Classification_Label = new System.Windows.Forms.Label();
			this.Versioning_Label = new System.Windows.Forms.Label();
			this.Description_Label = new System.Windows.Forms.Label();
			this.Name_Label = new System.Windows.Forms.Label();
			this.CreateIn_Label = new System.Windows.Forms.Label();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.FileExtension_Label = new System.Windows.Forms.Label();
			this.Name_Text = new System.Windows.Forms.TextBox();
			this.CreateIn_tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.ReuseSettings_CheckBox = new System.Windows.Forms.CheckBox();
			this.CreateIn_Combo = new System.Windows.Forms.ComboBox();
			this.Browse_Button = new System.Windows.Forms.Button();
			this.Description_Text = new System.Windows.Forms.TextBox();
			this.Buttons_TableLayoutPanel.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.Settings_TableLayoutPanel.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.CreateIn_tableLayoutPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// OK_Button
			// 
			this.OK_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.OK_Button.AutoSize = true;
			this.OK_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.OK_Button.BackColor = System.Drawing.SystemColors.Control;
			this.OK_Button.Enabled = false;
			this.OK_Button.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.OK_Button.Location = new System.Drawing.Point(3, 3);
			this.OK_Button.MaximumSize = new System.Drawing.Size(140, 30);
			this.OK_Button.MinimumSize = new System.Drawing.Size(90, 30);
			this.OK_Button.Name = "OK_Button";
			this.OK_Button.Size = new System.Drawing.Size(90, 30);
			this.OK_Button.TabIndex = 1;
			this.OK_Button.Text = "Create";
			this.OK_Button.UseVisualStyleBackColor = true;
			this.OK_Button.Click += new System.EventHandler(this.Create_Button_Click);
			// 
			// Cancel_Button
			// 
			this.Cancel_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.Cancel_Button.BackColor = System.Drawing.SystemColors.Control;
			this.Cancel_Button.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Cancel_Button.Location = new System.Drawing.Point(99, 3);
			this.Cancel_Button.Name = "Cancel_Button";
			this.Cancel_Button.Size = new System.Drawing.Size(90, 30);
			this.Cancel_Button.TabIndex = 2;
			this.Cancel_Button.Text = "Cancel";
			this.Cancel_Button.UseVisualStyleBackColor = true;
			this.Cancel_Button.Click += new System.EventHandler(this.Cancel_Button_Click);
			// 
			// Status_Label
			// 
			this.Status_Label.AutoSize = true;
			this.Status_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Status_Label.Location = new System.Drawing.Point(12, 397);
			this.Status_Label.Name = "Status_Label";
			this.Status_Label.Size = new System.Drawing.Size(0, 16);
			this.Status_Label.TabIndex = 39;
			// 
			// ToolTips
			// 
			this.ToolTips.UseAnimation = false;
			this.ToolTips.UseFading = false;
			// 
			// Buttons_TableLayoutPanel
			// 
			this.Buttons_TableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.Buttons_TableLayoutPanel.AutoSize = true;
			this.Buttons_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Buttons_TableLayoutPanel.ColumnCount = 2;
			this.Buttons_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.Buttons_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.Buttons_TableLayoutPanel.Controls.Add(this.Cancel_Button, 1, 0);
			this.Buttons_TableLayoutPanel.Controls.Add(this.OK_Button, 0, 0);
			this.Buttons_TableLayoutPanel.Location = new System.Drawing.Point(315, 489);
			this.Buttons_TableLayoutPanel.Name = "Buttons_TableLayoutPanel";
			this.Buttons_TableLayoutPanel.RowCount = 1;
			this.Buttons_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.Buttons_TableLayoutPanel.Size = new System.Drawing.Size(192, 36);
			this.Buttons_TableLayoutPanel.TabIndex = 41;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.AutoSize = true;
			this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.Controls.Add(this.Buttons_TableLayoutPanel, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.Settings_TableLayoutPanel, 0, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.Size = new System.Drawing.Size(510, 528);
			this.tableLayoutPanel1.TabIndex = 42;
			// 
			// Settings_TableLayoutPanel
			// 
			this.Settings_TableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.Settings_TableLayoutPanel.AutoSize = true;
			this.Settings_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Settings_TableLayoutPanel.BackColor = System.Drawing.Color.White;
			this.Settings_TableLayoutPanel.ColumnCount = 2;
			this.tableLayoutPanel1.SetColumnSpan(this.Settings_TableLayoutPanel, 2);
			this.Settings_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.29412F));
			this.Settings_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 74.70588F));
			this.Settings_TableLayoutPanel.Controls.Add(this.Category_Button, 1, 7);
			this.Settings_TableLayoutPanel.Controls.Add(this.SuppMarkings_Panel, 1, 5);
			this.Settings_TableLayoutPanel.Controls.Add(this.SecurityLevel_Panel, 1, 6);
			this.Settings_TableLayoutPanel.Controls.Add(this.Classification_Panel, 1, 4);
			this.Settings_TableLayoutPanel.Controls.Add(this.Versioning_Panel, 1, 3);
			this.Settings_TableLayoutPanel.Controls.Add(this.Category_Label, 0, 7);
			this.Settings_TableLayoutPanel.Controls.Add(this.SecurityLevel_Label, 0, 6);
			this.Settings_TableLayoutPanel.Controls.Add(this.SuppMarkings_Label, 0, 5);
			this.Settings_TableLayoutPanel.Controls.Add(this.Classification_Label, 0, 4);
			this.Settings_TableLayoutPanel.Controls.Add(this.Versioning_Label, 0, 3);
			this.Settings_TableLayoutPanel.Controls.Add(this.Description_Label, 0, 2);
			this.Settings_TableLayoutPanel.Controls.Add(this.Name_Label, 0, 1);
			this.Settings_TableLayoutPanel.Controls.Add(this.CreateIn_Label, 0, 0);
			this.Settings_TableLayoutPanel.Controls.Add(this.tableLayoutPanel2, 1, 1);
			this.Settings_TableLayoutPanel.Controls.Add(this.CreateIn_tableLayoutPanel, 1, 0);
			this.Settings_TableLayoutPanel.Controls.Add(this.Description_Text, 1, 2);
			this.Settings_TableLayoutPanel.ForeColor = System.Drawing.SystemColors.Control;
			this.Settings_TableLayoutPanel.Location = new System.Drawing.Point(0, 0);
			this.Settings_TableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
			this.Settings_TableLayoutPanel.Name = "Settings_TableLayoutPanel";
			this.Settings_TableLayoutPanel.RowCount = 8;
			this.Settings_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.Settings_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.Settings_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.Settings_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.Settings_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.Settings_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.Settings_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.Settings_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.Settings_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.Settings_TableLayoutPanel.Size = new System.Drawing.Size(510, 480);
			this.Settings_TableLayoutPanel.TabIndex = 66;
			// 
			// Category_Button
			// 
			this.Category_Button.BackColor = System.Drawing.SystemColors.ControlLight;
			this.Category_Button.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Category_Button.ForeColor = System.Drawing.Color.Black;
			this.Category_Button.Location = new System.Drawing.Point(130, 442);
			this.Category_Button.Margin = new System.Windows.Forms.Padding(1);
			this.Category_Button.Name = "Category_Button";
			this.Category_Button.Size = new System.Drawing.Size(90, 23);
			this.Category_Button.TabIndex = 41;
			this.Category_Button.Text = "Edit";
			this.Category_Button.UseVisualStyleBackColor = true;
			this.Category_Button.Click += new System.EventHandler(this.Category_Button_Click);
			// 
			// SuppMarkings_Panel
			// 
			this.SuppMarkings_Panel.AutoSize = true;
			this.SuppMarkings_Panel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.SuppMarkings_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SuppMarkings_Panel.Location = new System.Drawing.Point(129, 313);
			this.SuppMarkings_Panel.Margin = new System.Windows.Forms.Padding(0);
			this.SuppMarkings_Panel.Name = "SuppMarkings_Panel";
			this.SuppMarkings_Panel.Size = new System.Drawing.Size(381, 78);
			this.SuppMarkings_Panel.TabIndex = 0;
			// 
			// SecurityLevel_Panel
			// 
			this.SecurityLevel_Panel.AutoSize = true;
			this.SecurityLevel_Panel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.SecurityLevel_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SecurityLevel_Panel.Location = new System.Drawing.Point(129, 391);
			this.SecurityLevel_Panel.Margin = new System.Windows.Forms.Padding(0);
			this.SecurityLevel_Panel.Name = "SecurityLevel_Panel";
			this.SecurityLevel_Panel.Size = new System.Drawing.Size(381, 50);
			this.SecurityLevel_Panel.TabIndex = 0;
			// 
			// Classification_Panel
			// 
			this.Classification_Panel.AutoSize = true;
			this.Classification_Panel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Classification_Panel.BackColor = System.Drawing.Color.White;
			this.Classification_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Classification_Panel.Location = new System.Drawing.Point(129, 276);
			this.Classification_Panel.Margin = new System.Windows.Forms.Padding(0);
			this.Classification_Panel.Name = "Classification_Panel";
			this.Classification_Panel.Size = new System.Drawing.Size(381, 37);
			this.Classification_Panel.TabIndex = 0;
			// 
			// Versioning_Panel
			// 
			this.Versioning_Panel.AutoSize = true;
			this.Versioning_Panel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Versioning_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Versioning_Panel.Location = new System.Drawing.Point(129, 168);
			this.Versioning_Panel.Margin = new System.Windows.Forms.Padding(0);
			this.Versioning_Panel.Name = "Versioning_Panel";
			this.Versioning_Panel.Size = new System.Drawing.Size(381, 108);
			this.Versioning_Panel.TabIndex = 0;
			// 
			// Category_Label
			// 
			this.Category_Label.BackColor = System.Drawing.SystemColors.Control;
			this.Category_Label.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Category_Label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Category_Label.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Category_Label.ForeColor = System.Drawing.Color.Black;
			this.Category_Label.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Category_Label.Location = new System.Drawing.Point(1, 442);
			this.Category_Label.Margin = new System.Windows.Forms.Padding(1);
			this.Category_Label.Name = "Category_Label";
			this.Category_Label.Size = new System.Drawing.Size(127, 37);
			this.Category_Label.TabIndex = 40;
			this.Category_Label.Text = "Categories:";
			this.Category_Label.UseMnemonic = false;
			// 
			// SecurityLevel_Label
			// 
			this.SecurityLevel_Label.BackColor = System.Drawing.SystemColors.Control;
			this.SecurityLevel_Label.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SecurityLevel_Label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.SecurityLevel_Label.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SecurityLevel_Label.ForeColor = System.Drawing.Color.Black;
			this.SecurityLevel_Label.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.SecurityLevel_Label.Location = new System.Drawing.Point(1, 392);
			this.SecurityLevel_Label.Margin = new System.Windows.Forms.Padding(1);
			this.SecurityLevel_Label.Name = "SecurityLevel_Label";
			this.SecurityLevel_Label.Size = new System.Drawing.Size(127, 48);
			this.SecurityLevel_Label.TabIndex = 40;
			this.SecurityLevel_Label.Text = "Security Clearance Level:";
			this.SecurityLevel_Label.UseMnemonic = false;
			// 
			// SuppMarkings_Label
			// 
			this.SuppMarkings_Label.BackColor = System.Drawing.SystemColors.Control;
			this.SuppMarkings_Label.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SuppMarkings_Label.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SuppMarkings_Label.ForeColor = System.Drawing.Color.Black;
			this.SuppMarkings_Label.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.SuppMarkings_Label.Location = new System.Drawing.Point(1, 314);
			this.SuppMarkings_Label.Margin = new System.Windows.Forms.Padding(1);
			this.SuppMarkings_Label.Name = "SuppMarkings_Label";
			this.SuppMarkings_Label.Size = new System.Drawing.Size(127, 76);
			this.SuppMarkings_Label.TabIndex = 39;
			this.SuppMarkings_Label.Text = "Supplemental Markings:";
			this.SuppMarkings_Label.UseMnemonic = false;
			// 
			// Classification_Label
			// 
			this.Classification_Label.BackColor = System.Drawing.SystemColors.Control;
			this.Classification_Label.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Classification_Label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Classification_Label.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Classification_Label.ForeColor = System.Drawing.Color.Black;
			this.Classification_Label.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Classification_Label.Location = new System.Drawing.Point(1, 277);
			this.Classification_Label.Margin = new System.Windows.Forms.Padding(1);
			this.Classification_Label.Name = "Classification_Label";
			this.Classification_Label.Size = new System.Drawing.Size(127, 35);
			this.Classification_Label.TabIndex = 36;
			this.Classification_Label.Text = "Classification:";
			this.Classification_Label.UseMnemonic = false;
			// 
			// Versioning_Label
			// 
			this.Versioning_Label.BackColor = System.Drawing.SystemColors.Control;
			this.Versioning_Label.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Versioning_Label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Versioning_Label.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Versioning_Label.ForeColor = System.Drawing.Color.Black;
			this.Versioning_Label.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Versioning_Label.Location = new System.Drawing.Point(1, 169);
			this.Versioning_Label.Margin = new System.Windows.Forms.Padding(1);
			this.Versioning_Label.Name = "Versioning_Label";
			this.Versioning_Label.Size = new System.Drawing.Size(127, 106);
			this.Versioning_Label.TabIndex = 35;
			this.Versioning_Label.Text = "Versioning:";
			this.Versioning_Label.UseMnemonic = false;
			// 
			// Description_Label
			// 
			this.Description_Label.BackColor = System.Drawing.SystemColors.Control;
			this.Description_Label.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Description_Label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Description_Label.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Description_Label.ForeColor = System.Drawing.Color.Black;
			this.Description_Label.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Description_Label.Location = new System.Drawing.Point(1, 100);
			this.Description_Label.Margin = new System.Windows.Forms.Padding(1);
			this.Description_Label.Name = "Description_Label";
			this.Description_Label.Size = new System.Drawing.Size(127, 67);
			this.Description_Label.TabIndex = 26;
			this.Description_Label.Text = "Description:";
			this.Description_Label.UseMnemonic = false;
			// 
			// Name_Label
			// 
			this.Name_Label.BackColor = System.Drawing.SystemColors.Control;
			this.Name_Label.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Name_Label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Name_Label.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name_Label.ForeColor = System.Drawing.Color.Black;
			this.Name_Label.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Name_Label.Location = new System.Drawing.Point(1, 67);
			this.Name_Label.Margin = new System.Windows.Forms.Padding(1);
			this.Name_Label.Name = "Name_Label";
			this.Name_Label.Size = new System.Drawing.Size(127, 31);
			this.Name_Label.TabIndex = 25;
			this.Name_Label.Text = "Name:";
			this.Name_Label.UseMnemonic = false;
			// 
			// CreateIn_Label
			// 
			this.CreateIn_Label.BackColor = System.Drawing.SystemColors.Control;
			this.CreateIn_Label.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CreateIn_Label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.CreateIn_Label.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CreateIn_Label.ForeColor = System.Drawing.Color.Black;
			this.CreateIn_Label.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.CreateIn_Label.Location = new System.Drawing.Point(1, 1);
			this.CreateIn_Label.Margin = new System.Windows.Forms.Padding(1);
			this.CreateIn_Label.Name = "CreateIn_Label";
			this.CreateIn_Label.Size = new System.Drawing.Size(127, 64);
			this.CreateIn_Label.TabIndex = 50;
			this.CreateIn_Label.Text = "Create In:";
			this.CreateIn_Label.UseMnemonic = false;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 2;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.Controls.Add(this.FileExtension_Label, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.Name_Text, 0, 0);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(132, 69);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 1;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(375, 27);
			this.tableLayoutPanel2.TabIndex = 51;
			// 
			// FileExtension_Label
			// 
			this.FileExtension_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.FileExtension_Label.AutoSize = true;
			this.FileExtension_Label.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FileExtension_Label.ForeColor = System.Drawing.Color.Black;
			this.FileExtension_Label.Location = new System.Drawing.Point(289, 7);
			this.FileExtension_Label.Name = "FileExtension_Label";
			this.FileExtension_Label.Size = new System.Drawing.Size(28, 13);
			this.FileExtension_Label.TabIndex = 47;
			this.FileExtension_Label.Text = ".pdf";
			this.FileExtension_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Name_Text
			// 
			this.Name_Text.ForeColor = System.Drawing.Color.Black;
			this.Name_Text.Location = new System.Drawing.Point(3, 3);
			this.Name_Text.Name = "Name_Text";
			this.Name_Text.Size = new System.Drawing.Size(280, 20);
			this.Name_Text.TabIndex = 23;
			// 
			// CreateIn_tableLayoutPanel
			// 
			this.CreateIn_tableLayoutPanel.AutoSize = true;
			this.CreateIn_tableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CreateIn_tableLayoutPanel.ColumnCount = 2;
			this.CreateIn_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.CreateIn_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.CreateIn_tableLayoutPanel.Controls.Add(this.ReuseSettings_CheckBox, 1, 1);
			this.CreateIn_tableLayoutPanel.Controls.Add(this.CreateIn_Combo, 0, 0);
			this.CreateIn_tableLayoutPanel.Controls.Add(this.Browse_Button, 1, 0);
			this.CreateIn_tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CreateIn_tableLayoutPanel.Location = new System.Drawing.Point(132, 3);
			this.CreateIn_tableLayoutPanel.Name = "CreateIn_tableLayoutPanel";
			this.CreateIn_tableLayoutPanel.RowCount = 2;
			this.CreateIn_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.CreateIn_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.CreateIn_tableLayoutPanel.Size = new System.Drawing.Size(375, 60);
			this.CreateIn_tableLayoutPanel.TabIndex = 52;
			// 
			// ReuseSettings_CheckBox
			// 
			this.ReuseSettings_CheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ReuseSettings_CheckBox.AutoSize = true;
			this.ReuseSettings_CheckBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ReuseSettings_CheckBox.ForeColor = System.Drawing.Color.Black;
			this.ReuseSettings_CheckBox.Location = new System.Drawing.Point(246, 30);
			this.ReuseSettings_CheckBox.Margin = new System.Windows.Forms.Padding(0);
			this.ReuseSettings_CheckBox.Name = "ReuseSettings_CheckBox";
			this.ReuseSettings_CheckBox.Size = new System.Drawing.Size(99, 30);
			this.ReuseSettings_CheckBox.TabIndex = 46;
			this.ReuseSettings_CheckBox.Text = "Re-Use Folder";
			this.ReuseSettings_CheckBox.UseVisualStyleBackColor = true;
			this.ReuseSettings_CheckBox.Visible = false;
			// 
			// CreateIn_Combo
			// 
			this.CreateIn_Combo.DisplayMember = "Node.Name";
			this.CreateIn_Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CreateIn_Combo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CreateIn_Combo.ForeColor = System.Drawing.Color.Black;
			this.CreateIn_Combo.FormattingEnabled = true;
			this.CreateIn_Combo.Location = new System.Drawing.Point(3, 3);
			this.CreateIn_Combo.Name = "CreateIn_Combo";
			this.CreateIn_Combo.Size = new System.Drawing.Size(240, 23);
			this.CreateIn_Combo.TabIndex = 31;
			this.CreateIn_Combo.SelectedIndexChanged += new System.EventHandler(this.CreateIn_Combo_SelectedIndexChanged);
			// 
			// Browse_Button
			// 
			this.Browse_Button.BackColor = System.Drawing.SystemColors.ControlLight;
			this.Browse_Button.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Browse_Button.ForeColor = System.Drawing.Color.Black;
			this.Browse_Button.Location = new System.Drawing.Point(249, 3);
			this.Browse_Button.Name = "Browse_Button";
			this.Browse_Button.Size = new System.Drawing.Size(80, 23);
			this.Browse_Button.TabIndex = 32;
			this.Browse_Button.Text = "Browse...";
			this.Browse_Button.UseVisualStyleBackColor = true;
			this.Browse_Button.Click += new System.EventHandler(this.Browse_Button_Click);
			// 
			// Description_Text
			// 
			this.Description_Text.ForeColor = System.Drawing.Color.Black;
			this.Description_Text.Location = new System.Drawing.Point(135, 102);
			this.Description_Text.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
			this.Description_Text.Multiline = true;
			this.Description_Text.Name = "Description_Text";
			this.Description_Text.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.Description_Text.Size = new System.Drawing.Size(280, 61);
			this.Description_Text.TabIndex = 25;
			// 
			// Output_Form
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(510, 528);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Controls.Add(this.Status_Label);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "Output_Form";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "Save Document";
			this.Shown += new System.EventHandler(this.Output_Form_Shown);
			this.Buttons_TableLayoutPanel.ResumeLayout(false);
			this.Buttons_TableLayoutPanel.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.Settings_TableLayoutPanel.ResumeLayout(false);
			this.Settings_TableLayoutPanel.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.CreateIn_tableLayoutPanel.ResumeLayout(false);
			this.CreateIn_tableLayoutPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Button OK_Button;
		private System.Windows.Forms.Button Cancel_Button;
		private System.Windows.Forms.Label Status_Label;
		private System.Windows.Forms.ToolTip ToolTips;
		private System.Windows.Forms.TableLayoutPanel Buttons_TableLayoutPanel;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.TableLayoutPanel Settings_TableLayoutPanel;
		private System.Windows.Forms.Button Category_Button;
		private UI.Controls.SuppMarkingsPanel SuppMarkings_Panel;
		private UI.Controls.SecurityLevelPanel SecurityLevel_Panel;
		private UI.Controls.ClassificationPanel Classification_Panel;
		private UI.Controls.VersionControlPanel Versioning_Panel;
		private System.Windows.Forms.Label Category_Label;
		private System.Windows.Forms.Label SecurityLevel_Label;
		private System.Windows.Forms.Label SuppMarkings_Label;
		private System.Windows.Forms.Label Classification_Label;
		private System.Windows.Forms.Label Versioning_Label;
		private System.Windows.Forms.Label Description_Label;
		private System.Windows.Forms.Label Name_Label;
		private System.Windows.Forms.Label CreateIn_Label;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.Label FileExtension_Label;
		private System.Windows.Forms.TextBox Name_Text;
		private System.Windows.Forms.TableLayoutPanel CreateIn_tableLayoutPanel;
		private System.Windows.Forms.CheckBox ReuseSettings_CheckBox;
		private System.Windows.Forms.ComboBox CreateIn_Combo;
		private System.Windows.Forms.Button Browse_Button;
		private System.Windows.Forms.TextBox Description_Text;
	}
}
