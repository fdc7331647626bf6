namespace GalmeVik.Dialogs
{
	partial class DictionaryManagement_Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DictionaryManagement_Form));
            this.Main_TableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.Button_FlowLayout = new System.Windows.Forms.FlowLayoutPanel();
            this.Close_Button = new System.Windows.Forms.Button();
            this.Import_Button = new System.Windows.Forms.Button();
            this.Export_Button = new System.Windows.Forms.Button();
            this.Dictionary_ListBox = new System.Windows.Forms.ListBox();
            this.Main_ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.Main_TableLayout.SuspendLayout();
            this.Button_FlowLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // Main_TableLayout
            // 
            this.Main_TableLayout.ColumnCount = 1;
            this.Main_TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Main_TableLayout.Controls.Add(this.Button_FlowLayout, 0, 1);
            this.Main_TableLayout.Controls.Add(this.Dictionary_ListBox, 0, 0);
            this.Main_TableLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Main_TableLayout.Location = new System.Drawing.Point(0, 0);
            this.Main_TableLayout.Name = "Main_TableLayout";
            this.Main_TableLayout.RowCount = 2;
            this.Main_TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Main_TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Main_TableLayout.Size = new System.Drawing.Size(435, 311);
            this.Main_TableLayout.TabIndex = 0;
            // 
            // Button_FlowLayout
            // 
            this.Button_FlowLayout.AutoSize = true;
            this.Button_FlowLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Button_FlowLayout.Controls.Add(this.Close_Button);
            this.Button_FlowLayout.Controls.Add(this.Import_Button);
            this.Button_FlowLayout.Controls.Add(this.Export_Button);
            this.Button_FlowLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Button_FlowLayout.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.Button_FlowLayout.Location = new System.Drawing.Point(3, 272);
            this.Button_FlowLayout.Name = "Button_FlowLayout";
            this.Button_FlowLayout.Size = new System.Drawing.Size(429, 36);
            this.Button_FlowLayout.TabIndex = 3;
            // 
            // Close_Button
            // 
            this.Close_Button.AutoSize = true;
            this.Close_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Close_Button.Location = new System.Drawing.Point(331, 3);
            this.Close_Button.MinimumSize = new System.Drawing.Size(95, 30);
            this.Close_Button.Name = "Close_Button";
            this.Close_Button.Size = new System.Drawing.Size(95, 30);
            this.Close_Button.TabIndex = 2;
            this.Close_Button.Text = "&Close";
            this.Main_ToolTip.SetToolTip(this.Close_Button, "Close the form");
            this.Close_Button.UseVisualStyleBackColor = true;
            this.Close_Button.Click += new System.EventHandler(this.Close_Button_Click);
            // 
            // Import_Button
            // 
            this.Import_Button.AutoSize = true;
            this.Import_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Import_Button.Location = new System.Drawing.Point(230, 3);
            this.Import_Button.MinimumSize = new System.Drawing.Size(95, 30);
            this.Import_Button.Name = "Import_Button";
            this.Import_Button.Size = new System.Drawing.Size(95, 30);
            this.Import_Button.TabIndex = 0;
            this.Import_Button.Text = "&Import";
            this.Main_ToolTip.SetToolTip(this.Import_Button, "Import a text file to replace the selected dictionary");
            this.Import_Button.UseVisualStyleBackColor = true;
            this.Import_Button.Click += new System.EventHandler(this.Import_Button_Click);
            // 
            // Export_Button
            // 
            this.Export_Button.AutoSize = true;
            this.Export_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Export_Button.Location = new System.Drawing.Point(129, 3);
            this.Export_Button.MinimumSize = new System.Drawing.Size(95, 30);
            this.Export_Button.Name = "Export_Button";
            this.Export_Button.Size = new System.Drawing.Size(95, 30);
            this.Export_Button.TabIndex = 1;
            this.Export_Button.Text = "&Export";
            this.Main_ToolTip.SetToolTip(this.Export_Button, "Export the selected dictionary to a text file");
            this.Export_Button.UseVisualStyleBackColor = true;
            this.Export_Button.Click += new System.EventHandler(this.Export_Button_Click);
            // 
            // Dictionary_ListBox
            // 
            this.Dictionary_ListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dictionary_ListBox.FormattingEnabled = true;
            this.Dictionary_ListBox.Location = new System.Drawing.Point(3, 3);
            this.Dictionary_ListBox.Name = "Dictionary_ListBox";
            this.Dictionary_ListBox.Size = new System.Drawing.Size(429, 263);
            this.Dictionary_ListBox.TabIndex = 4;
            this.Main_ToolTip.SetToolTip(this.Dictionary_ListBox, "Select a dictionary to import/export");
            this.Dictionary_ListBox.SelectedValueChanged += new System.EventHandler(this.Dictionary_ListBox_SelectedValueChanged);
            // 
            // DictionaryManagement_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(435, 311);
            this.Controls.Add(this.Main_TableLayout);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(350, 350);
            this.Name = "DictionaryManagement_Form";
            this.Text = "DictionaryManagement_Form";
            this.Main_TableLayout.ResumeLayout(false);
            this.Main_TableLayout.PerformLayout();
            this.Button_FlowLayout.ResumeLayout(false);
            this.Button_FlowLayout.PerformLayout();
            this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.TableLayoutPanel Main_TableLayout;
		private System.Windows.Forms.Button Import_Button;
		private System.Windows.Forms.FlowLayoutPanel Button_FlowLayout;
		private System.Windows.Forms.Button Close_Button;
		private System.Windows.Forms.Button Export_Button;
		private System.Windows.Forms.ListBox Dictionary_ListBox;
		private System.Windows.Forms.ToolTip Main_ToolTip;
	}
}
