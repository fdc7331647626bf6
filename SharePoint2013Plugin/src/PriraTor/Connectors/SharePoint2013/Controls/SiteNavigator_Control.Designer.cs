namespace PriraTor.Connectors.SharePoint2013.Controls
{
    partial class SiteNavigator_Control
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SiteNavigator_Control));
            this.SP_ListView = new System.Windows.Forms.ListView();
            this.ItemName_ColumnHeader = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.Location_TextBox = new System.Windows.Forms.TextBox();
            this.Back_Button = new System.Windows.Forms.Button();
            this.tooltip = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // SP_ListView
            // 
            this.SP_ListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ItemName_ColumnHeader});
            this.tableLayoutPanel1.SetColumnSpan(this.SP_ListView, 2);
            this.SP_ListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SP_ListView.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SP_ListView.FullRowSelect = true;
            this.SP_ListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.SP_ListView.Location = new System.Drawing.Point(3, 39);
            this.SP_ListView.MultiSelect = false;
            this.SP_ListView.Name = "SP_ListView";
            this.SP_ListView.Size = new System.Drawing.Size(523, 433);
            this.SP_ListView.SmallImageList = this.imageList1;
            this.SP_ListView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.SP_ListView.TabIndex = 9;
            this.SP_ListView.UseCompatibleStateImageBehavior = false;
            this.SP_ListView.View = System.Windows.Forms.View.Details;
            this.SP_ListView.VirtualMode = true;
            this.SP_ListView.RetrieveVirtualItem += new System.Windows.Forms.RetrieveVirtualItemEventHandler(this.SP_ListView_RetrieveVirtualItem);
            this.SP_ListView.SearchForVirtualItem += new System.Windows.Forms.SearchForVirtualItemEventHandler(this.SP_ListView_SearchForVirtualItem);
            this.SP_ListView.SelectedIndexChanged += new System.EventHandler(this.SP_ListView_SelectedIndexChanged);
            this.SP_ListView.DoubleClick += new System.EventHandler(this.SP_ListView_DoubleClick);
            // 
            // ItemName_ColumnHeader
            // 
            this.ItemName_ColumnHeader.Width = 521;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "site");
            this.imageList1.Images.SetKeyName(1, "folder");
            this.imageList1.Images.SetKeyName(2, "file");
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.Location_TextBox, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.Back_Button, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.SP_ListView, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(529, 475);
            this.tableLayoutPanel1.TabIndex = 10;
            // 
            // Location_TextBox
            // 
            this.Location_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Location_TextBox.Enabled = false;
            this.Location_TextBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Location_TextBox.Location = new System.Drawing.Point(39, 6);
            this.Location_TextBox.Name = "Location_TextBox";
            this.Location_TextBox.Size = new System.Drawing.Size(487, 23);
            this.Location_TextBox.TabIndex = 11;
            // 
            // Back_Button
            // 
            this.Back_Button.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Back_Button.AutoSize = true;
            this.Back_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Back_Button.BackColor = System.Drawing.Color.Transparent;
            this.Back_Button.Image = ((System.Drawing.Image)(resources.GetObject("Back_Button.Image")));
            this.Back_Button.Location = new System.Drawing.Point(3, 3);
            this.Back_Button.Name = "Back_Button";
            this.Back_Button.Size = new System.Drawing.Size(30, 30);
            this.Back_Button.TabIndex = 10;
            this.Back_Button.UseVisualStyleBackColor = false;
            this.Back_Button.Click += new System.EventHandler(this.Back_Button_Click);
            // 
            // tooltip
            // 
            this.tooltip.IsBalloon = true;
            // 
            // SiteNavigator_Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "SiteNavigator_Control";
            this.Size = new System.Drawing.Size(529, 475);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.ListView SP_ListView;
        private System.Windows.Forms.ColumnHeader ItemName_ColumnHeader;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button Back_Button;
        private System.Windows.Forms.TextBox Location_TextBox;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolTip tooltip;
    }
}
