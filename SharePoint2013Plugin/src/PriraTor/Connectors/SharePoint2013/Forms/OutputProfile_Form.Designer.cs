namespace PriraTor.Connectors.SharePoint2013.Forms
{
    partial class OutputProfile_Form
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutputProfile_Form));
            this.Cancel_Button = new System.Windows.Forms.Button();
            this.OK_Button = new System.Windows.Forms.Button();
            this.NewDocument_GroupBox = new System.Windows.Forms.GroupBox();
            this.BrowseFile_Button = new System.Windows.Forms.Button();
            this.Comments_Label = new System.Windows.Forms.Label();
            this.Comments_Box = new System.Windows.Forms.TextBox();
            this.DocumentURL_Label = new System.Windows.Forms.Label();
            this.DocumentURL_Box = new System.Windows.Forms.TextBox();
            this.NewVersion_Radio = new System.Windows.Forms.RadioButton();
            this.NewDocument_Radio = new System.Windows.Forms.RadioButton();
            this.ReuseFolder_Checkbox = new System.Windows.Forms.CheckBox();
            this.BrowseFolder_Button = new System.Windows.Forms.Button();
            this.Folder_Box = new System.Windows.Forms.TextBox();
            this.Folder_Label = new System.Windows.Forms.Label();
            this.Title_Box = new System.Windows.Forms.TextBox();
            this.Title_Label = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.NewDocument_GroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_Button.Location = new System.Drawing.Point(398, 247);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new System.Drawing.Size(75, 23);
            this.Cancel_Button.TabIndex = 1;
            this.Cancel_Button.Text = "Cancel";
            this.Cancel_Button.UseVisualStyleBackColor = true;
            // 
            // OK_Button
            // 
            this.OK_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OK_Button.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OK_Button.Location = new System.Drawing.Point(317, 247);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new System.Drawing.Size(75, 23);
            this.OK_Button.TabIndex = 0;
            this.OK_Button.Text = "OK";
            this.OK_Button.UseVisualStyleBackColor = true;
            // 
            // NewDocument_GroupBox
            // 
            this.NewDocument_GroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NewDocument_GroupBox.Controls.Add(this.BrowseFile_Button);
            this.NewDocument_GroupBox.Controls.Add(this.Comments_Label);
            this.NewDocument_GroupBox.Controls.Add(this.Comments_Box);
            this.NewDocument_GroupBox.Controls.Add(this.DocumentURL_Label);
            this.NewDocument_GroupBox.Controls.Add(this.DocumentURL_Box);
            this.NewDocument_GroupBox.Controls.Add(this.NewVersion_Radio);
            this.NewDocument_GroupBox.Controls.Add(this.NewDocument_Radio);
            this.NewDocument_GroupBox.Controls.Add(this.ReuseFolder_Checkbox);
            this.NewDocument_GroupBox.Controls.Add(this.BrowseFolder_Button);
            this.NewDocument_GroupBox.Controls.Add(this.Folder_Box);
            this.NewDocument_GroupBox.Controls.Add(this.Folder_Label);
            this.NewDocument_GroupBox.Controls.Add(this.Title_Box);
            this.NewDocument_GroupBox.Controls.Add(this.Title_Label);
            this.NewDocument_GroupBox.Location = new System.Drawing.Point(12, 12);
            this.NewDocument_GroupBox.Name = "NewDocument_GroupBox";
            this.NewDocument_GroupBox.Size = new System.Drawing.Size(461, 219);
            this.NewDocument_GroupBox.TabIndex = 0;
            this.NewDocument_GroupBox.TabStop = false;
            // 
            // BrowseFile_Button
            // 
            this.BrowseFile_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BrowseFile_Button.Location = new System.Drawing.Point(423, 155);
            this.BrowseFile_Button.Name = "BrowseFile_Button";
            this.BrowseFile_Button.Size = new System.Drawing.Size(24, 20);
            this.BrowseFile_Button.TabIndex = 17;
            this.BrowseFile_Button.Text = "...";
            this.BrowseFile_Button.UseVisualStyleBackColor = true;
            this.BrowseFile_Button.Click += new System.EventHandler(this.BrowseFile_Button_Click);
            // 
            // Comments_Label
            // 
            this.Comments_Label.AutoSize = true;
            this.Comments_Label.Location = new System.Drawing.Point(6, 185);
            this.Comments_Label.Name = "Comments_Label";
            this.Comments_Label.Size = new System.Drawing.Size(56, 13);
            this.Comments_Label.TabIndex = 16;
            this.Comments_Label.Text = "Comments";
            // 
            // Comments_Box
            // 
            this.Comments_Box.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Comments_Box.Location = new System.Drawing.Point(91, 182);
            this.Comments_Box.Name = "Comments_Box";
            this.Comments_Box.Size = new System.Drawing.Size(357, 20);
            this.Comments_Box.TabIndex = 15;
            this.Comments_Box.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // DocumentURL_Label
            // 
            this.DocumentURL_Label.AutoSize = true;
            this.DocumentURL_Label.Location = new System.Drawing.Point(6, 158);
            this.DocumentURL_Label.Name = "DocumentURL_Label";
            this.DocumentURL_Label.Size = new System.Drawing.Size(81, 13);
            this.DocumentURL_Label.TabIndex = 14;
            this.DocumentURL_Label.Text = "Document URL";
            // 
            // DocumentURL_Box
            // 
            this.DocumentURL_Box.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DocumentURL_Box.Location = new System.Drawing.Point(91, 155);
            this.DocumentURL_Box.Name = "DocumentURL_Box";
            this.DocumentURL_Box.Size = new System.Drawing.Size(331, 20);
            this.DocumentURL_Box.TabIndex = 13;
            this.DocumentURL_Box.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // NewVersion_Radio
            // 
            this.NewVersion_Radio.AutoSize = true;
            this.NewVersion_Radio.Location = new System.Drawing.Point(9, 131);
            this.NewVersion_Radio.Name = "NewVersion_Radio";
            this.NewVersion_Radio.Size = new System.Drawing.Size(248, 17);
            this.NewVersion_Radio.TabIndex = 12;
            this.NewVersion_Radio.TabStop = true;
            this.NewVersion_Radio.Text = "Save as a new version of an existing document";
            this.NewVersion_Radio.UseVisualStyleBackColor = true;
            this.NewVersion_Radio.CheckedChanged += new System.EventHandler(this.NewVersion_Radio_CheckedChanged);
            // 
            // NewDocument_Radio
            // 
            this.NewDocument_Radio.AutoSize = true;
            this.NewDocument_Radio.Location = new System.Drawing.Point(9, 19);
            this.NewDocument_Radio.Name = "NewDocument_Radio";
            this.NewDocument_Radio.Size = new System.Drawing.Size(146, 17);
            this.NewDocument_Radio.TabIndex = 5;
            this.NewDocument_Radio.TabStop = true;
            this.NewDocument_Radio.Text = "Save as a new document";
            this.NewDocument_Radio.UseVisualStyleBackColor = true;
            this.NewDocument_Radio.CheckedChanged += new System.EventHandler(this.NewDocument_Radio_CheckedChanged);
            // 
            // ReuseFolder_Checkbox
            // 
            this.ReuseFolder_Checkbox.AutoSize = true;
            this.ReuseFolder_Checkbox.Location = new System.Drawing.Point(91, 98);
            this.ReuseFolder_Checkbox.Name = "ReuseFolder_Checkbox";
            this.ReuseFolder_Checkbox.Size = new System.Drawing.Size(248, 17);
            this.ReuseFolder_Checkbox.TabIndex = 3;
            this.ReuseFolder_Checkbox.Text = "Reuse this folder for all documents in this batch";
            this.ReuseFolder_Checkbox.UseVisualStyleBackColor = true;
            // 
            // BrowseFolder_Button
            // 
            this.BrowseFolder_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BrowseFolder_Button.Location = new System.Drawing.Point(424, 72);
            this.BrowseFolder_Button.Name = "BrowseFolder_Button";
            this.BrowseFolder_Button.Size = new System.Drawing.Size(24, 20);
            this.BrowseFolder_Button.TabIndex = 2;
            this.BrowseFolder_Button.Text = "...";
            this.toolTip1.SetToolTip(this.BrowseFolder_Button, "Browse for a folder to store the document.");
            this.BrowseFolder_Button.UseVisualStyleBackColor = true;
            this.BrowseFolder_Button.Click += new System.EventHandler(this.BrowseFolder_Button_Click);
            // 
            // Folder_Box
            // 
            this.Folder_Box.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Folder_Box.Location = new System.Drawing.Point(91, 72);
            this.Folder_Box.Name = "Folder_Box";
            this.Folder_Box.Size = new System.Drawing.Size(331, 20);
            this.Folder_Box.TabIndex = 1;
            this.Folder_Box.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // Folder_Label
            // 
            this.Folder_Label.AutoSize = true;
            this.Folder_Label.Location = new System.Drawing.Point(6, 75);
            this.Folder_Label.Name = "Folder_Label";
            this.Folder_Label.Size = new System.Drawing.Size(36, 13);
            this.Folder_Label.TabIndex = 4;
            this.Folder_Label.Text = "Folder";
            // 
            // Title_Box
            // 
            this.Title_Box.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Title_Box.Location = new System.Drawing.Point(91, 45);
            this.Title_Box.Name = "Title_Box";
            this.Title_Box.Size = new System.Drawing.Size(357, 20);
            this.Title_Box.TabIndex = 0;
            this.Title_Box.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // Title_Label
            // 
            this.Title_Label.AutoSize = true;
            this.Title_Label.Location = new System.Drawing.Point(6, 48);
            this.Title_Label.Name = "Title_Label";
            this.Title_Label.Size = new System.Drawing.Size(79, 13);
            this.Title_Label.TabIndex = 2;
            this.Title_Label.Text = "Document Title";
            // 
            // OutputProfile_Form
            // 
            this.AcceptButton = this.OK_Button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Cancel_Button;
            this.ClientSize = new System.Drawing.Size(484, 294);
            this.Controls.Add(this.NewDocument_GroupBox);
            this.Controls.Add(this.OK_Button);
            this.Controls.Add(this.Cancel_Button);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(2000, 330);
            this.MinimumSize = new System.Drawing.Size(500, 330);
            this.Name = "SPOutputProfileDialog";
            this.Text = "Document Details";
            this.Load += new System.EventHandler(this.SPOutputProfileDialog_Load);
            this.NewDocument_GroupBox.ResumeLayout(false);
            this.NewDocument_GroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button Cancel_Button;
        private System.Windows.Forms.Button OK_Button;
        private System.Windows.Forms.GroupBox NewDocument_GroupBox;
        private System.Windows.Forms.TextBox Title_Box;
        private System.Windows.Forms.Label Title_Label;
        private System.Windows.Forms.Button BrowseFolder_Button;
        private System.Windows.Forms.TextBox Folder_Box;
        private System.Windows.Forms.Label Folder_Label;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox ReuseFolder_Checkbox;
        private System.Windows.Forms.RadioButton NewDocument_Radio;
        private System.Windows.Forms.Button BrowseFile_Button;
        private System.Windows.Forms.Label Comments_Label;
        private System.Windows.Forms.TextBox Comments_Box;
        private System.Windows.Forms.Label DocumentURL_Label;
        private System.Windows.Forms.TextBox DocumentURL_Box;
        private System.Windows.Forms.RadioButton NewVersion_Radio;
    }
}
