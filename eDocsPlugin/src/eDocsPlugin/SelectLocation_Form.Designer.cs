namespace eDocsPlugin
{
    partial class SelectLocation_Form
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
            this.Main_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.LocationID_TextBox = new System.Windows.Forms.TextBox();
            this.Location_GroupBox = new System.Windows.Forms.GroupBox();
            this.Location_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.Location_Label = new System.Windows.Forms.Label();
            this.Location_TextBox = new System.Windows.Forms.TextBox();
            this.Library_Label = new System.Windows.Forms.Label();
            this.ProfileType_ComboBox = new System.Windows.Forms.ComboBox();
            this.ProfileForm_Label = new System.Windows.Forms.Label();
            this.Form_ComboBox = new System.Windows.Forms.ComboBox();
            this.LocationBrowse_Button = new System.Windows.Forms.Button();
            this.Buttons_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.Cancel_Button = new System.Windows.Forms.Button();
            this.OK_Button = new System.Windows.Forms.Button();
            this.Main_TableLayoutPanel.SuspendLayout();
            this.Location_GroupBox.SuspendLayout();
            this.Location_TableLayoutPanel.SuspendLayout();
            this.Buttons_FlowLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Main_TableLayoutPanel
            // 
            this.Main_TableLayoutPanel.ColumnCount = 2;
            this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Main_TableLayoutPanel.Controls.Add(this.LocationID_TextBox, 0, 1);
            this.Main_TableLayoutPanel.Controls.Add(this.Location_GroupBox, 0, 0);
            this.Main_TableLayoutPanel.Controls.Add(this.Buttons_FlowLayoutPanel, 1, 1);
            this.Main_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Main_TableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.Main_TableLayoutPanel.Name = "Main_TableLayoutPanel";
            this.Main_TableLayoutPanel.RowCount = 2;
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Main_TableLayoutPanel.Size = new System.Drawing.Size(510, 138);
            this.Main_TableLayoutPanel.TabIndex = 0;
            // 
            // LocationID_TextBox
            // 
            this.LocationID_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LocationID_TextBox.Enabled = false;
            this.LocationID_TextBox.Location = new System.Drawing.Point(3, 114);
            this.LocationID_TextBox.Name = "LocationID_TextBox";
            this.LocationID_TextBox.Size = new System.Drawing.Size(116, 21);
            this.LocationID_TextBox.TabIndex = 1;
            // 
            // Location_GroupBox
            // 
            this.Main_TableLayoutPanel.SetColumnSpan(this.Location_GroupBox, 2);
            this.Location_GroupBox.Controls.Add(this.Location_TableLayoutPanel);
            this.Location_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Location_GroupBox.Location = new System.Drawing.Point(3, 3);
            this.Location_GroupBox.Name = "Location_GroupBox";
            this.Location_GroupBox.Size = new System.Drawing.Size(504, 85);
            this.Location_GroupBox.TabIndex = 0;
            this.Location_GroupBox.TabStop = false;
            // 
            // Location_TableLayoutPanel
            // 
            this.Location_TableLayoutPanel.AutoSize = true;
            this.Location_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Location_TableLayoutPanel.ColumnCount = 5;
            this.Location_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Location_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Location_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Location_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Location_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Location_TableLayoutPanel.Controls.Add(this.Location_Label, 0, 0);
            this.Location_TableLayoutPanel.Controls.Add(this.Location_TextBox, 1, 0);
            this.Location_TableLayoutPanel.Controls.Add(this.Library_Label, 0, 1);
            this.Location_TableLayoutPanel.Controls.Add(this.ProfileType_ComboBox, 1, 1);
            this.Location_TableLayoutPanel.Controls.Add(this.ProfileForm_Label, 2, 1);
            this.Location_TableLayoutPanel.Controls.Add(this.Form_ComboBox, 3, 1);
            this.Location_TableLayoutPanel.Controls.Add(this.LocationBrowse_Button, 4, 0);
            this.Location_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Location_TableLayoutPanel.Location = new System.Drawing.Point(3, 17);
            this.Location_TableLayoutPanel.Name = "Location_TableLayoutPanel";
            this.Location_TableLayoutPanel.RowCount = 2;
            this.Location_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Location_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Location_TableLayoutPanel.Size = new System.Drawing.Size(498, 65);
            this.Location_TableLayoutPanel.TabIndex = 0;
            // 
            // Location_Label
            // 
            this.Location_Label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Location_Label.AutoSize = true;
            this.Location_Label.Location = new System.Drawing.Point(3, 8);
            this.Location_Label.Name = "Location_Label";
            this.Location_Label.Size = new System.Drawing.Size(57, 15);
            this.Location_Label.TabIndex = 0;
            this.Location_Label.Text = "Location:";
            // 
            // Location_TextBox
            // 
            this.Location_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Location_TableLayoutPanel.SetColumnSpan(this.Location_TextBox, 3);
            this.Location_TextBox.Enabled = false;
            this.Location_TextBox.Location = new System.Drawing.Point(66, 5);
            this.Location_TextBox.Name = "Location_TextBox";
            this.Location_TextBox.Size = new System.Drawing.Size(397, 21);
            this.Location_TextBox.TabIndex = 1;
            // 
            // Library_Label
            // 
            this.Library_Label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Library_Label.AutoSize = true;
            this.Library_Label.Location = new System.Drawing.Point(3, 41);
            this.Library_Label.Name = "Library_Label";
            this.Library_Label.Size = new System.Drawing.Size(57, 15);
            this.Library_Label.TabIndex = 3;
            this.Library_Label.Text = "Library:";
            // 
            // ProfileType_ComboBox
            // 
            this.ProfileType_ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ProfileType_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ProfileType_ComboBox.FormattingEnabled = true;
            this.ProfileType_ComboBox.Location = new System.Drawing.Point(66, 37);
            this.ProfileType_ComboBox.Name = "ProfileType_ComboBox";
            this.ProfileType_ComboBox.Size = new System.Drawing.Size(219, 23);
            this.ProfileType_ComboBox.TabIndex = 4;
            // 
            // ProfileForm_Label
            // 
            this.ProfileForm_Label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ProfileForm_Label.AutoSize = true;
            this.ProfileForm_Label.Location = new System.Drawing.Point(291, 41);
            this.ProfileForm_Label.Name = "ProfileForm_Label";
            this.ProfileForm_Label.Size = new System.Drawing.Size(77, 15);
            this.ProfileForm_Label.TabIndex = 5;
            this.ProfileForm_Label.Text = "Profile Form:";
            // 
            // Form_ComboBox
            // 
            this.Form_ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Location_TableLayoutPanel.SetColumnSpan(this.Form_ComboBox, 2);
            this.Form_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Form_ComboBox.FormattingEnabled = true;
            this.Form_ComboBox.Location = new System.Drawing.Point(374, 38);
            this.Form_ComboBox.Name = "Form_ComboBox";
            this.Form_ComboBox.Size = new System.Drawing.Size(121, 23);
            this.Form_ComboBox.TabIndex = 6;
            // 
            // LocationBrowse_Button
            // 
            this.LocationBrowse_Button.AutoSize = true;
            this.LocationBrowse_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.LocationBrowse_Button.Location = new System.Drawing.Point(469, 3);
            this.LocationBrowse_Button.MinimumSize = new System.Drawing.Size(25, 25);
            this.LocationBrowse_Button.Name = "LocationBrowse_Button";
            this.LocationBrowse_Button.Size = new System.Drawing.Size(26, 25);
            this.LocationBrowse_Button.TabIndex = 2;
            this.LocationBrowse_Button.Text = "...";
            this.LocationBrowse_Button.UseVisualStyleBackColor = true;
            this.LocationBrowse_Button.Click += new System.EventHandler(this.LocationBrowse_Button_Click);
            // 
            // Buttons_FlowLayoutPanel
            // 
            this.Buttons_FlowLayoutPanel.AutoSize = true;
            this.Buttons_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Buttons_FlowLayoutPanel.Controls.Add(this.Cancel_Button);
            this.Buttons_FlowLayoutPanel.Controls.Add(this.OK_Button);
            this.Buttons_FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Buttons_FlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.Buttons_FlowLayoutPanel.Location = new System.Drawing.Point(125, 94);
            this.Buttons_FlowLayoutPanel.Name = "Buttons_FlowLayoutPanel";
            this.Buttons_FlowLayoutPanel.Size = new System.Drawing.Size(382, 41);
            this.Buttons_FlowLayoutPanel.TabIndex = 2;
            this.Buttons_FlowLayoutPanel.WrapContents = false;
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.AutoSize = true;
            this.Cancel_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_Button.Location = new System.Drawing.Point(289, 3);
            this.Cancel_Button.MinimumSize = new System.Drawing.Size(90, 35);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new System.Drawing.Size(90, 35);
            this.Cancel_Button.TabIndex = 1;
            this.Cancel_Button.Text = "&Cancel";
            this.Cancel_Button.UseVisualStyleBackColor = true;
            // 
            // OK_Button
            // 
            this.OK_Button.AutoSize = true;
            this.OK_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.OK_Button.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OK_Button.Location = new System.Drawing.Point(193, 3);
            this.OK_Button.MinimumSize = new System.Drawing.Size(90, 35);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new System.Drawing.Size(90, 35);
            this.OK_Button.TabIndex = 0;
            this.OK_Button.Text = "&OK";
            this.OK_Button.UseVisualStyleBackColor = true;
            // 
            // SelectLocation_Form
            // 
            this.AcceptButton = this.OK_Button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(510, 138);
            this.Controls.Add(this.Main_TableLayoutPanel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectLocation_Form";
            this.Text = "PriraTor - Select Location";
            this.Main_TableLayoutPanel.ResumeLayout(false);
            this.Main_TableLayoutPanel.PerformLayout();
            this.Location_GroupBox.ResumeLayout(false);
            this.Location_GroupBox.PerformLayout();
            this.Location_TableLayoutPanel.ResumeLayout(false);
            this.Location_TableLayoutPanel.PerformLayout();
            this.Buttons_FlowLayoutPanel.ResumeLayout(false);
            this.Buttons_FlowLayoutPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel Main_TableLayoutPanel;
        private System.Windows.Forms.GroupBox Location_GroupBox;
        private System.Windows.Forms.TableLayoutPanel Location_TableLayoutPanel;
        private System.Windows.Forms.Label Location_Label;
        private System.Windows.Forms.TextBox Location_TextBox;
        private System.Windows.Forms.Label Library_Label;
        private System.Windows.Forms.ComboBox ProfileType_ComboBox;
        private System.Windows.Forms.Label ProfileForm_Label;
        private System.Windows.Forms.ComboBox Form_ComboBox;
        private System.Windows.Forms.Button LocationBrowse_Button;
        private System.Windows.Forms.FlowLayoutPanel Buttons_FlowLayoutPanel;
        private System.Windows.Forms.Button Cancel_Button;
        private System.Windows.Forms.Button OK_Button;
        private System.Windows.Forms.TextBox LocationID_TextBox;
    }
}
