using System.Drawing;
using System.Windows.Forms;

namespace GalmeVik.Controls
{
    partial class VerticalNavbar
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
            this.Navbar_TreeView = new System.Windows.Forms.TreeView();
            this.Main_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.Add_Button = new System.Windows.Forms.Button();
            this.Remove_Button = new System.Windows.Forms.Button();
            this.MoveDown_Button = new System.Windows.Forms.Button();
            this.MoveUp_Button = new System.Windows.Forms.Button();
            this.Main_TableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Navbar_TreeView
            // 
            this.Navbar_TreeView.CheckBoxes = true;
            this.Navbar_TreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Navbar_TreeView.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            this.Navbar_TreeView.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Navbar_TreeView.FullRowSelect = true;
            this.Navbar_TreeView.HideSelection = false;
            this.Navbar_TreeView.Location = new System.Drawing.Point(0, 0);
            this.Navbar_TreeView.Margin = new System.Windows.Forms.Padding(0);
            this.Navbar_TreeView.Name = "Navbar_TreeView";
            this.Main_TableLayoutPanel.SetRowSpan(this.Navbar_TreeView, 5);
            this.Navbar_TreeView.ShowLines = false;
            this.Navbar_TreeView.Size = new System.Drawing.Size(348, 467);
            this.Navbar_TreeView.TabIndex = 0;
            this.Navbar_TreeView.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.Navbar_TreeView_AfterCheck);
            this.Navbar_TreeView.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(this.Navbar_TreeView_DrawNode);
            this.Navbar_TreeView.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.Navbar_TreeView_BeforeSelect);
            this.Navbar_TreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.Navbar_TreeView_AfterSelect);
            // 
            // Main_TableLayoutPanel
            // 
            this.Main_TableLayoutPanel.ColumnCount = 2;
            this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Main_TableLayoutPanel.Controls.Add(this.Add_Button, 1, 0);
            this.Main_TableLayoutPanel.Controls.Add(this.Navbar_TreeView, 0, 0);
            this.Main_TableLayoutPanel.Controls.Add(this.Remove_Button, 1, 1);
            this.Main_TableLayoutPanel.Controls.Add(this.MoveDown_Button, 1, 4);
            this.Main_TableLayoutPanel.Controls.Add(this.MoveUp_Button, 1, 3);
            this.Main_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Main_TableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.Main_TableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.Main_TableLayoutPanel.Name = "Main_TableLayoutPanel";
            this.Main_TableLayoutPanel.RowCount = 5;
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Main_TableLayoutPanel.Size = new System.Drawing.Size(374, 467);
            this.Main_TableLayoutPanel.TabIndex = 10;
            // 
            // Add_Button
            // 
            this.Add_Button.AutoSize = true;
            this.Add_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Add_Button.Enabled = false;
            this.Add_Button.Image = global::GalmeVik.Properties.Resources.Add;
            this.Add_Button.Location = new System.Drawing.Point(349, 1);
            this.Add_Button.Margin = new System.Windows.Forms.Padding(1);
            this.Add_Button.MinimumSize = new System.Drawing.Size(24, 24);
            this.Add_Button.Name = "Add_Button";
            this.Add_Button.Size = new System.Drawing.Size(24, 24);
            this.Add_Button.TabIndex = 6;
            this.Add_Button.UseVisualStyleBackColor = true;
            this.Add_Button.Click += new System.EventHandler(this.Add_Button_Click);
            // 
            // Remove_Button
            // 
            this.Remove_Button.AutoSize = true;
            this.Remove_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Remove_Button.Enabled = false;
            this.Remove_Button.Image = global::GalmeVik.Properties.Resources.Remove;
            this.Remove_Button.Location = new System.Drawing.Point(349, 27);
            this.Remove_Button.Margin = new System.Windows.Forms.Padding(1);
            this.Remove_Button.MinimumSize = new System.Drawing.Size(24, 24);
            this.Remove_Button.Name = "Remove_Button";
            this.Remove_Button.Size = new System.Drawing.Size(24, 24);
            this.Remove_Button.TabIndex = 7;
            this.Remove_Button.UseVisualStyleBackColor = true;
            this.Remove_Button.Click += new System.EventHandler(this.Remove_Button_Click);
            // 
            // MoveDown_Button
            // 
            this.MoveDown_Button.AutoSize = true;
            this.MoveDown_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.MoveDown_Button.Enabled = false;
            this.MoveDown_Button.Image = global::GalmeVik.Properties.Resources.ArrowDown16;
            this.MoveDown_Button.Location = new System.Drawing.Point(349, 94);
            this.MoveDown_Button.Margin = new System.Windows.Forms.Padding(1);
            this.MoveDown_Button.MinimumSize = new System.Drawing.Size(24, 24);
            this.MoveDown_Button.Name = "MoveDown_Button";
            this.MoveDown_Button.Size = new System.Drawing.Size(24, 24);
            this.MoveDown_Button.TabIndex = 9;
            this.MoveDown_Button.UseVisualStyleBackColor = true;
            this.MoveDown_Button.Click += new System.EventHandler(this.MoveDown_Button_Click);
            // 
            // MoveUp_Button
            // 
            this.MoveUp_Button.AutoSize = true;
            this.MoveUp_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.MoveUp_Button.Enabled = false;
            this.MoveUp_Button.Image = global::GalmeVik.Properties.Resources.ArrowUp16;
            this.MoveUp_Button.Location = new System.Drawing.Point(349, 68);
            this.MoveUp_Button.Margin = new System.Windows.Forms.Padding(1);
            this.MoveUp_Button.MinimumSize = new System.Drawing.Size(24, 24);
            this.MoveUp_Button.Name = "MoveUp_Button";
            this.MoveUp_Button.Size = new System.Drawing.Size(24, 24);
            this.MoveUp_Button.TabIndex = 8;
            this.MoveUp_Button.UseVisualStyleBackColor = true;
            this.MoveUp_Button.Click += new System.EventHandler(this.MoveUp_Button_Click);
            // 
            // VerticalNavbar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.Main_TableLayoutPanel);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "VerticalNavbar";
            this.Size = new System.Drawing.Size(374, 467);
            this.Main_TableLayoutPanel.ResumeLayout(false);
            this.Main_TableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private TreeView Navbar_TreeView;
        private TableLayoutPanel Main_TableLayoutPanel;
        private Button Add_Button;
        private Button MoveDown_Button;
        private Button Remove_Button;
        private Button MoveUp_Button;
    }
}
