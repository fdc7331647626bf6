namespace BelbeRio.Forms {
    partial class GroupUserBrowse_Form {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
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
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.Main_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.Objective_TreeView = new System.Windows.Forms.TreeView();
            this.Objective_ImageList = new System.Windows.Forms.ImageList(this.components);
            this.Buttons_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.Close_Button = new System.Windows.Forms.Button();
            this.Select_Button = new System.Windows.Forms.Button();
            this.SelectedItem_Label = new System.Windows.Forms.Label();
            this.Main_TableLayoutPanel.SuspendLayout();
            this.Buttons_FlowLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Main_TableLayoutPanel
            // 
            this.Main_TableLayoutPanel.AutoSize = true;
            this.Main_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Main_TableLayoutPanel.ColumnCount = 2;
            this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Main_TableLayoutPanel.Controls.Add(this.Objective_TreeView, 0, 0);
            this.Main_TableLayoutPanel.Controls.Add(this.Buttons_FlowLayoutPanel, 1, 1);
            this.Main_TableLayoutPanel.Controls.Add(this.SelectedItem_Label, 0, 1);
            this.Main_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Main_TableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.Main_TableLayoutPanel.Name = "Main_TableLayoutPanel";
            this.Main_TableLayoutPanel.RowCount = 2;
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Main_TableLayoutPanel.Size = new System.Drawing.Size(433, 462);
            this.Main_TableLayoutPanel.TabIndex = 0;
            // 
            // Objective_TreeView
            // 
            this.Main_TableLayoutPanel.SetColumnSpan(this.Objective_TreeView, 2);
            this.Objective_TreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Objective_TreeView.HideSelection = false;
            this.Objective_TreeView.ImageIndex = 0;
            this.Objective_TreeView.ImageList = this.Objective_ImageList;
            this.Objective_TreeView.Location = new System.Drawing.Point(3, 3);
            this.Objective_TreeView.Name = "Objective_TreeView";
            this.Objective_TreeView.SelectedImageIndex = 0;
            this.Objective_TreeView.Size = new System.Drawing.Size(427, 414);
            this.Objective_TreeView.TabIndex = 0;
            this.Objective_TreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.Objective_TreeView_AfterSelect);
            this.Objective_TreeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.Objective_TreeView_NodeMouseDoubleClick);
            this.Objective_TreeView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Objective_TreeView_KeyUp);
            // 
            // Objective_ImageList
            // 
            this.Objective_ImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.Objective_ImageList.ImageSize = new System.Drawing.Size(16, 16);
            this.Objective_ImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // Buttons_FlowLayoutPanel
            // 
            this.Buttons_FlowLayoutPanel.AutoSize = true;
            this.Buttons_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Buttons_FlowLayoutPanel.Controls.Add(this.Close_Button);
            this.Buttons_FlowLayoutPanel.Controls.Add(this.Select_Button);
            this.Buttons_FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Buttons_FlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.Buttons_FlowLayoutPanel.Location = new System.Drawing.Point(228, 423);
            this.Buttons_FlowLayoutPanel.Name = "Buttons_FlowLayoutPanel";
            this.Buttons_FlowLayoutPanel.Size = new System.Drawing.Size(202, 36);
            this.Buttons_FlowLayoutPanel.TabIndex = 2;
            this.Buttons_FlowLayoutPanel.WrapContents = false;
            // 
            // Close_Button
            // 
            this.Close_Button.AutoSize = true;
            this.Close_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Close_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.Close_Button.Location = new System.Drawing.Point(104, 3);
            this.Close_Button.MinimumSize = new System.Drawing.Size(95, 30);
            this.Close_Button.Name = "Close_Button";
            this.Close_Button.Size = new System.Drawing.Size(95, 30);
            this.Close_Button.TabIndex = 1;
            this.Close_Button.Text = "&Close";
            this.Close_Button.UseVisualStyleBackColor = true;
            // 
            // Select_Button
            // 
            this.Select_Button.AutoSize = true;
            this.Select_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Select_Button.Location = new System.Drawing.Point(3, 3);
            this.Select_Button.MinimumSize = new System.Drawing.Size(95, 30);
            this.Select_Button.Name = "Select_Button";
            this.Select_Button.Size = new System.Drawing.Size(95, 30);
            this.Select_Button.TabIndex = 0;
            this.Select_Button.Text = "&Select";
            this.Select_Button.UseVisualStyleBackColor = true;
            this.Select_Button.Click += new System.EventHandler(this.Select_Button_Click);
            // 
            // SelectedItem_Label
            // 
            this.SelectedItem_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.SelectedItem_Label.AutoSize = true;
            this.SelectedItem_Label.Location = new System.Drawing.Point(3, 434);
            this.SelectedItem_Label.Margin = new System.Windows.Forms.Padding(3, 0, 30, 0);
            this.SelectedItem_Label.Name = "SelectedItem_Label";
            this.SelectedItem_Label.Size = new System.Drawing.Size(181, 13);
            this.SelectedItem_Label.TabIndex = 1;
            this.SelectedItem_Label.Text = "                                                          ";
            // 
            // GroupUserBrowse_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Close_Button;
            this.ClientSize = new System.Drawing.Size(433, 462);
            this.Controls.Add(this.Main_TableLayoutPanel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GroupUserBrowse_Form";
            this.Text = "PriraTor - Select Objective User/Group";
            this.Main_TableLayoutPanel.ResumeLayout(false);
            this.Main_TableLayoutPanel.PerformLayout();
            this.Buttons_FlowLayoutPanel.ResumeLayout(false);
            this.Buttons_FlowLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel Main_TableLayoutPanel;
        private System.Windows.Forms.TreeView Objective_TreeView;
        private System.Windows.Forms.FlowLayoutPanel Buttons_FlowLayoutPanel;
        private System.Windows.Forms.Button Close_Button;
        private System.Windows.Forms.Button Select_Button;
        private System.Windows.Forms.ImageList Objective_ImageList;
        private System.Windows.Forms.Label SelectedItem_Label;


    }
}
