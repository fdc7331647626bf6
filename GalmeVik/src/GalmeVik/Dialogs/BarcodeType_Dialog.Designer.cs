namespace GalmeVik.Dialogs
{
	partial class BarcodeType_Dialog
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
			if (disposing && (components != null)) {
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BarcodeType_Dialog));
			this.Form_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.SpecifyTypes_RadioButton = new System.Windows.Forms.RadioButton();
			this.Unknown_RadioButton = new System.Windows.Forms.RadioButton();
			this.NoneSeparatorPages_RadioButton = new System.Windows.Forms.RadioButton();
			this.None_RadioButton = new System.Windows.Forms.RadioButton();
			this.NoneFixedPageCount_RadioButton = new System.Windows.Forms.RadioButton();
			this.Buttons_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.Cancel_Button = new System.Windows.Forms.Button();
			this.OK_Button = new System.Windows.Forms.Button();
			this.BarcodeTypes_GroupBox = new System.Windows.Forms.GroupBox();
			this.BarcodeTypes_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.Common_ToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.Form_TableLayoutPanel.SuspendLayout();
			this.Buttons_FlowLayoutPanel.SuspendLayout();
			this.BarcodeTypes_GroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// Form_TableLayoutPanel
			// 
			this.Form_TableLayoutPanel.AutoSize = true;
			this.Form_TableLayoutPanel.ColumnCount = 1;
			this.Form_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.Form_TableLayoutPanel.Controls.Add(this.SpecifyTypes_RadioButton, 0, 4);
			this.Form_TableLayoutPanel.Controls.Add(this.Unknown_RadioButton, 0, 3);
			this.Form_TableLayoutPanel.Controls.Add(this.NoneSeparatorPages_RadioButton, 0, 2);
			this.Form_TableLayoutPanel.Controls.Add(this.None_RadioButton, 0, 0);
			this.Form_TableLayoutPanel.Controls.Add(this.NoneFixedPageCount_RadioButton, 0, 1);
			this.Form_TableLayoutPanel.Controls.Add(this.Buttons_FlowLayoutPanel, 0, 6);
			this.Form_TableLayoutPanel.Controls.Add(this.BarcodeTypes_GroupBox, 0, 5);
			this.Form_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Form_TableLayoutPanel.Location = new System.Drawing.Point(0, 0);
			this.Form_TableLayoutPanel.Name = "Form_TableLayoutPanel";
			this.Form_TableLayoutPanel.RowCount = 7;
			this.Form_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.Form_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.Form_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.Form_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.Form_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.Form_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.Form_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.Form_TableLayoutPanel.Size = new System.Drawing.Size(248, 227);
			this.Form_TableLayoutPanel.TabIndex = 0;
			// 
			// SpecifyTypes_RadioButton
			// 
			this.SpecifyTypes_RadioButton.AutoSize = true;
			this.SpecifyTypes_RadioButton.Location = new System.Drawing.Point(3, 79);
			this.SpecifyTypes_RadioButton.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.SpecifyTypes_RadioButton.Name = "SpecifyTypes_RadioButton";
			this.SpecifyTypes_RadioButton.Size = new System.Drawing.Size(223, 17);
			this.SpecifyTypes_RadioButton.TabIndex = 4;
			this.SpecifyTypes_RadioButton.TabStop = true;
			this.SpecifyTypes_RadioButton.Text = "Specify barcode types to search for below";
			this.Common_ToolTip.SetToolTip(this.SpecifyTypes_RadioButton, "Limit the types of barcodes that are searched for");
			this.SpecifyTypes_RadioButton.UseVisualStyleBackColor = true;
			this.SpecifyTypes_RadioButton.CheckedChanged += new System.EventHandler(this.BarcodeType_RadioButton_CheckedChanged);
			// 
			// Unknown_RadioButton
			// 
			this.Unknown_RadioButton.AutoSize = true;
			this.Unknown_RadioButton.Location = new System.Drawing.Point(3, 60);
			this.Unknown_RadioButton.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.Unknown_RadioButton.Name = "Unknown_RadioButton";
			this.Unknown_RadioButton.Size = new System.Drawing.Size(210, 17);
			this.Unknown_RadioButton.TabIndex = 3;
			this.Unknown_RadioButton.TabStop = true;
			this.Unknown_RadioButton.Text = "Unknown (search for all barcode types)";
			this.Common_ToolTip.SetToolTip(this.Unknown_RadioButton, "Search for any available barcode type");
			this.Unknown_RadioButton.UseVisualStyleBackColor = true;
			this.Unknown_RadioButton.CheckedChanged += new System.EventHandler(this.BarcodeType_RadioButton_CheckedChanged);
			// 
			// NoneSeparatorPages_RadioButton
			// 
			this.NoneSeparatorPages_RadioButton.AutoSize = true;
			this.NoneSeparatorPages_RadioButton.Location = new System.Drawing.Point(3, 41);
			this.NoneSeparatorPages_RadioButton.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.NoneSeparatorPages_RadioButton.Name = "NoneSeparatorPages_RadioButton";
			this.NoneSeparatorPages_RadioButton.Size = new System.Drawing.Size(145, 17);
			this.NoneSeparatorPages_RadioButton.TabIndex = 2;
			this.NoneSeparatorPages_RadioButton.TabStop = true;
			this.NoneSeparatorPages_RadioButton.Text = "(none) - Separator pages)";
			this.Common_ToolTip.SetToolTip(this.NoneSeparatorPages_RadioButton, "Do not search for barcodes documents use separator pages");
			this.NoneSeparatorPages_RadioButton.UseVisualStyleBackColor = true;
			this.NoneSeparatorPages_RadioButton.CheckedChanged += new System.EventHandler(this.BarcodeType_RadioButton_CheckedChanged);
			// 
			// None_RadioButton
			// 
			this.None_RadioButton.AutoSize = true;
			this.None_RadioButton.Location = new System.Drawing.Point(3, 3);
			this.None_RadioButton.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
			this.None_RadioButton.Name = "None_RadioButton";
			this.None_RadioButton.Size = new System.Drawing.Size(55, 17);
			this.None_RadioButton.TabIndex = 0;
			this.None_RadioButton.TabStop = true;
			this.None_RadioButton.Text = "(none)";
			this.Common_ToolTip.SetToolTip(this.None_RadioButton, "Do not search for barcodes");
			this.None_RadioButton.UseVisualStyleBackColor = true;
			this.None_RadioButton.CheckedChanged += new System.EventHandler(this.BarcodeType_RadioButton_CheckedChanged);
			// 
			// NoneFixedPageCount_RadioButton
			// 
			this.NoneFixedPageCount_RadioButton.AutoSize = true;
			this.NoneFixedPageCount_RadioButton.Location = new System.Drawing.Point(3, 22);
			this.NoneFixedPageCount_RadioButton.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.NoneFixedPageCount_RadioButton.Name = "NoneFixedPageCount_RadioButton";
			this.NoneFixedPageCount_RadioButton.Size = new System.Drawing.Size(146, 17);
			this.NoneFixedPageCount_RadioButton.TabIndex = 1;
			this.NoneFixedPageCount_RadioButton.TabStop = true;
			this.NoneFixedPageCount_RadioButton.Text = "(none) - Fixed page count";
			this.Common_ToolTip.SetToolTip(this.NoneFixedPageCount_RadioButton, "Do not search for barcodes documents use a fixed page count");
			this.NoneFixedPageCount_RadioButton.UseVisualStyleBackColor = true;
			this.NoneFixedPageCount_RadioButton.CheckedChanged += new System.EventHandler(this.BarcodeType_RadioButton_CheckedChanged);
			// 
			// Buttons_FlowLayoutPanel
			// 
			this.Buttons_FlowLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.Buttons_FlowLayoutPanel.AutoSize = true;
			this.Buttons_FlowLayoutPanel.Controls.Add(this.Cancel_Button);
			this.Buttons_FlowLayoutPanel.Controls.Add(this.OK_Button);
			this.Buttons_FlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.Buttons_FlowLayoutPanel.Location = new System.Drawing.Point(43, 188);
			this.Buttons_FlowLayoutPanel.Name = "Buttons_FlowLayoutPanel";
			this.Buttons_FlowLayoutPanel.Size = new System.Drawing.Size(202, 36);
			this.Buttons_FlowLayoutPanel.TabIndex = 5;
			// 
			// Cancel_Button
			// 
			this.Cancel_Button.AutoSize = true;
			this.Cancel_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Cancel_Button.Location = new System.Drawing.Point(104, 3);
			this.Cancel_Button.MinimumSize = new System.Drawing.Size(95, 30);
			this.Cancel_Button.Name = "Cancel_Button";
			this.Cancel_Button.Size = new System.Drawing.Size(95, 30);
			this.Cancel_Button.TabIndex = 3;
			this.Cancel_Button.Text = "&Cancel";
			this.Common_ToolTip.SetToolTip(this.Cancel_Button, "Reject the changes and close this dialog");
			this.Cancel_Button.UseVisualStyleBackColor = true;
			this.Cancel_Button.Click += new System.EventHandler(this.Cancel_Button_Click);
			// 
			// OK_Button
			// 
			this.OK_Button.AutoSize = true;
			this.OK_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.OK_Button.Location = new System.Drawing.Point(3, 3);
			this.OK_Button.MinimumSize = new System.Drawing.Size(95, 30);
			this.OK_Button.Name = "OK_Button";
			this.OK_Button.Size = new System.Drawing.Size(95, 30);
			this.OK_Button.TabIndex = 2;
			this.OK_Button.Text = "&OK";
			this.Common_ToolTip.SetToolTip(this.OK_Button, "Accept the changes and close this dialog");
			this.OK_Button.UseVisualStyleBackColor = true;
			this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
			// 
			// BarcodeTypes_GroupBox
			// 
			this.BarcodeTypes_GroupBox.AutoSize = true;
			this.BarcodeTypes_GroupBox.Controls.Add(this.BarcodeTypes_TableLayoutPanel);
			this.BarcodeTypes_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.BarcodeTypes_GroupBox.Location = new System.Drawing.Point(3, 97);
			this.BarcodeTypes_GroupBox.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.BarcodeTypes_GroupBox.MaximumSize = new System.Drawing.Size(0, 300);
			this.BarcodeTypes_GroupBox.Name = "BarcodeTypes_GroupBox";
			this.BarcodeTypes_GroupBox.Size = new System.Drawing.Size(242, 85);
			this.BarcodeTypes_GroupBox.TabIndex = 6;
			this.BarcodeTypes_GroupBox.TabStop = false;
			// 
			// BarcodeTypes_TableLayoutPanel
			// 
			this.BarcodeTypes_TableLayoutPanel.AutoScroll = true;
			this.BarcodeTypes_TableLayoutPanel.AutoSize = true;
			this.BarcodeTypes_TableLayoutPanel.ColumnCount = 1;
			this.BarcodeTypes_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.BarcodeTypes_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.BarcodeTypes_TableLayoutPanel.Location = new System.Drawing.Point(3, 16);
			this.BarcodeTypes_TableLayoutPanel.Name = "BarcodeTypes_TableLayoutPanel";
			this.BarcodeTypes_TableLayoutPanel.RowCount = 1;
			this.BarcodeTypes_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.BarcodeTypes_TableLayoutPanel.Size = new System.Drawing.Size(236, 66);
			this.BarcodeTypes_TableLayoutPanel.TabIndex = 0;
			// 
			// BarcodeType_Dialog
			// 
			this.AcceptButton = this.OK_Button;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.CancelButton = this.Cancel_Button;
			this.ClientSize = new System.Drawing.Size(248, 227);
			this.Controls.Add(this.Form_TableLayoutPanel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "BarcodeType_Dialog";
			this.Text = "Select Barcode Search Type";
			this.Form_TableLayoutPanel.ResumeLayout(false);
			this.Form_TableLayoutPanel.PerformLayout();
			this.Buttons_FlowLayoutPanel.ResumeLayout(false);
			this.Buttons_FlowLayoutPanel.PerformLayout();
			this.BarcodeTypes_GroupBox.ResumeLayout(false);
			this.BarcodeTypes_GroupBox.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.TableLayoutPanel Form_TableLayoutPanel;
		private System.Windows.Forms.RadioButton SpecifyTypes_RadioButton;
		private System.Windows.Forms.RadioButton Unknown_RadioButton;
		private System.Windows.Forms.RadioButton NoneSeparatorPages_RadioButton;
		private System.Windows.Forms.RadioButton None_RadioButton;
		private System.Windows.Forms.RadioButton NoneFixedPageCount_RadioButton;
		private System.Windows.Forms.FlowLayoutPanel Buttons_FlowLayoutPanel;
		private System.Windows.Forms.Button OK_Button;
		private System.Windows.Forms.Button Cancel_Button;
		private System.Windows.Forms.GroupBox BarcodeTypes_GroupBox;
		private System.Windows.Forms.TableLayoutPanel BarcodeTypes_TableLayoutPanel;
		private System.Windows.Forms.ToolTip Common_ToolTip;
	}
}
