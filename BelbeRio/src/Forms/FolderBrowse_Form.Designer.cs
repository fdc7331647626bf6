using System;
using System.Windows.Forms;
using PriraTor.PluginUtils.Forms;

namespace BelbeRio.Forms
{
    internal partial class FolderBrowse_Form : BaseForm
    {
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FolderBrowse_Form));
            this.TreeView_ImageList = new ImageList(this.components);
            this.TreeView_ContextMenuStrip = new ContextMenuStrip(this.components);
            this.ViewDocument_MenuItem = new ToolStripMenuItem();
            this.CreateFolder_MenuItem = new ToolStripMenuItem();
            this.Main_TableLayoutPanel = new TableLayoutPanel();
            this.TopButtons_FlowLayoutPanel = new FlowLayoutPanel();
            this.Search_Button = new Button();
            this.ResetToTop_Button = new Button();
            this.BottomButtons_FlowLayoutPanel = new FlowLayoutPanel();
            this.Close_Button = new Button();
            this.Select_Button = new Button();
            this.Add_Button = new Button();
            this.Objective_TreeView = new TreeView();
            this.TreeView_ContextMenuStrip.SuspendLayout();
            this.Main_TableLayoutPanel.SuspendLayout();
            this.TopButtons_FlowLayoutPanel.SuspendLayout();
            this.BottomButtons_FlowLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            this.TreeView_ImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("TreeView_ImageList.ImageStream")));
            this.TreeView_ImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.TreeView_ImageList.Images.SetKeyName(0, "Folder.bmp");
            this.TreeView_ContextMenuStrip.Items.AddRange(new ToolStripItem[] {
            this.ViewDocument_MenuItem,
            this.CreateFolder_MenuItem});
            this.TreeView_ContextMenuStrip.Name = "TreeView_ContextMenuStrip";
            this.TreeView_ContextMenuStrip.Size = new System.Drawing.Size(159, 48);
            this.ViewDocument_MenuItem.Name = "ViewDocument_MenuItem";
            this.ViewDocument_MenuItem.Size = new System.Drawing.Size(158, 22);
            this.ViewDocument_MenuItem.Text = "View Document";
            this.ViewDocument_MenuItem.Click += new EventHandler(this.ViewDocument_MenuItem_Click);
            this.CreateFolder_MenuItem.Name = "CreateFolder_MenuItem";
            this.CreateFolder_MenuItem.Size = new System.Drawing.Size(158, 22);
            this.CreateFolder_MenuItem.Text = "Create Folder";
            this.CreateFolder_MenuItem.Click += new EventHandler(this.CreateFolder_MenuItem_Click);
            this.Main_TableLayoutPanel.AutoSize = true;
            this.Main_TableLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Main_TableLayoutPanel.ColumnCount = 2;
            this.Main_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Main_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.Main_TableLayoutPanel.Controls.Add(this.TopButtons_FlowLayoutPanel, 0, 0);
            this.Main_TableLayoutPanel.Controls.Add(this.BottomButtons_FlowLayoutPanel, 1, 3);
            this.Main_TableLayoutPanel.Controls.Add(this.Objective_TreeView, 0, 1);
            this.Main_TableLayoutPanel.Dock = DockStyle.Fill;
            this.Main_TableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.Main_TableLayoutPanel.Name = "Main_TableLayoutPanel";
            this.Main_TableLayoutPanel.RowCount = 4;
            this.Main_TableLayoutPanel.RowStyles.Add(new RowStyle());
            this.Main_TableLayoutPanel.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Main_TableLayoutPanel.RowStyles.Add(new RowStyle());
            this.Main_TableLayoutPanel.RowStyles.Add(new RowStyle());
            this.Main_TableLayoutPanel.Size = new System.Drawing.Size(531, 513);
            this.Main_TableLayoutPanel.TabIndex = 0;
            this.TopButtons_FlowLayoutPanel.AutoSize = true;
            this.TopButtons_FlowLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Main_TableLayoutPanel.SetColumnSpan(this.TopButtons_FlowLayoutPanel, 2);
            this.TopButtons_FlowLayoutPanel.Controls.Add(this.Search_Button);
            this.TopButtons_FlowLayoutPanel.Controls.Add(this.ResetToTop_Button);
            this.TopButtons_FlowLayoutPanel.Dock = DockStyle.Fill;
            this.TopButtons_FlowLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.TopButtons_FlowLayoutPanel.Name = "TopButtons_FlowLayoutPanel";
            this.TopButtons_FlowLayoutPanel.Size = new System.Drawing.Size(525, 36);
            this.TopButtons_FlowLayoutPanel.TabIndex = 0;
            this.TopButtons_FlowLayoutPanel.WrapContents = false;
            this.Search_Button.AutoSize = true;
            this.Search_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Search_Button.Location = new System.Drawing.Point(3, 3);
            this.Search_Button.MinimumSize = new System.Drawing.Size(95, 30);
            this.Search_Button.Name = "Search_Button";
            this.Search_Button.Size = new System.Drawing.Size(95, 30);
            this.Search_Button.TabIndex = 0;
            this.Search_Button.Text = "&Search";
            this.Search_Button.UseVisualStyleBackColor = true;
            this.Search_Button.Click += new EventHandler(this.Search_Button_Click);
            this.ResetToTop_Button.AutoSize = true;
            this.ResetToTop_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ResetToTop_Button.Location = new System.Drawing.Point(104, 3);
            this.ResetToTop_Button.MinimumSize = new System.Drawing.Size(95, 30);
            this.ResetToTop_Button.Name = "ResetToTop_Button";
            this.ResetToTop_Button.Size = new System.Drawing.Size(95, 30);
            this.ResetToTop_Button.TabIndex = 1;
            this.ResetToTop_Button.Text = "&Reset To Top";
            this.ResetToTop_Button.UseVisualStyleBackColor = true;
            this.ResetToTop_Button.Click += new EventHandler(this.ResetToTop_Button_Click);
            this.BottomButtons_FlowLayoutPanel.AutoSize = true;
            this.BottomButtons_FlowLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BottomButtons_FlowLayoutPanel.Controls.Add(this.Close_Button);
            this.BottomButtons_FlowLayoutPanel.Controls.Add(this.Select_Button);
            this.BottomButtons_FlowLayoutPanel.Controls.Add(this.Add_Button);
            this.BottomButtons_FlowLayoutPanel.Dock = DockStyle.Fill;
            this.BottomButtons_FlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.BottomButtons_FlowLayoutPanel.Location = new System.Drawing.Point(225, 474);
            this.BottomButtons_FlowLayoutPanel.Name = "BottomButtons_FlowLayoutPanel";
            this.BottomButtons_FlowLayoutPanel.Size = new System.Drawing.Size(303, 36);
            this.BottomButtons_FlowLayoutPanel.TabIndex = 2;
            this.BottomButtons_FlowLayoutPanel.WrapContents = false;
            this.Close_Button.AutoSize = true;
            this.Close_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Close_Button.DialogResult = DialogResult.Cancel;
            this.Close_Button.Location = new System.Drawing.Point(205, 3);
            this.Close_Button.MinimumSize = new System.Drawing.Size(95, 30);
            this.Close_Button.Name = "Close_Button";
            this.Close_Button.Size = new System.Drawing.Size(95, 30);
            this.Close_Button.TabIndex = 2;
            this.Close_Button.Text = "&Close";
            this.Close_Button.UseVisualStyleBackColor = true;
            this.Select_Button.AutoSize = true;
            this.Select_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Select_Button.Enabled = false;
            this.Select_Button.Location = new System.Drawing.Point(104, 3);
            this.Select_Button.MinimumSize = new System.Drawing.Size(95, 30);
            this.Select_Button.Name = "Select_Button";
            this.Select_Button.Size = new System.Drawing.Size(95, 30);
            this.Select_Button.TabIndex = 1;
            this.Select_Button.Text = "S&elect";
            this.Select_Button.UseVisualStyleBackColor = true;
            this.Select_Button.Click += new EventHandler(this.Select_Button_Click);
            this.Add_Button.AutoSize = true;
            this.Add_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Add_Button.DialogResult = DialogResult.Cancel;
            this.Add_Button.Enabled = false;
            this.Add_Button.Location = new System.Drawing.Point(3, 3);
            this.Add_Button.MinimumSize = new System.Drawing.Size(95, 30);
            this.Add_Button.Name = "Add_Button";
            this.Add_Button.Size = new System.Drawing.Size(95, 30);
            this.Add_Button.TabIndex = 0;
            this.Add_Button.Text = "&Add Folder";
            this.Add_Button.UseVisualStyleBackColor = true;
            this.Add_Button.Click += new EventHandler(this.Add_Button_Click);
            this.Main_TableLayoutPanel.SetColumnSpan(this.Objective_TreeView, 2);
            this.Objective_TreeView.Dock = DockStyle.Fill;
            this.Objective_TreeView.HideSelection = false;
            this.Objective_TreeView.ImageIndex = 0;
            this.Objective_TreeView.ImageList = this.TreeView_ImageList;
            this.Objective_TreeView.Location = new System.Drawing.Point(3, 45);
            this.Objective_TreeView.Name = "Objective_TreeView";
            this.Objective_TreeView.SelectedImageIndex = 0;
            this.Objective_TreeView.Size = new System.Drawing.Size(525, 423);
            this.Objective_TreeView.TabIndex = 1;
            this.Objective_TreeView.BeforeExpand += new TreeViewCancelEventHandler(this.Objective_TreeView_BeforeExpand);
            this.Objective_TreeView.AfterSelect += new TreeViewEventHandler(this.Objective_TreeView_AfterSelect);
            this.Objective_TreeView.DoubleClick += new EventHandler(this.Objective_TreeView_DoubleClick);
            this.Objective_TreeView.KeyDown += new KeyEventHandler(this.Objective_TreeView_KeyDown);
            this.Objective_TreeView.MouseUp += new MouseEventHandler(this.Objective_TreeView_MouseUp);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.Close_Button;
            this.ClientSize = new System.Drawing.Size(531, 513);
            this.Controls.Add(this.Main_TableLayoutPanel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FolderBrowse_Form";
            this.Text = "ObjectiveFolderBrowse_Form";
            this.TreeView_ContextMenuStrip.ResumeLayout(false);
            this.Main_TableLayoutPanel.ResumeLayout(false);
            this.Main_TableLayoutPanel.PerformLayout();
            this.TopButtons_FlowLayoutPanel.ResumeLayout(false);
            this.TopButtons_FlowLayoutPanel.PerformLayout();
            this.BottomButtons_FlowLayoutPanel.ResumeLayout(false);
            this.BottomButtons_FlowLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private TableLayoutPanel Main_TableLayoutPanel;
        private FlowLayoutPanel TopButtons_FlowLayoutPanel;
        private Button Search_Button;
        private Button ResetToTop_Button;
        private FlowLayoutPanel BottomButtons_FlowLayoutPanel;
        private Button Close_Button;
        private Button Select_Button;
        private Button Add_Button;
        private TreeView Objective_TreeView;
        private ImageList TreeView_ImageList;
        private ContextMenuStrip TreeView_ContextMenuStrip;
        private ToolStripMenuItem ViewDocument_MenuItem;
        private ToolStripMenuItem CreateFolder_MenuItem;
    }
}
