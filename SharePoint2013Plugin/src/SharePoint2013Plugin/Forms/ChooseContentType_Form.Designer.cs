namespace SharePoint2013Plugin.Forms
{
	partial class ChooseContentType_Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChooseContentType_Form));
			this.OK_Button = new System.Windows.Forms.Button();
			this.Cancel_Button = new System.Windows.Forms.Button();
			this.Main_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.Message_Label = new System.Windows.Forms.Label();
			this.ContentTypes_GroupBox = new System.Windows.Forms.GroupBox();
			this.ContentTypes_ListView = new System.Windows.Forms.ListView();
			this.Name_ColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.Main_TableLayoutPanel.SuspendLayout();
			this.ContentTypes_GroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// OK_Button
			// 
			this.OK_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.OK_Button.AutoSize = true;
			this.OK_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.OK_Button.Location = new System.Drawing.Point(162, 370);
			this.OK_Button.MinimumSize = new System.Drawing.Size(80, 35);
			this.OK_Button.Name = "OK_Button";
			this.OK_Button.Size = new System.Drawing.Size(80, 35);
			this.OK_Button.TabIndex = 2;
			this.OK_Button.Text = "OK";
			this.OK_Button.UseVisualStyleBackColor = true;
			this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
			// 
			// Cancel_Button
			// 
			this.Cancel_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.Cancel_Button.AutoSize = true;
			this.Cancel_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Cancel_Button.Location = new System.Drawing.Point(248, 370);
			this.Cancel_Button.MinimumSize = new System.Drawing.Size(80, 35);
			this.Cancel_Button.Name = "Cancel_Button";
			this.Cancel_Button.Size = new System.Drawing.Size(80, 35);
			this.Cancel_Button.TabIndex = 3;
			this.Cancel_Button.Text = "Cancel";
			this.Cancel_Button.UseVisualStyleBackColor = true;
			this.Cancel_Button.Click += new System.EventHandler(this.Cancel_Button_Click);
			// 
			// Main_TableLayoutPanel
			// 
			this.Main_TableLayoutPanel.ColumnCount = 4;
			this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.Main_TableLayoutPanel.Controls.Add(this.OK_Button, 2, 1);
			this.Main_TableLayoutPanel.Controls.Add(this.Cancel_Button, 3, 1);
			this.Main_TableLayoutPanel.Controls.Add(this.Message_Label, 0, 1);
			this.Main_TableLayoutPanel.Controls.Add(this.ContentTypes_GroupBox, 0, 0);
			this.Main_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Main_TableLayoutPanel.Location = new System.Drawing.Point(0, 0);
			this.Main_TableLayoutPanel.Name = "Main_TableLayoutPanel";
			this.Main_TableLayoutPanel.Padding = new System.Windows.Forms.Padding(3);
			this.Main_TableLayoutPanel.RowCount = 2;
			this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.Main_TableLayoutPanel.Size = new System.Drawing.Size(334, 411);
			this.Main_TableLayoutPanel.TabIndex = 4;
			// 
			// Message_Label
			// 
			this.Message_Label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
			this.Message_Label.AutoSize = true;
			this.Message_Label.ForeColor = System.Drawing.Color.DarkRed;
			this.Message_Label.Location = new System.Drawing.Point(6, 380);
			this.Message_Label.Name = "Message_Label";
			this.Message_Label.Size = new System.Drawing.Size(86, 15);
			this.Message_Label.TabIndex = 0;
			this.Message_Label.Text = "Message_Label";
			// 
			// ContentTypes_GroupBox
			// 
			this.Main_TableLayoutPanel.SetColumnSpan(this.ContentTypes_GroupBox, 4);
			this.ContentTypes_GroupBox.Controls.Add(this.ContentTypes_ListView);
			this.ContentTypes_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ContentTypes_GroupBox.Location = new System.Drawing.Point(6, 6);
			this.ContentTypes_GroupBox.Name = "ContentTypes_GroupBox";
			this.ContentTypes_GroupBox.Padding = new System.Windows.Forms.Padding(6);
			this.ContentTypes_GroupBox.Size = new System.Drawing.Size(322, 358);
			this.ContentTypes_GroupBox.TabIndex = 4;
			this.ContentTypes_GroupBox.TabStop = false;
			this.ContentTypes_GroupBox.Text = "Content Types";
			// 
			// ContentTypes_ListView
			// 
			this.ContentTypes_ListView.Activation = System.Windows.Forms.ItemActivation.OneClick;
			this.ContentTypes_ListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Name_ColumnHeader});
			this.ContentTypes_ListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ContentTypes_ListView.FullRowSelect = true;
			this.ContentTypes_ListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.ContentTypes_ListView.HideSelection = false;
			this.ContentTypes_ListView.Location = new System.Drawing.Point(6, 22);
			this.ContentTypes_ListView.MultiSelect = false;
			this.ContentTypes_ListView.Name = "ContentTypes_ListView";
			this.ContentTypes_ListView.Size = new System.Drawing.Size(310, 330);
			this.ContentTypes_ListView.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.ContentTypes_ListView.TabIndex = 3;
			this.ContentTypes_ListView.UseCompatibleStateImageBehavior = false;
			this.ContentTypes_ListView.View = System.Windows.Forms.View.Details;
			this.ContentTypes_ListView.SelectedIndexChanged += new System.EventHandler(this.ContentTypes_ListView_SelectedIndexChanged);
			this.ContentTypes_ListView.DoubleClick += new System.EventHandler(this.ContentTypes_ListView_DoubleClick);
			this.ContentTypes_ListView.Resize += new System.EventHandler(this.ContentTypes_ListView_Resize);
			// 
			// Name_ColumnHeader
			// 
			this.Name_ColumnHeader.Text = "Name";
			this.Name_ColumnHeader.Width = 300;
			// 
			// ChooseContentType_Form
			// 
			this.AcceptButton = this.OK_Button;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.Cancel_Button;
			this.ClientSize = new System.Drawing.Size(334, 411);
			this.Controls.Add(this.Main_TableLayoutPanel);
			this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(350, 450);
			this.Name = "ChooseContentType_Form";
			this.Text = "Choose a Content Type";
			this.Shown += new System.EventHandler(this.ChooseContentType_Form_Shown);
			this.Main_TableLayoutPanel.ResumeLayout(false);
			this.Main_TableLayoutPanel.PerformLayout();
			this.ContentTypes_GroupBox.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Button OK_Button;
		private System.Windows.Forms.Button Cancel_Button;
		private System.Windows.Forms.Label Message_Label;
		private System.Windows.Forms.TableLayoutPanel Main_TableLayoutPanel;
		private System.Windows.Forms.ListView ContentTypes_ListView;
		private System.Windows.Forms.GroupBox ContentTypes_GroupBox;
		private System.Windows.Forms.ColumnHeader Name_ColumnHeader;
	}
}
