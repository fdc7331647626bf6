namespace BelbeRio.RalroTro.Forms
{
    partial class RalroTroWorkgroupsBrowse_Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel Main_TableLayoutPanel;
        private System.Windows.Forms.FlowLayoutPanel Buttons_FlowLayoutPanel;
        private System.Windows.Forms.Button Close_Button;
        private System.Windows.Forms.Button Select_Button;
        private System.Windows.Forms.FlowLayoutPanel Refresh_FlowLayoutPanel;
        private System.Windows.Forms.Button Refresh_Button;
        private System.Windows.Forms.ImageList Keywords_ImageList;
        private System.Windows.Forms.ListView Workgroups_ListView;
        private System.Windows.Forms.ToolTip Main_ToolTip;
        private System.Windows.Forms.ColumnHeader Main_ColumnHeader;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RalroTroWorkgroupsBrowse_Form));
            this.Keywords_ImageList = new System.Windows.Forms.ImageList(this.components);
            this.Main_ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.Main_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.Buttons_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.Close_Button = new System.Windows.Forms.Button();
            this.Select_Button = new System.Windows.Forms.Button();
            this.Refresh_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.Refresh_Button = new System.Windows.Forms.Button();
            this.Workgroups_ListView = new System.Windows.Forms.ListView();
            this.Main_ColumnHeader = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.Main_TableLayoutPanel.SuspendLayout();
            this.Buttons_FlowLayoutPanel.SuspendLayout();
            this.Refresh_FlowLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Keywords_ImageList
            // 
            this.Keywords_ImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Keywords_ImageList.ImageStream")));
            this.Keywords_ImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.Keywords_ImageList.Images.SetKeyName(0, "ObjectiveKeywords.bmp");
            this.Keywords_ImageList.Images.SetKeyName(1, "ObjectiveKeyword.bmp");
            // 
            // Close_Button
            // 
            this.Close_Button.AutoSize = true;
            this.Close_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Close_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close_Button.Location = new System.Drawing.Point(269, 3);
            this.Close_Button.MinimumSize = new System.Drawing.Size(111, 35);
            this.Close_Button.Name = "Close_Button";
            this.Close_Button.Size = new System.Drawing.Size(111, 35);
            this.Close_Button.TabIndex = 1;
            this.Close_Button.Text = "&Close";
            this.Main_ToolTip.SetToolTip(this.Close_Button, "Close without selecting an item");
            this.Close_Button.UseVisualStyleBackColor = true;
            // 
            // Select_Button
            // 
            this.Select_Button.AutoSize = true;
            this.Select_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Select_Button.Location = new System.Drawing.Point(152, 3);
            this.Select_Button.MinimumSize = new System.Drawing.Size(111, 35);
            this.Select_Button.Name = "Select_Button";
            this.Select_Button.Size = new System.Drawing.Size(111, 35);
            this.Select_Button.TabIndex = 0;
            this.Select_Button.Text = "&Select";
            this.Main_ToolTip.SetToolTip(this.Select_Button, "Select a workgroup and close");
            this.Select_Button.UseVisualStyleBackColor = true;
            this.Select_Button.Click += new System.EventHandler(this.Select_Button_Click);
            // 
            // Refresh_Button
            // 
            this.Refresh_Button.AutoSize = true;
            this.Refresh_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Refresh_Button.Location = new System.Drawing.Point(3, 3);
            this.Refresh_Button.MinimumSize = new System.Drawing.Size(111, 35);
            this.Refresh_Button.Name = "Refresh_Button";
            this.Refresh_Button.Size = new System.Drawing.Size(111, 35);
            this.Refresh_Button.TabIndex = 0;
            this.Refresh_Button.Text = "&Refresh";
            this.Main_ToolTip.SetToolTip(this.Refresh_Button, "Refresh the Workgroups list");
            this.Refresh_Button.UseVisualStyleBackColor = true;
            this.Refresh_Button.Click += new System.EventHandler(this.Refresh_Button_Click);
            // 
            // Main_TableLayoutPanel
            // 
            this.Main_TableLayoutPanel.AutoSize = true;
            this.Main_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Main_TableLayoutPanel.ColumnCount = 2;
            this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Main_TableLayoutPanel.Controls.Add(this.Buttons_FlowLayoutPanel, 1, 1);
            this.Main_TableLayoutPanel.Controls.Add(this.Refresh_FlowLayoutPanel, 0, 1);
            this.Main_TableLayoutPanel.Controls.Add(this.Workgroups_ListView, 0, 0);
            this.Main_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Main_TableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.Main_TableLayoutPanel.Name = "Main_TableLayoutPanel";
            this.Main_TableLayoutPanel.RowCount = 2;
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Main_TableLayoutPanel.Size = new System.Drawing.Size(512, 512);
            this.Main_TableLayoutPanel.TabIndex = 0;
            // 
            // Buttons_FlowLayoutPanel
            // 
            this.Buttons_FlowLayoutPanel.AutoSize = true;
            this.Buttons_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Buttons_FlowLayoutPanel.Controls.Add(this.Close_Button);
            this.Buttons_FlowLayoutPanel.Controls.Add(this.Select_Button);
            this.Buttons_FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Buttons_FlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.Buttons_FlowLayoutPanel.Location = new System.Drawing.Point(126, 468);
            this.Buttons_FlowLayoutPanel.Name = "Buttons_FlowLayoutPanel";
            this.Buttons_FlowLayoutPanel.Size = new System.Drawing.Size(383, 41);
            this.Buttons_FlowLayoutPanel.TabIndex = 2;
            this.Buttons_FlowLayoutPanel.WrapContents = false;
            // 
            // Refresh_FlowLayoutPanel
            // 
            this.Refresh_FlowLayoutPanel.AutoSize = true;
            this.Refresh_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Refresh_FlowLayoutPanel.Controls.Add(this.Refresh_Button);
            this.Refresh_FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Refresh_FlowLayoutPanel.Location = new System.Drawing.Point(3, 468);
            this.Refresh_FlowLayoutPanel.Name = "Refresh_FlowLayoutPanel";
            this.Refresh_FlowLayoutPanel.Size = new System.Drawing.Size(117, 41);
            this.Refresh_FlowLayoutPanel.TabIndex = 1;
            this.Refresh_FlowLayoutPanel.WrapContents = false;
            // 
            // Workgroups_ListView
            // 
            this.Workgroups_ListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Main_ColumnHeader});
            this.Main_TableLayoutPanel.SetColumnSpan(this.Workgroups_ListView, 2);
            this.Workgroups_ListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Workgroups_ListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.Workgroups_ListView.Location = new System.Drawing.Point(3, 3);
            this.Workgroups_ListView.MultiSelect = false;
            this.Workgroups_ListView.Name = "Workgroups_ListView";
            this.Workgroups_ListView.Size = new System.Drawing.Size(506, 459);
            this.Workgroups_ListView.TabIndex = 0;
            this.Workgroups_ListView.UseCompatibleStateImageBehavior = false;
            this.Workgroups_ListView.View = System.Windows.Forms.View.Details;
            this.Workgroups_ListView.SelectedIndexChanged += new System.EventHandler(this.DocumentType_ListView_SelectedIndexChanged);
            this.Workgroups_ListView.DoubleClick += new System.EventHandler(this.DocumentType_ListView_DoubleClick);

            // 
            // Main_ColumnHeader
            // 
            this.Main_ColumnHeader.Text = "";
            this.Main_ColumnHeader.Width = 300;
            // 
            // RalroTroWorkgroupsBrowse_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(512, 512);
            this.Controls.Add(this.Main_TableLayoutPanel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RalroTroWorkgroupsBrowse_Form";
            this.Text = "PriraTor - Select Workgroup";
            this.Main_TableLayoutPanel.ResumeLayout(false);
            this.Main_TableLayoutPanel.PerformLayout();
            this.Buttons_FlowLayoutPanel.ResumeLayout(false);
            this.Buttons_FlowLayoutPanel.PerformLayout();
            this.Refresh_FlowLayoutPanel.ResumeLayout(false);
            this.Refresh_FlowLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
