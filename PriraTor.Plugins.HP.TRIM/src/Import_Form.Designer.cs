namespace PriraTor.Plugins.HP.TRIM
{
	partial class Import_Form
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Import_Form));
			this.Search_GroupBox = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.Search_Button = new System.Windows.Forms.Button();
			this.Import_Button = new System.Windows.Forms.Button();
			this.Cancel_Button = new System.Windows.Forms.Button();
			this.Clear_Button = new System.Windows.Forms.Button();
			this.TrimRecords_ListView = new System.Windows.Forms.ListView();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.Search_GroupBox.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// Search_GroupBox
			// 
			this.Search_GroupBox.Controls.Add(this.tableLayoutPanel1);
			this.Search_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Search_GroupBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Search_GroupBox.Location = new System.Drawing.Point(6, 6);
			this.Search_GroupBox.Name = "Search_GroupBox";
			this.Search_GroupBox.Size = new System.Drawing.Size(518, 331);
			this.Search_GroupBox.TabIndex = 0;
			this.Search_GroupBox.TabStop = false;
			this.Search_GroupBox.Text = "Search For Existing Image";
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 4;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.Controls.Add(this.Search_Button, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.Import_Button, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.Cancel_Button, 3, 0);
			this.tableLayoutPanel1.Controls.Add(this.Clear_Button, 3, 2);
			this.tableLayoutPanel1.Controls.Add(this.TrimRecords_ListView, 0, 1);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 19);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 3;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.Size = new System.Drawing.Size(512, 309);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// Search_Button
			// 
			this.Search_Button.AutoSize = true;
			this.Search_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Search_Button.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Search_Button.Location = new System.Drawing.Point(227, 3);
			this.Search_Button.MinimumSize = new System.Drawing.Size(90, 35);
			this.Search_Button.Name = "Search_Button";
			this.Search_Button.Size = new System.Drawing.Size(90, 35);
			this.Search_Button.TabIndex = 0;
			this.Search_Button.Text = "&Search TRIM";
			this.toolTip1.SetToolTip(this.Search_Button, "Search TRIM for an existing image");
			this.Search_Button.UseVisualStyleBackColor = true;
			this.Search_Button.Click += new System.EventHandler(this.Search_Button_Click);
			// 
			// Import_Button
			// 
			this.Import_Button.AutoSize = true;
			this.Import_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Import_Button.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Import_Button.Location = new System.Drawing.Point(323, 3);
			this.Import_Button.MinimumSize = new System.Drawing.Size(90, 35);
			this.Import_Button.Name = "Import_Button";
			this.Import_Button.Size = new System.Drawing.Size(90, 35);
			this.Import_Button.TabIndex = 1;
			this.Import_Button.Text = "&Import";
			this.toolTip1.SetToolTip(this.Import_Button, "Import this file from TRIM");
			this.Import_Button.UseVisualStyleBackColor = true;
			this.Import_Button.Click += new System.EventHandler(this.Import_Button_Click);
			// 
			// Cancel_Button
			// 
			this.Cancel_Button.AutoSize = true;
			this.Cancel_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Cancel_Button.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Cancel_Button.Location = new System.Drawing.Point(419, 3);
			this.Cancel_Button.MinimumSize = new System.Drawing.Size(90, 35);
			this.Cancel_Button.Name = "Cancel_Button";
			this.Cancel_Button.Size = new System.Drawing.Size(90, 35);
			this.Cancel_Button.TabIndex = 2;
			this.Cancel_Button.Text = "&Cancel";
			this.toolTip1.SetToolTip(this.Cancel_Button, "Cancel the search, return to PriraTor");
			this.Cancel_Button.UseVisualStyleBackColor = true;
			this.Cancel_Button.Click += new System.EventHandler(this.Cancel_Button_Click);
			// 
			// Clear_Button
			// 
			this.Clear_Button.AutoSize = true;
			this.Clear_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Clear_Button.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Clear_Button.Location = new System.Drawing.Point(419, 271);
			this.Clear_Button.MinimumSize = new System.Drawing.Size(90, 35);
			this.Clear_Button.Name = "Clear_Button";
			this.Clear_Button.Size = new System.Drawing.Size(90, 35);
			this.Clear_Button.TabIndex = 4;
			this.Clear_Button.Text = "&Clear";
			this.toolTip1.SetToolTip(this.Clear_Button, "Cancel the search, return to PriraTor");
			this.Clear_Button.UseVisualStyleBackColor = true;
			this.Clear_Button.Click += new System.EventHandler(this.Clear_Button_Click);
			// 
			// TrimRecords_ListView
			// 
			this.TrimRecords_ListView.Activation = System.Windows.Forms.ItemActivation.OneClick;
			this.tableLayoutPanel1.SetColumnSpan(this.TrimRecords_ListView, 4);
			this.TrimRecords_ListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TrimRecords_ListView.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TrimRecords_ListView.HotTracking = true;
			this.TrimRecords_ListView.HoverSelection = true;
			this.TrimRecords_ListView.Location = new System.Drawing.Point(3, 44);
			this.TrimRecords_ListView.MultiSelect = false;
			this.TrimRecords_ListView.Name = "TrimRecords_ListView";
			this.TrimRecords_ListView.Size = new System.Drawing.Size(506, 221);
			this.TrimRecords_ListView.TabIndex = 3;
			this.toolTip1.SetToolTip(this.TrimRecords_ListView, "Select a record from this list");
			this.TrimRecords_ListView.UseCompatibleStateImageBehavior = false;
			this.TrimRecords_ListView.View = System.Windows.Forms.View.Details;
			this.TrimRecords_ListView.SelectedIndexChanged += new System.EventHandler(this.TrimRecords_ListView_SelectedIndexChanged);
			this.TrimRecords_ListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TrimRecords_ListView_MouseDoubleClick);
			// 
			// Import_Form
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(530, 343);
			this.Controls.Add(this.Search_GroupBox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "Import_Form";
			this.Padding = new System.Windows.Forms.Padding(6);
			this.Text = "PriraTor - Import File From HP TRIM";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Import_Form_FormClosing);
			this.Shown += new System.EventHandler(this.Import_Form_Shown);
			this.Search_GroupBox.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.GroupBox Search_GroupBox;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Button Search_Button;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Button Import_Button;
		private System.Windows.Forms.Button Cancel_Button;
		private System.Windows.Forms.Button Clear_Button;
		private System.Windows.Forms.ListView TrimRecords_ListView;
	}
}
