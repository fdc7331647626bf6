using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ThereforePlugin.Forms
{
	partial class OutputDocument_Form
	{
		private IContainer       components;

		private TableLayoutPanel tableLayoutPanel2;
		private GroupBox         OutputDocument_GroupBox;
		private TableLayoutPanel tableLayoutPanel1;
		private RadioButton      NewDocument_RadioButton;
		private RadioButton      NewVersion_RadioButton;
		private Label            DocumentId_Label;
		private Button           SelectDocument_Button;
		private TextBox          DocumentId_TextBox;
		private Label            Comments_Label;
		private TextBox          Comments_TextBox;
		private TableLayoutPanel tableLayoutPanel3;
		private Button           Cancel_Button;
		private Button           OK_Button;
		private Label            Category_Label;
		private TextBox          Category_TextBox;
		private Button           SelectCategory_Button;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(OutputDocument_Form));

			tableLayoutPanel2        = new TableLayoutPanel();
			OutputDocument_GroupBox  = new GroupBox();
			tableLayoutPanel1        = new TableLayoutPanel();
			NewDocument_RadioButton  = new RadioButton();
			NewVersion_RadioButton   = new RadioButton();
			DocumentId_Label         = new Label();
			SelectDocument_Button    = new Button();
			DocumentId_TextBox       = new TextBox();
			Comments_Label           = new Label();
			Comments_TextBox         = new TextBox();
			Category_Label           = new Label();
			Category_TextBox         = new TextBox();
			SelectCategory_Button    = new Button();
			tableLayoutPanel3        = new TableLayoutPanel();
			Cancel_Button            = new Button();
			OK_Button                = new Button();

			tableLayoutPanel2.SuspendLayout();
			OutputDocument_GroupBox.SuspendLayout();
			tableLayoutPanel1.SuspendLayout();
			tableLayoutPanel3.SuspendLayout();
			SuspendLayout();

			// tableLayoutPanel2
			tableLayoutPanel2.AutoSize    = true;
			tableLayoutPanel2.ColumnCount = 1;
			tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			tableLayoutPanel2.Controls.Add(OutputDocument_GroupBox, 0, 0);
			tableLayoutPanel2.Controls.Add(tableLayoutPanel3, 0, 1);
			tableLayoutPanel2.Dock        = DockStyle.Fill;
			tableLayoutPanel2.Location    = new Point(0, 0);
			tableLayoutPanel2.Name        = "tableLayoutPanel2";
			tableLayoutPanel2.RowCount    = 2;
			tableLayoutPanel2.RowStyles.Add(new RowStyle());
			tableLayoutPanel2.RowStyles.Add(new RowStyle());
			tableLayoutPanel2.Size        = new Size(373, 203);
			tableLayoutPanel2.TabIndex    = 0;

			// OutputDocument_GroupBox
			OutputDocument_GroupBox.AutoSize     = true;
			OutputDocument_GroupBox.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			OutputDocument_GroupBox.Controls.Add(tableLayoutPanel1);
			OutputDocument_GroupBox.Dock         = DockStyle.Fill;
			OutputDocument_GroupBox.Location     = new Point(3, 3);
			OutputDocument_GroupBox.Name         = "OutputDocument_GroupBox";
			OutputDocument_GroupBox.Size         = new Size(367, 153);
			OutputDocument_GroupBox.TabIndex     = 0;
			OutputDocument_GroupBox.TabStop      = false;

			// tableLayoutPanel1
			tableLayoutPanel1.AutoSize    = true;
			tableLayoutPanel1.ColumnCount = 4;
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel1.Controls.Add(NewDocument_RadioButton, 0, 0);
			tableLayoutPanel1.Controls.Add(NewVersion_RadioButton, 0, 2);
			tableLayoutPanel1.Controls.Add(DocumentId_Label, 1, 3);
			tableLayoutPanel1.Controls.Add(SelectDocument_Button, 3, 3);
			tableLayoutPanel1.Controls.Add(DocumentId_TextBox, 2, 3);
			tableLayoutPanel1.Controls.Add(Comments_Label, 1, 4);
			tableLayoutPanel1.Controls.Add(Comments_TextBox, 2, 4);
			tableLayoutPanel1.Controls.Add(Category_Label, 1, 1);
			tableLayoutPanel1.Controls.Add(Category_TextBox, 2, 1);
			tableLayoutPanel1.Controls.Add(SelectCategory_Button, 3, 1);
			tableLayoutPanel1.Dock        = DockStyle.Top;
			tableLayoutPanel1.Location    = new Point(3, 16);
			tableLayoutPanel1.Name        = "tableLayoutPanel1";
			tableLayoutPanel1.RowCount    = 5;
			tableLayoutPanel1.RowStyles.Add(new RowStyle());
			tableLayoutPanel1.RowStyles.Add(new RowStyle());
			tableLayoutPanel1.RowStyles.Add(new RowStyle());
			tableLayoutPanel1.RowStyles.Add(new RowStyle());
			tableLayoutPanel1.RowStyles.Add(new RowStyle());
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			tableLayoutPanel1.Size        = new Size(361, 134);
			tableLayoutPanel1.TabIndex    = 0;

			// NewDocument_RadioButton
			NewDocument_RadioButton.AutoSize = true;
			tableLayoutPanel1.SetColumnSpan(NewDocument_RadioButton, 3);
			NewDocument_RadioButton.Location = new Point(3, 3);
			NewDocument_RadioButton.Name     = "NewDocument_RadioButton";
			NewDocument_RadioButton.Size     = new Size(146, 17);
			NewDocument_RadioButton.TabIndex = 0;
			NewDocument_RadioButton.TabStop  = true;
			NewDocument_RadioButton.Text     = "Save as a new document";
			NewDocument_RadioButton.UseVisualStyleBackColor = true;
			NewDocument_RadioButton.CheckedChanged += new System.EventHandler(NewDocument_RadioButton_CheckedChanged);

			// NewVersion_RadioButton
			NewVersion_RadioButton.AutoSize = true;
			tableLayoutPanel1.SetColumnSpan(NewVersion_RadioButton, 3);
			NewVersion_RadioButton.Location = new Point(3, 57);
			NewVersion_RadioButton.Name     = "NewVersion_RadioButton";
			NewVersion_RadioButton.Size     = new Size(248, 17);
			NewVersion_RadioButton.TabIndex = 4;
			NewVersion_RadioButton.TabStop  = true;
			NewVersion_RadioButton.Text     = "Save as a new version of an existing document";
			NewVersion_RadioButton.UseVisualStyleBackColor = true;
			NewVersion_RadioButton.CheckedChanged += new System.EventHandler(NewVersion_RadioButton_CheckedChanged);

			// DocumentId_Label
			DocumentId_Label.Anchor   = AnchorStyles.Left;
			DocumentId_Label.AutoSize = true;
			DocumentId_Label.Location = new Point(23, 86);
			DocumentId_Label.Name     = "DocumentId_Label";
			DocumentId_Label.Size     = new Size(70, 13);
			DocumentId_Label.TabIndex = 5;
			DocumentId_Label.Text     = "Document ID";

			// SelectDocument_Button
			SelectDocument_Button.Anchor      = AnchorStyles.Left;
			SelectDocument_Button.Location    = new Point(333, 80);
			SelectDocument_Button.MaximumSize = new Size(25, 25);
			SelectDocument_Button.MinimumSize = new Size(25, 25);
			SelectDocument_Button.Name        = "SelectDocument_Button";
			SelectDocument_Button.Size        = new Size(25, 25);
			SelectDocument_Button.TabIndex    = 7;
			SelectDocument_Button.Text        = "...";
			SelectDocument_Button.UseVisualStyleBackColor = true;
			SelectDocument_Button.Click += new System.EventHandler(SelectDocument_Button_Click);

			// DocumentId_TextBox
			DocumentId_TextBox.Anchor   = AnchorStyles.Left | AnchorStyles.Right;
			DocumentId_TextBox.Location = new Point(99, 82);
			DocumentId_TextBox.Name     = "DocumentId_TextBox";
			DocumentId_TextBox.Size     = new Size(228, 20);
			DocumentId_TextBox.TabIndex = 6;
			DocumentId_TextBox.TextChanged += new System.EventHandler(DocumentId_TextBox_TextChanged);
			DocumentId_TextBox.KeyPress    += new KeyPressEventHandler(DocumentId_TextBox_KeyPress);

			// Comments_Label
			Comments_Label.Anchor   = AnchorStyles.Left;
			Comments_Label.AutoSize = true;
			Comments_Label.Location = new Point(23, 114);
			Comments_Label.Name     = "Comments_Label";
			Comments_Label.Size     = new Size(56, 13);
			Comments_Label.TabIndex = 8;
			Comments_Label.Text     = "Comments";

			// Comments_TextBox
			Comments_TextBox.Anchor   = AnchorStyles.Left | AnchorStyles.Right;
			tableLayoutPanel1.SetColumnSpan(Comments_TextBox, 2);
			Comments_TextBox.Location = new Point(99, 111);
			Comments_TextBox.Name     = "Comments_TextBox";
			Comments_TextBox.Size     = new Size(259, 20);
			Comments_TextBox.TabIndex = 9;
			Comments_TextBox.KeyPress += new KeyPressEventHandler(Comments_TextBox_KeyPress);

			// Category_Label
			Category_Label.Anchor   = AnchorStyles.Left;
			Category_Label.AutoSize = true;
			Category_Label.Location = new Point(23, 32);
			Category_Label.Name     = "Category_Label";
			Category_Label.Size     = new Size(49, 13);
			Category_Label.TabIndex = 1;
			Category_Label.Text     = "Category";

			// Category_TextBox
			Category_TextBox.Anchor   = AnchorStyles.Left;
			Category_TextBox.Location = new Point(99, 28);
			Category_TextBox.Name     = "Category_TextBox";
			Category_TextBox.Size     = new Size(228, 20);
			Category_TextBox.TabIndex = 2;
			Category_TextBox.TextChanged += new System.EventHandler(Category_TextBox_TextChanged);

			// SelectCategory_Button
			SelectCategory_Button.Anchor      = AnchorStyles.Left;
			SelectCategory_Button.Location    = new Point(333, 26);
			SelectCategory_Button.MaximumSize = new Size(25, 25);
			SelectCategory_Button.MinimumSize = new Size(25, 25);
			SelectCategory_Button.Name        = "SelectCategory_Button";
			SelectCategory_Button.Size        = new Size(25, 25);
			SelectCategory_Button.TabIndex    = 3;
			SelectCategory_Button.Text        = "...";
			SelectCategory_Button.UseVisualStyleBackColor = true;
			SelectCategory_Button.Click += new System.EventHandler(SelectCategory_Button_Click);

			// tableLayoutPanel3
			tableLayoutPanel3.Anchor       = AnchorStyles.Right;
			tableLayoutPanel3.AutoSize     = true;
			tableLayoutPanel3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			tableLayoutPanel3.ColumnCount  = 2;
			tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel3.Controls.Add(Cancel_Button, 1, 0);
			tableLayoutPanel3.Controls.Add(OK_Button, 0, 0);
			tableLayoutPanel3.Location     = new Point(198, 163);
			tableLayoutPanel3.Name         = "tableLayoutPanel3";
			tableLayoutPanel3.RowCount     = 1;
			tableLayoutPanel3.RowStyles.Add(new RowStyle());
			tableLayoutPanel3.Size         = new Size(172, 36);
			tableLayoutPanel3.TabIndex     = 1;

			// Cancel_Button
			Cancel_Button.AutoSize     = true;
			Cancel_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			Cancel_Button.Location     = new Point(89, 3);
			Cancel_Button.MinimumSize  = new Size(80, 30);
			Cancel_Button.Name         = "Cancel_Button";
			Cancel_Button.Size         = new Size(80, 30);
			Cancel_Button.TabIndex     = 1;
			Cancel_Button.Text         = "&Cancel";
			Cancel_Button.UseVisualStyleBackColor = true;
			Cancel_Button.Click += new System.EventHandler(Cancel_Button_Click);

			// OK_Button
			OK_Button.AutoSize     = true;
			OK_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			OK_Button.Location     = new Point(3, 3);
			OK_Button.MinimumSize  = new Size(80, 30);
			OK_Button.Name         = "OK_Button";
			OK_Button.Size         = new Size(80, 30);
			OK_Button.TabIndex     = 0;
			OK_Button.Text         = "&OK";
			OK_Button.UseVisualStyleBackColor = true;
			OK_Button.Click += new System.EventHandler(OK_Button_Click);

			// OutputDocument_Form
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode       = AutoScaleMode.Font;
			AutoSize            = true;
			ClientSize          = new Size(373, 203);
			Controls.Add(tableLayoutPanel2);
			FormBorderStyle     = FormBorderStyle.FixedDialog;
			Icon                = (Icon)resources.GetObject("$this.Icon");
			MaximizeBox         = false;
			MinimizeBox         = false;
			Name                = "OutputDocument_Form";
			Text                = "Output Document";
			FormClosing += new FormClosingEventHandler(OutputDocument_Form_FormClosing);
			Shown       += new System.EventHandler(OutputDocument_Form_Shown);

			tableLayoutPanel2.ResumeLayout(false);
			tableLayoutPanel2.PerformLayout();
			OutputDocument_GroupBox.ResumeLayout(false);
			OutputDocument_GroupBox.PerformLayout();
			tableLayoutPanel1.ResumeLayout(false);
			tableLayoutPanel1.PerformLayout();
			tableLayoutPanel3.ResumeLayout(false);
			tableLayoutPanel3.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
