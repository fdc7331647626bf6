namespace GalmeVik.Dialogs 
{
	partial class DbQueryConfig_Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GalmeVik.Dialogs.DbQueryConfig_Form));
            this.ConnectionDetails_GroupBox = new System.Windows.Forms.GroupBox();
            this.ConnectionDetails_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.UseLookup_CheckBox = new System.Windows.Forms.CheckBox();
            this.Password_TextBox = new System.Windows.Forms.TextBox();
            this.UserID_TextBox = new System.Windows.Forms.TextBox();
            this.Password_Label = new System.Windows.Forms.Label();
            this.DSN_Label = new System.Windows.Forms.Label();
            this.DSN_TextBox = new System.Windows.Forms.TextBox();
            this.UserID_Label = new System.Windows.Forms.Label();
            this.DsnBrowse_Button = new System.Windows.Forms.Button();
            this.EditLookups_Button = new System.Windows.Forms.Button();
            this.SQLStatement_GroupBox = new System.Windows.Forms.GroupBox();
            this.SQLStatement_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.SQLStatement_TextBox = new System.Windows.Forms.TextBox();
            this.SQLResults_TextBox = new System.Windows.Forms.TextBox();
            this.Results_DataGridView = new System.Windows.Forms.DataGridView();
            this.Test_Button = new System.Windows.Forms.Button();
            this.Cancel_Button = new System.Windows.Forms.Button();
            this.OK_Button = new System.Windows.Forms.Button();
            this.Print_Button = new System.Windows.Forms.Button();
            this.Form_ToolTips = new System.Windows.Forms.ToolTip(this.components);
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.Main_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.ConnectionDetails_GroupBox.SuspendLayout();
            this.ConnectionDetails_TableLayoutPanel.SuspendLayout();
            this.SQLStatement_GroupBox.SuspendLayout();
            this.SQLStatement_TableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Results_DataGridView)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.Main_TableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ConnectionDetails_GroupBox
            // 
            this.ConnectionDetails_GroupBox.AutoSize = true;
            this.ConnectionDetails_GroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Main_TableLayoutPanel.SetColumnSpan(this.ConnectionDetails_GroupBox, 2);
            this.ConnectionDetails_GroupBox.Controls.Add(this.ConnectionDetails_TableLayoutPanel);
            this.ConnectionDetails_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ConnectionDetails_GroupBox.Location = new System.Drawing.Point(3, 3);
            this.ConnectionDetails_GroupBox.Name = "ConnectionDetails_GroupBox";
            this.ConnectionDetails_GroupBox.Size = new System.Drawing.Size(657, 166);
            this.ConnectionDetails_GroupBox.TabIndex = 0;
            this.ConnectionDetails_GroupBox.TabStop = false;
            this.ConnectionDetails_GroupBox.Text = "Connection Details";
            // 
            // ConnectionDetails_TableLayoutPanel
            // 
            this.ConnectionDetails_TableLayoutPanel.AutoSize = true;
            this.ConnectionDetails_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ConnectionDetails_TableLayoutPanel.ColumnCount = 3;
            this.ConnectionDetails_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.ConnectionDetails_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.ConnectionDetails_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ConnectionDetails_TableLayoutPanel.Controls.Add(this.UseLookup_CheckBox, 0, 3);
            this.ConnectionDetails_TableLayoutPanel.Controls.Add(this.Password_TextBox, 1, 2);
            this.ConnectionDetails_TableLayoutPanel.Controls.Add(this.UserID_TextBox, 1, 1);
            this.ConnectionDetails_TableLayoutPanel.Controls.Add(this.Password_Label, 0, 2);
            this.ConnectionDetails_TableLayoutPanel.Controls.Add(this.DSN_Label, 0, 0);
            this.ConnectionDetails_TableLayoutPanel.Controls.Add(this.DSN_TextBox, 1, 0);
            this.ConnectionDetails_TableLayoutPanel.Controls.Add(this.UserID_Label, 0, 1);
            this.ConnectionDetails_TableLayoutPanel.Controls.Add(this.DsnBrowse_Button, 2, 0);
            this.ConnectionDetails_TableLayoutPanel.Controls.Add(this.EditLookups_Button, 1, 4);
            this.ConnectionDetails_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ConnectionDetails_TableLayoutPanel.Location = new System.Drawing.Point(3, 17);
            this.ConnectionDetails_TableLayoutPanel.Name = "ConnectionDetails_TableLayoutPanel";
            this.ConnectionDetails_TableLayoutPanel.RowCount = 5;
            this.ConnectionDetails_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ConnectionDetails_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ConnectionDetails_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ConnectionDetails_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ConnectionDetails_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ConnectionDetails_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ConnectionDetails_TableLayoutPanel.Size = new System.Drawing.Size(651, 146);
            this.ConnectionDetails_TableLayoutPanel.TabIndex = 10;
            // 
            // UseLookup_CheckBox
            // 
            this.UseLookup_CheckBox.AutoSize = true;
            this.ConnectionDetails_TableLayoutPanel.SetColumnSpan(this.UseLookup_CheckBox, 2);
            this.UseLookup_CheckBox.Location = new System.Drawing.Point(3, 88);
            this.UseLookup_CheckBox.Name = "UseLookup_CheckBox";
            this.UseLookup_CheckBox.Size = new System.Drawing.Size(102, 19);
            this.UseLookup_CheckBox.TabIndex = 6;
            this.UseLookup_CheckBox.Text = "Use a Lookup";
            this.Form_ToolTips.SetToolTip(this.UseLookup_CheckBox, "Use a Lookup instead of a standard ODBC query");
            this.UseLookup_CheckBox.UseVisualStyleBackColor = true;
            this.UseLookup_CheckBox.CheckedChanged += new System.EventHandler(this.UseLookup_CheckBox_CheckedChanged);
            // 
            // Password_TextBox
            // 
            this.Password_TextBox.Location = new System.Drawing.Point(73, 61);
            this.Password_TextBox.Name = "Password_TextBox";
            this.Password_TextBox.PasswordChar = '*';
            this.Password_TextBox.Size = new System.Drawing.Size(129, 21);
            this.Password_TextBox.TabIndex = 5;
            this.Form_ToolTips.SetToolTip(this.Password_TextBox, "Enter the ODBC DSN password here");
            // 
            // UserID_TextBox
            // 
            this.UserID_TextBox.Location = new System.Drawing.Point(73, 34);
            this.UserID_TextBox.Name = "UserID_TextBox";
            this.UserID_TextBox.Size = new System.Drawing.Size(129, 21);
            this.UserID_TextBox.TabIndex = 4;
            this.Form_ToolTips.SetToolTip(this.UserID_TextBox, "Enter the ODBC DSN User ID here");
            // 
            // Password_Label
            // 
            this.Password_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Password_Label.AutoSize = true;
            this.Password_Label.Location = new System.Drawing.Point(3, 64);
            this.Password_Label.Name = "Password_Label";
            this.Password_Label.Size = new System.Drawing.Size(64, 15);
            this.Password_Label.TabIndex = 9;
            this.Password_Label.Text = "Password:";
            // 
            // DSN_Label
            // 
            this.DSN_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DSN_Label.AutoSize = true;
            this.DSN_Label.Location = new System.Drawing.Point(3, 8);
            this.DSN_Label.Name = "DSN_Label";
            this.DSN_Label.Size = new System.Drawing.Size(36, 15);
            this.DSN_Label.TabIndex = 7;
            this.DSN_Label.Text = "DSN:";
            // 
            // DSN_TextBox
            // 
            this.DSN_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DSN_TextBox.Location = new System.Drawing.Point(73, 5);
            this.DSN_TextBox.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.DSN_TextBox.Name = "DSN_TextBox";
            this.DSN_TextBox.Size = new System.Drawing.Size(214, 21);
            this.DSN_TextBox.TabIndex = 3;
            this.Form_ToolTips.SetToolTip(this.DSN_TextBox, "Enter the ODBC DSN name here");
            // 
            // UserID_Label
            // 
            this.UserID_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.UserID_Label.AutoSize = true;
            this.UserID_Label.Location = new System.Drawing.Point(3, 37);
            this.UserID_Label.Name = "UserID_Label";
            this.UserID_Label.Size = new System.Drawing.Size(51, 15);
            this.UserID_Label.TabIndex = 8;
            this.UserID_Label.Text = "User ID:";
            // 
            // DsnBrowse_Button
            // 
            this.DsnBrowse_Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DsnBrowse_Button.AutoSize = true;
            this.DsnBrowse_Button.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.DsnBrowse_Button.Location = new System.Drawing.Point(287, 3);
            this.DsnBrowse_Button.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.DsnBrowse_Button.Name = "DsnBrowse_Button";
            this.DsnBrowse_Button.Size = new System.Drawing.Size(26, 25);
            this.DsnBrowse_Button.TabIndex = 10;
            this.DsnBrowse_Button.Text = "...";
            this.DsnBrowse_Button.UseVisualStyleBackColor = true;
            this.DsnBrowse_Button.Click += new System.EventHandler(this.DsnBrowse_Button_Click);
            // 
            // EditLookups_Button
            // 
            this.EditLookups_Button.AutoSize = true;
            this.EditLookups_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ConnectionDetails_TableLayoutPanel.SetColumnSpan(this.EditLookups_Button, 2);
            this.EditLookups_Button.Enabled = false;
            this.EditLookups_Button.Location = new System.Drawing.Point(73, 113);
            this.EditLookups_Button.MinimumSize = new System.Drawing.Size(95, 30);
            this.EditLookups_Button.Name = "EditLookups_Button";
            this.EditLookups_Button.Size = new System.Drawing.Size(95, 30);
            this.EditLookups_Button.TabIndex = 7;
            this.EditLookups_Button.Text = "Edit Lookups";
            this.Form_ToolTips.SetToolTip(this.EditLookups_Button, "Setup and edit lookups");
            this.EditLookups_Button.UseVisualStyleBackColor = true;
            this.EditLookups_Button.Click += new System.EventHandler(this.EditLookups_Button_Click);
            // 
            // SQLStatement_GroupBox
            // 
            this.SQLStatement_GroupBox.AutoSize = true;
            this.SQLStatement_GroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Main_TableLayoutPanel.SetColumnSpan(this.SQLStatement_GroupBox, 2);
            this.SQLStatement_GroupBox.Controls.Add(this.SQLStatement_TableLayoutPanel);
            this.SQLStatement_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SQLStatement_GroupBox.Location = new System.Drawing.Point(3, 175);
            this.SQLStatement_GroupBox.Name = "SQLStatement_GroupBox";
            this.SQLStatement_GroupBox.Size = new System.Drawing.Size(657, 346);
            this.SQLStatement_GroupBox.TabIndex = 2;
            this.SQLStatement_GroupBox.TabStop = false;
            this.SQLStatement_GroupBox.Text = "SQL Statement";
            // 
            // SQLStatement_TableLayoutPanel
            // 
            this.SQLStatement_TableLayoutPanel.AutoSize = true;
            this.SQLStatement_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.SQLStatement_TableLayoutPanel.ColumnCount = 1;
            this.SQLStatement_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.SQLStatement_TableLayoutPanel.Controls.Add(this.SQLStatement_TextBox, 0, 0);
            this.SQLStatement_TableLayoutPanel.Controls.Add(this.SQLResults_TextBox, 0, 2);
            this.SQLStatement_TableLayoutPanel.Controls.Add(this.Results_DataGridView, 0, 1);
            this.SQLStatement_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SQLStatement_TableLayoutPanel.Location = new System.Drawing.Point(3, 17);
            this.SQLStatement_TableLayoutPanel.Name = "SQLStatement_TableLayoutPanel";
            this.SQLStatement_TableLayoutPanel.RowCount = 3;
            this.SQLStatement_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.SQLStatement_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.SQLStatement_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.SQLStatement_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.SQLStatement_TableLayoutPanel.Size = new System.Drawing.Size(651, 326);
            this.SQLStatement_TableLayoutPanel.TabIndex = 2;
            // 
            // SQLStatement_TextBox
            // 
            this.SQLStatement_TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SQLStatement_TextBox.Location = new System.Drawing.Point(3, 3);
            this.SQLStatement_TextBox.Multiline = true;
            this.SQLStatement_TextBox.Name = "SQLStatement_TextBox";
            this.SQLStatement_TextBox.Size = new System.Drawing.Size(645, 143);
            this.SQLStatement_TextBox.TabIndex = 18;
            this.Form_ToolTips.SetToolTip(this.SQLStatement_TextBox, "Enter your properly contructed SQL statement here (e.g. select tablename.columnna" +
        "me from tablename)");
            this.SQLStatement_TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SQLStatement_TextBox_KeyDown);
            // 
            // SQLResults_TextBox
            // 
            this.SQLResults_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SQLResults_TextBox.ForeColor = System.Drawing.Color.Blue;
            this.SQLResults_TextBox.Location = new System.Drawing.Point(3, 302);
            this.SQLResults_TextBox.Name = "SQLResults_TextBox";
            this.SQLResults_TextBox.ReadOnly = true;
            this.SQLResults_TextBox.Size = new System.Drawing.Size(645, 21);
            this.SQLResults_TextBox.TabIndex = 1;
            // 
            // Results_DataGridView
            // 
            this.Results_DataGridView.AllowUserToAddRows = false;
            this.Results_DataGridView.AllowUserToDeleteRows = false;
            this.Results_DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Results_DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Results_DataGridView.Location = new System.Drawing.Point(3, 152);
            this.Results_DataGridView.Name = "Results_DataGridView";
            this.Results_DataGridView.ReadOnly = true;
            this.Results_DataGridView.RowHeadersVisible = false;
            this.Results_DataGridView.RowTemplate.Height = 24;
            this.Results_DataGridView.Size = new System.Drawing.Size(645, 143);
            this.Results_DataGridView.TabIndex = 19;
            // 
            // Test_Button
            // 
            this.Test_Button.AutoSize = true;
            this.Test_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Test_Button.Location = new System.Drawing.Point(3, 3);
            this.Test_Button.MinimumSize = new System.Drawing.Size(95, 30);
            this.Test_Button.Name = "Test_Button";
            this.Test_Button.Size = new System.Drawing.Size(95, 30);
            this.Test_Button.TabIndex = 20;
            this.Test_Button.Text = "Test";
            this.Form_ToolTips.SetToolTip(this.Test_Button, "Test the SQL statement and display the results");
            this.Test_Button.UseVisualStyleBackColor = true;
            this.Test_Button.Click += new System.EventHandler(this.Test_Button_Click);
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.AutoSize = true;
            this.Cancel_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_Button.Location = new System.Drawing.Point(228, 3);
            this.Cancel_Button.MinimumSize = new System.Drawing.Size(95, 30);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new System.Drawing.Size(95, 30);
            this.Cancel_Button.TabIndex = 0;
            this.Cancel_Button.Text = "&Cancel";
            this.Form_ToolTips.SetToolTip(this.Cancel_Button, "Ignore any settings changes");
            this.Cancel_Button.UseVisualStyleBackColor = true;
            // 
            // OK_Button
            // 
            this.OK_Button.AutoSize = true;
            this.OK_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.OK_Button.Location = new System.Drawing.Point(127, 3);
            this.OK_Button.MinimumSize = new System.Drawing.Size(95, 30);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new System.Drawing.Size(95, 30);
            this.OK_Button.TabIndex = 23;
            this.OK_Button.Text = "&OK";
            this.Form_ToolTips.SetToolTip(this.OK_Button, "Accept any settings changes");
            this.OK_Button.UseVisualStyleBackColor = true;
            this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
            // 
            // Print_Button
            // 
            this.Print_Button.AutoSize = true;
            this.Print_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Print_Button.Location = new System.Drawing.Point(26, 3);
            this.Print_Button.MinimumSize = new System.Drawing.Size(95, 30);
            this.Print_Button.Name = "Print_Button";
            this.Print_Button.Size = new System.Drawing.Size(95, 30);
            this.Print_Button.TabIndex = 22;
            this.Print_Button.Text = "&Print";
            this.Form_ToolTips.SetToolTip(this.Print_Button, "Print this form");
            this.Print_Button.UseVisualStyleBackColor = true;
            this.Print_Button.Click += new System.EventHandler(this.Print_Button_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.Test_Button);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 527);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(325, 36);
            this.flowLayoutPanel1.TabIndex = 24;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel2.Controls.Add(this.Cancel_Button);
            this.flowLayoutPanel2.Controls.Add(this.OK_Button);
            this.flowLayoutPanel2.Controls.Add(this.Print_Button);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(334, 527);
            this.flowLayoutPanel2.MinimumSize = new System.Drawing.Size(95, 30);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(326, 36);
            this.flowLayoutPanel2.TabIndex = 25;
            this.flowLayoutPanel2.WrapContents = false;
            // 
            // Main_TableLayoutPanel
            // 
            this.Main_TableLayoutPanel.AutoSize = true;
            this.Main_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Main_TableLayoutPanel.ColumnCount = 2;
            this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Main_TableLayoutPanel.Controls.Add(this.ConnectionDetails_GroupBox, 0, 0);
            this.Main_TableLayoutPanel.Controls.Add(this.flowLayoutPanel2, 1, 2);
            this.Main_TableLayoutPanel.Controls.Add(this.flowLayoutPanel1, 0, 2);
            this.Main_TableLayoutPanel.Controls.Add(this.SQLStatement_GroupBox, 0, 1);
            this.Main_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Main_TableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.Main_TableLayoutPanel.Name = "Main_TableLayoutPanel";
            this.Main_TableLayoutPanel.RowCount = 3;
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Main_TableLayoutPanel.Size = new System.Drawing.Size(663, 566);
            this.Main_TableLayoutPanel.TabIndex = 26;
            // 
            // DbQueryConfig_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(663, 566);
            this.Controls.Add(this.Main_TableLayoutPanel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(679, 604);
            this.Name = "DbQueryConfig_Form";
            this.Text = "KFI ODBC Settings";
            this.ConnectionDetails_GroupBox.ResumeLayout(false);
            this.ConnectionDetails_GroupBox.PerformLayout();
            this.ConnectionDetails_TableLayoutPanel.ResumeLayout(false);
            this.ConnectionDetails_TableLayoutPanel.PerformLayout();
            this.SQLStatement_GroupBox.ResumeLayout(false);
            this.SQLStatement_GroupBox.PerformLayout();
            this.SQLStatement_TableLayoutPanel.ResumeLayout(false);
            this.SQLStatement_TableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Results_DataGridView)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.Main_TableLayoutPanel.ResumeLayout(false);
            this.Main_TableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox ConnectionDetails_GroupBox;
        private System.Windows.Forms.CheckBox UseLookup_CheckBox;
        private System.Windows.Forms.Label Password_Label;
        private System.Windows.Forms.Label UserID_Label;
        private System.Windows.Forms.Label DSN_Label;
        private System.Windows.Forms.Button EditLookups_Button;
        private System.Windows.Forms.GroupBox SQLStatement_GroupBox;
        private System.Windows.Forms.Button Test_Button;
        private System.Windows.Forms.Button Cancel_Button;
        private System.Windows.Forms.Button OK_Button;
        private System.Windows.Forms.Button Print_Button;
        private System.Windows.Forms.TextBox SQLStatement_TextBox;
        private System.Windows.Forms.DataGridView Results_DataGridView;
        private System.Windows.Forms.TextBox Password_TextBox;
        private System.Windows.Forms.TextBox UserID_TextBox;
        private System.Windows.Forms.TextBox DSN_TextBox;
        private System.Windows.Forms.ToolTip Form_ToolTips;
        private System.Windows.Forms.TextBox SQLResults_TextBox;
        private System.Windows.Forms.TableLayoutPanel ConnectionDetails_TableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel Main_TableLayoutPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel SQLStatement_TableLayoutPanel;
        private System.Windows.Forms.Button DsnBrowse_Button;
    }
}
