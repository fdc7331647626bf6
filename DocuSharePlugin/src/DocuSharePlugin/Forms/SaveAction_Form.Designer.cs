namespace DocuSharePlugin.Forms {
	partial class SaveAction_Form {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose ( bool disposing ) {
			if ( disposing && (components != null) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent () {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( SaveAction_Form ) );
			this.Main_GroupBox = new System.Windows.Forms.GroupBox();
			this.Options_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.AppendFile_RadioButton = new System.Windows.Forms.RadioButton();
			this.PrependFile_RadioButton = new System.Windows.Forms.RadioButton();
			this.ReplaceFile_RadioButton = new System.Windows.Forms.RadioButton();
			this.UpdateExistingFile_Label = new System.Windows.Forms.Label();
			this.CreateCollection_RadioButton = new System.Windows.Forms.RadioButton();
			this.ExistingCollection_RadioButton = new System.Windows.Forms.RadioButton();
			this.CreateNewFile_Label = new System.Windows.Forms.Label();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.OK_Button = new System.Windows.Forms.Button();
			this.Cancel_Button = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip( this.components );
			this.Main_GroupBox.SuspendLayout();
			this.Options_TableLayoutPanel.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// Main_GroupBox
			// 
			this.Main_GroupBox.AutoSize = true;
			this.Main_GroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel1.SetColumnSpan( this.Main_GroupBox, 3 );
			this.Main_GroupBox.Controls.Add( this.Options_TableLayoutPanel );
			this.Main_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Main_GroupBox.Font = new System.Drawing.Font( "Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.Main_GroupBox.Location = new System.Drawing.Point( 6, 6 );
			this.Main_GroupBox.Name = "Main_GroupBox";
			this.Main_GroupBox.Size = new System.Drawing.Size( 382, 224 );
			this.Main_GroupBox.TabIndex = 0;
			this.Main_GroupBox.TabStop = false;
			this.Main_GroupBox.Text = "Choose 1 of the following options:";
			// 
			// Options_TableLayoutPanel
			// 
			this.Options_TableLayoutPanel.AutoSize = true;
			this.Options_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Options_TableLayoutPanel.ColumnCount = 1;
			this.Options_TableLayoutPanel.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
			this.Options_TableLayoutPanel.Controls.Add( this.AppendFile_RadioButton, 0, 7 );
			this.Options_TableLayoutPanel.Controls.Add( this.PrependFile_RadioButton, 0, 6 );
			this.Options_TableLayoutPanel.Controls.Add( this.ReplaceFile_RadioButton, 0, 5 );
			this.Options_TableLayoutPanel.Controls.Add( this.UpdateExistingFile_Label, 0, 4 );
			this.Options_TableLayoutPanel.Controls.Add( this.CreateCollection_RadioButton, 0, 2 );
			this.Options_TableLayoutPanel.Controls.Add( this.ExistingCollection_RadioButton, 0, 1 );
			this.Options_TableLayoutPanel.Controls.Add( this.CreateNewFile_Label, 0, 0 );
			this.Options_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Options_TableLayoutPanel.Location = new System.Drawing.Point( 3, 19 );
			this.Options_TableLayoutPanel.Name = "Options_TableLayoutPanel";
			this.Options_TableLayoutPanel.Padding = new System.Windows.Forms.Padding( 3 );
			this.Options_TableLayoutPanel.RowCount = 8;
			this.Options_TableLayoutPanel.RowStyles.Add( new System.Windows.Forms.RowStyle() );
			this.Options_TableLayoutPanel.RowStyles.Add( new System.Windows.Forms.RowStyle() );
			this.Options_TableLayoutPanel.RowStyles.Add( new System.Windows.Forms.RowStyle() );
			this.Options_TableLayoutPanel.RowStyles.Add( new System.Windows.Forms.RowStyle() );
			this.Options_TableLayoutPanel.RowStyles.Add( new System.Windows.Forms.RowStyle() );
			this.Options_TableLayoutPanel.RowStyles.Add( new System.Windows.Forms.RowStyle() );
			this.Options_TableLayoutPanel.RowStyles.Add( new System.Windows.Forms.RowStyle() );
			this.Options_TableLayoutPanel.RowStyles.Add( new System.Windows.Forms.RowStyle() );
			this.Options_TableLayoutPanel.Size = new System.Drawing.Size( 376, 202 );
			this.Options_TableLayoutPanel.TabIndex = 1;
			// 
			// AppendFile_RadioButton
			// 
			this.AppendFile_RadioButton.AutoSize = true;
			this.AppendFile_RadioButton.Location = new System.Drawing.Point( 6, 146 );
			this.AppendFile_RadioButton.Name = "AppendFile_RadioButton";
			this.AppendFile_RadioButton.Size = new System.Drawing.Size( 315, 19 );
			this.AppendFile_RadioButton.TabIndex = 6;
			this.AppendFile_RadioButton.TabStop = true;
			this.AppendFile_RadioButton.Text = "Create new version by appending to an existing version";
			this.toolTip1.SetToolTip( this.AppendFile_RadioButton, "Append file to an existing DocuShare File" );
			this.AppendFile_RadioButton.UseVisualStyleBackColor = true;
			this.AppendFile_RadioButton.CheckedChanged += new System.EventHandler( this.BrowseActionChanged );
			// 
			// PrependFile_RadioButton
			// 
			this.PrependFile_RadioButton.AutoSize = true;
			this.PrependFile_RadioButton.Location = new System.Drawing.Point( 6, 121 );
			this.PrependFile_RadioButton.Name = "PrependFile_RadioButton";
			this.PrependFile_RadioButton.Size = new System.Drawing.Size( 319, 19 );
			this.PrependFile_RadioButton.TabIndex = 5;
			this.PrependFile_RadioButton.TabStop = true;
			this.PrependFile_RadioButton.Text = "Create new version by prepending to an existing version";
			this.toolTip1.SetToolTip( this.PrependFile_RadioButton, "Prepend file to an existing Docushare File" );
			this.PrependFile_RadioButton.UseVisualStyleBackColor = true;
			this.PrependFile_RadioButton.CheckedChanged += new System.EventHandler( this.BrowseActionChanged );
			// 
			// ReplaceFile_RadioButton
			// 
			this.ReplaceFile_RadioButton.AutoSize = true;
			this.ReplaceFile_RadioButton.Location = new System.Drawing.Point( 6, 96 );
			this.ReplaceFile_RadioButton.Name = "ReplaceFile_RadioButton";
			this.ReplaceFile_RadioButton.Size = new System.Drawing.Size( 293, 19 );
			this.ReplaceFile_RadioButton.TabIndex = 4;
			this.ReplaceFile_RadioButton.TabStop = true;
			this.ReplaceFile_RadioButton.Text = "Create new version by replacing an existing version";
			this.toolTip1.SetToolTip( this.ReplaceFile_RadioButton, "Replace an existing DocuShare File with a new version" );
			this.ReplaceFile_RadioButton.UseVisualStyleBackColor = true;
			this.ReplaceFile_RadioButton.CheckedChanged += new System.EventHandler( this.BrowseActionChanged );
			// 
			// UpdateExistingFile_Label
			// 
			this.UpdateExistingFile_Label.AutoSize = true;
			this.UpdateExistingFile_Label.Font = new System.Drawing.Font( "Segoe UI", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.UpdateExistingFile_Label.Location = new System.Drawing.Point( 6, 68 );
			this.UpdateExistingFile_Label.Name = "UpdateExistingFile_Label";
			this.UpdateExistingFile_Label.Padding = new System.Windows.Forms.Padding( 0, 10, 0, 0 );
			this.UpdateExistingFile_Label.Size = new System.Drawing.Size( 112, 25 );
			this.UpdateExistingFile_Label.TabIndex = 3;
			this.UpdateExistingFile_Label.Text = "Update Existing File:";
			// 
			// CreateCollection_RadioButton
			// 
			this.CreateCollection_RadioButton.AutoSize = true;
			this.CreateCollection_RadioButton.Location = new System.Drawing.Point( 6, 46 );
			this.CreateCollection_RadioButton.Name = "CreateCollection_RadioButton";
			this.CreateCollection_RadioButton.Size = new System.Drawing.Size( 269, 19 );
			this.CreateCollection_RadioButton.TabIndex = 2;
			this.CreateCollection_RadioButton.TabStop = true;
			this.CreateCollection_RadioButton.Text = "Create new file in an existing or new collection";
			this.toolTip1.SetToolTip( this.CreateCollection_RadioButton, "Create a new file in a DocuShare Collection, allows new folder creation" );
			this.CreateCollection_RadioButton.UseVisualStyleBackColor = true;
			this.CreateCollection_RadioButton.CheckedChanged += new System.EventHandler( this.BrowseActionChanged );
			// 
			// ExistingCollection_RadioButton
			// 
			this.ExistingCollection_RadioButton.AutoSize = true;
			this.ExistingCollection_RadioButton.Location = new System.Drawing.Point( 6, 21 );
			this.ExistingCollection_RadioButton.Name = "ExistingCollection_RadioButton";
			this.ExistingCollection_RadioButton.Size = new System.Drawing.Size( 256, 19 );
			this.ExistingCollection_RadioButton.TabIndex = 1;
			this.ExistingCollection_RadioButton.TabStop = true;
			this.ExistingCollection_RadioButton.Text = "Create new file in an existing collection only";
			this.toolTip1.SetToolTip( this.ExistingCollection_RadioButton, "Create a new file in an existing DocuShare Collection" );
			this.ExistingCollection_RadioButton.UseVisualStyleBackColor = true;
			this.ExistingCollection_RadioButton.CheckedChanged += new System.EventHandler( this.BrowseActionChanged );
			// 
			// CreateNewFile_Label
			// 
			this.CreateNewFile_Label.AutoSize = true;
			this.CreateNewFile_Label.Font = new System.Drawing.Font( "Segoe UI", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.CreateNewFile_Label.Location = new System.Drawing.Point( 6, 3 );
			this.CreateNewFile_Label.Name = "CreateNewFile_Label";
			this.CreateNewFile_Label.Size = new System.Drawing.Size( 92, 15 );
			this.CreateNewFile_Label.TabIndex = 0;
			this.CreateNewFile_Label.Text = "Create New File:";
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 3;
			this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
			this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
			this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
			this.tableLayoutPanel1.Controls.Add( this.Main_GroupBox, 0, 0 );
			this.tableLayoutPanel1.Controls.Add( this.OK_Button, 1, 1 );
			this.tableLayoutPanel1.Controls.Add( this.Cancel_Button, 2, 1 );
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point( 0, 0 );
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding( 3 );
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
			this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle() );
			this.tableLayoutPanel1.Size = new System.Drawing.Size( 394, 272 );
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// OK_Button
			// 
			this.OK_Button.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.OK_Button.AutoSize = true;
			this.OK_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.OK_Button.Location = new System.Drawing.Point( 222, 236 );
			this.OK_Button.MinimumSize = new System.Drawing.Size( 80, 30 );
			this.OK_Button.Name = "OK_Button";
			this.OK_Button.Size = new System.Drawing.Size( 80, 30 );
			this.OK_Button.TabIndex = 1;
			this.OK_Button.Text = "&Next";
			this.toolTip1.SetToolTip( this.OK_Button, "Advance to the next DocuShare screen" );
			this.OK_Button.UseVisualStyleBackColor = true;
			this.OK_Button.Click += new System.EventHandler( this.OK_Button_Click );
			// 
			// Cancel_Button
			// 
			this.Cancel_Button.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.Cancel_Button.AutoSize = true;
			this.Cancel_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Cancel_Button.Location = new System.Drawing.Point( 308, 236 );
			this.Cancel_Button.MinimumSize = new System.Drawing.Size( 80, 30 );
			this.Cancel_Button.Name = "Cancel_Button";
			this.Cancel_Button.Size = new System.Drawing.Size( 80, 30 );
			this.Cancel_Button.TabIndex = 2;
			this.Cancel_Button.Text = "&Cancel";
			this.toolTip1.SetToolTip( this.Cancel_Button, "Abort the DocuShare Browse action, return to PriraTor" );
			this.Cancel_Button.UseVisualStyleBackColor = true;
			this.Cancel_Button.Click += new System.EventHandler( this.Cancel_Button_Click );
			// 
			// SaveAction_Form
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 7F, 15F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.ClientSize = new System.Drawing.Size( 394, 272 );
			this.Controls.Add( this.tableLayoutPanel1 );
			this.Font = new System.Drawing.Font( "Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ( (System.Drawing.Icon)( resources.GetObject( "$this.Icon" ) ) );
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size( 400, 300 );
			this.Name = "SaveAction_Form";
			this.Text = "Save To DocuShare";
			this.Main_GroupBox.ResumeLayout( false );
			this.Main_GroupBox.PerformLayout();
			this.Options_TableLayoutPanel.ResumeLayout( false );
			this.Options_TableLayoutPanel.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout( false );
			this.tableLayoutPanel1.PerformLayout();
			this.ResumeLayout( false );

		}

		#endregion

		private System.Windows.Forms.GroupBox Main_GroupBox;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Button OK_Button;
		private System.Windows.Forms.Button Cancel_Button;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Label CreateNewFile_Label;
		private System.Windows.Forms.Label UpdateExistingFile_Label;
		private System.Windows.Forms.RadioButton ExistingCollection_RadioButton;
		private System.Windows.Forms.RadioButton CreateCollection_RadioButton;
		private System.Windows.Forms.RadioButton ReplaceFile_RadioButton;
		private System.Windows.Forms.RadioButton PrependFile_RadioButton;
		private System.Windows.Forms.RadioButton AppendFile_RadioButton;
		private System.Windows.Forms.TableLayoutPanel Options_TableLayoutPanel;
	}
}
