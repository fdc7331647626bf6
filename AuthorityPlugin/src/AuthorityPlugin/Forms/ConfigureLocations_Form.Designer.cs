namespace AuthorityPlugin.Forms
{
	partial class ConfigureLocations_Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.TableLayoutPanel Main_TableLayoutPanel;
		private System.Windows.Forms.GroupBox LocationSettings_GroupBox;
		private System.Windows.Forms.FlowLayoutPanel Buttons_FlowLayoutPanel;
		private System.Windows.Forms.Button Cancel_Button;
		private System.Windows.Forms.Button OK_Button;
		private System.Windows.Forms.TableLayoutPanel LocationSettings_TableLayoutPanel;
		private System.Windows.Forms.DataGridView LocationSettings_DataGridView;
		private System.Windows.Forms.DataGridViewTextBoxColumn TRIMField_Column;
		private System.Windows.Forms.DataGridViewTextBoxColumn AuthorityField_Column;
		private System.Windows.Forms.Button ImportConfigSettings_Button;
		private System.Windows.Forms.FlowLayoutPanel Actions_FlowLayoutPanel;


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
			this.OK_Button = new System.Windows.Forms.Button();
			this.Main_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.LocationSettings_GroupBox = new System.Windows.Forms.GroupBox();
			this.LocationSettings_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.LocationSettings_DataGridView = new System.Windows.Forms.DataGridView();
			this.TRIMField_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AuthorityField_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Buttons_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.Cancel_Button = new System.Windows.Forms.Button();
			this.Actions_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.ImportConfigSettings_Button = new System.Windows.Forms.Button();
			this.Main_TableLayoutPanel.SuspendLayout();
			this.LocationSettings_GroupBox.SuspendLayout();
			this.LocationSettings_TableLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.LocationSettings_DataGridView)).BeginInit();
			this.Buttons_FlowLayoutPanel.SuspendLayout();
			this.Actions_FlowLayoutPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// OK_Button
			// 
			this.OK_Button.AutoSize = true;
			this.OK_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.OK_Button.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OK_Button.Location = new System.Drawing.Point(232, 3);
			this.OK_Button.MinimumSize = new System.Drawing.Size(95, 35);
			this.OK_Button.Name = "OK_Button";
			this.OK_Button.Size = new System.Drawing.Size(95, 35);
			this.OK_Button.TabIndex = 0;
			this.OK_Button.Text = "&OK";
			this.OK_Button.UseVisualStyleBackColor = true;
			// 
			// Main_TableLayoutPanel
			// 
			this.Main_TableLayoutPanel.AutoSize = true;
			this.Main_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Main_TableLayoutPanel.ColumnCount = 2;
			this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.Main_TableLayoutPanel.Controls.Add(this.LocationSettings_GroupBox, 0, 0);
			this.Main_TableLayoutPanel.Controls.Add(this.Buttons_FlowLayoutPanel, 1, 1);
			this.Main_TableLayoutPanel.Controls.Add(this.Actions_FlowLayoutPanel, 0, 1);
			this.Main_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Main_TableLayoutPanel.Location = new System.Drawing.Point(0, 0);
			this.Main_TableLayoutPanel.Name = "Main_TableLayoutPanel";
			this.Main_TableLayoutPanel.RowCount = 2;
			this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.Main_TableLayoutPanel.Size = new System.Drawing.Size(544, 432);
			this.Main_TableLayoutPanel.TabIndex = 0;
			// 
			// LocationSettings_GroupBox
			// 
			this.LocationSettings_GroupBox.AutoSize = true;
			this.LocationSettings_GroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Main_TableLayoutPanel.SetColumnSpan(this.LocationSettings_GroupBox, 2);
			this.LocationSettings_GroupBox.Controls.Add(this.LocationSettings_TableLayoutPanel);
			this.LocationSettings_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LocationSettings_GroupBox.Location = new System.Drawing.Point(3, 3);
			this.LocationSettings_GroupBox.Name = "LocationSettings_GroupBox";
			this.LocationSettings_GroupBox.Size = new System.Drawing.Size(538, 379);
			this.LocationSettings_GroupBox.TabIndex = 0;
			this.LocationSettings_GroupBox.TabStop = false;
			this.LocationSettings_GroupBox.Text = "Location Settings";
			// 
			// LocationSettings_TableLayoutPanel
			// 
			this.LocationSettings_TableLayoutPanel.AutoSize = true;
			this.LocationSettings_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.LocationSettings_TableLayoutPanel.ColumnCount = 2;
			this.LocationSettings_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.LocationSettings_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.LocationSettings_TableLayoutPanel.Controls.Add(this.LocationSettings_DataGridView, 0, 3);
			this.LocationSettings_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LocationSettings_TableLayoutPanel.Location = new System.Drawing.Point(3, 17);
			this.LocationSettings_TableLayoutPanel.Name = "LocationSettings_TableLayoutPanel";
			this.LocationSettings_TableLayoutPanel.RowCount = 4;
			this.LocationSettings_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.LocationSettings_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.LocationSettings_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.LocationSettings_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.LocationSettings_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.LocationSettings_TableLayoutPanel.Size = new System.Drawing.Size(532, 359);
			this.LocationSettings_TableLayoutPanel.TabIndex = 0;
			// 
			// LocationSettings_DataGridView
			// 
			this.LocationSettings_DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.LocationSettings_DataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TRIMField_Column,
            this.AuthorityField_Column});
			this.LocationSettings_TableLayoutPanel.SetColumnSpan(this.LocationSettings_DataGridView, 2);
			this.LocationSettings_DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LocationSettings_DataGridView.Location = new System.Drawing.Point(3, 3);
			this.LocationSettings_DataGridView.Name = "LocationSettings_DataGridView";
			this.LocationSettings_DataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
			this.LocationSettings_DataGridView.Size = new System.Drawing.Size(526, 353);
			this.LocationSettings_DataGridView.TabIndex = 0;
			// 
			// TRIMField_Column
			// 
			this.TRIMField_Column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.TRIMField_Column.HeaderText = "TRIM Field Name";
			this.TRIMField_Column.Name = "TRIMField_Column";
			// 
			// AuthorityField_Column
			// 
			this.AuthorityField_Column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.AuthorityField_Column.HeaderText = "Authority Field Name";
			this.AuthorityField_Column.Name = "AuthorityField_Column";
			// 
			// Buttons_FlowLayoutPanel
			// 
			this.Buttons_FlowLayoutPanel.AutoSize = true;
			this.Buttons_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Buttons_FlowLayoutPanel.Controls.Add(this.Cancel_Button);
			this.Buttons_FlowLayoutPanel.Controls.Add(this.OK_Button);
			this.Buttons_FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Buttons_FlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.Buttons_FlowLayoutPanel.Location = new System.Drawing.Point(110, 388);
			this.Buttons_FlowLayoutPanel.Name = "Buttons_FlowLayoutPanel";
			this.Buttons_FlowLayoutPanel.Size = new System.Drawing.Size(431, 41);
			this.Buttons_FlowLayoutPanel.TabIndex = 2;
			// 
			// Cancel_Button
			// 
			this.Cancel_Button.AutoSize = true;
			this.Cancel_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Cancel_Button.Location = new System.Drawing.Point(333, 3);
			this.Cancel_Button.MinimumSize = new System.Drawing.Size(95, 35);
			this.Cancel_Button.Name = "Cancel_Button";
			this.Cancel_Button.Size = new System.Drawing.Size(95, 35);
			this.Cancel_Button.TabIndex = 1;
			this.Cancel_Button.Text = "&Cancel";
			this.Cancel_Button.UseVisualStyleBackColor = true;
			// 
			// Actions_FlowLayoutPanel
			// 
			this.Actions_FlowLayoutPanel.AutoSize = true;
			this.Actions_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Actions_FlowLayoutPanel.Controls.Add(this.ImportConfigSettings_Button);
			this.Actions_FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Actions_FlowLayoutPanel.Location = new System.Drawing.Point(3, 388);
			this.Actions_FlowLayoutPanel.Name = "Actions_FlowLayoutPanel";
			this.Actions_FlowLayoutPanel.Size = new System.Drawing.Size(101, 41);
			this.Actions_FlowLayoutPanel.TabIndex = 1;
			// 
			// ImportConfigSettings_Button
			// 
			this.ImportConfigSettings_Button.AutoSize = true;
			this.ImportConfigSettings_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ImportConfigSettings_Button.Location = new System.Drawing.Point(3, 3);
			this.ImportConfigSettings_Button.MinimumSize = new System.Drawing.Size(95, 35);
			this.ImportConfigSettings_Button.Name = "ImportConfigSettings_Button";
			this.ImportConfigSettings_Button.Size = new System.Drawing.Size(95, 35);
			this.ImportConfigSettings_Button.TabIndex = 0;
			this.ImportConfigSettings_Button.Text = "&Refresh";
			this.ImportConfigSettings_Button.UseVisualStyleBackColor = true;
			this.ImportConfigSettings_Button.Click += new System.EventHandler(this.ImportConfigSettings_Button_Click);
			// 
			// ConfigureLocations_Form
			// 
			this.AcceptButton = this.OK_Button;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(544, 432);
			this.Controls.Add(this.Main_TableLayoutPanel);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "ConfigureLocations_Form";
			this.Text = "Configure Locations";
			this.Main_TableLayoutPanel.ResumeLayout(false);
			this.Main_TableLayoutPanel.PerformLayout();
			this.LocationSettings_GroupBox.ResumeLayout(false);
			this.LocationSettings_GroupBox.PerformLayout();
			this.LocationSettings_TableLayoutPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.LocationSettings_DataGridView)).EndInit();
			this.Buttons_FlowLayoutPanel.ResumeLayout(false);
			this.Buttons_FlowLayoutPanel.PerformLayout();
			this.Actions_FlowLayoutPanel.ResumeLayout(false);
			this.Actions_FlowLayoutPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
