namespace GalmeVik.Dialogs
{
    partial class ChooseFromList_Form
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
            this.Main_GroupBox = new System.Windows.Forms.GroupBox();
            this.Main_ListView = new System.Windows.Forms.ListView();
            this.Buttons_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.Cancel_Button = new System.Windows.Forms.Button();
            this.OK_Button = new System.Windows.Forms.Button();
            this.SelectAll_CheckBox = new System.Windows.Forms.CheckBox();
            this.Main_ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.Main_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.Main_GroupBox.SuspendLayout();
            this.Buttons_TableLayoutPanel.SuspendLayout();
            this.Main_TableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Main_GroupBox
            // 
            this.Main_GroupBox.Controls.Add(this.Main_ListView);
            this.Main_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Main_GroupBox.Location = new System.Drawing.Point(2, 2);
            this.Main_GroupBox.Margin = new System.Windows.Forms.Padding(2);
            this.Main_GroupBox.Name = "Main_GroupBox";
            this.Main_GroupBox.Padding = new System.Windows.Forms.Padding(2);
            this.Main_GroupBox.Size = new System.Drawing.Size(404, 294);
            this.Main_GroupBox.TabIndex = 0;
            this.Main_GroupBox.TabStop = false;
            // 
            // Main_ListView
            // 
            this.Main_ListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Main_ListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.Main_ListView.Location = new System.Drawing.Point(2, 16);
            this.Main_ListView.Margin = new System.Windows.Forms.Padding(2);
            this.Main_ListView.Name = "Main_ListView";
            this.Main_ListView.Size = new System.Drawing.Size(400, 276);
            this.Main_ListView.TabIndex = 2;
            this.Main_ListView.UseCompatibleStateImageBehavior = false;
            this.Main_ListView.View = System.Windows.Forms.View.Details;
            this.Main_ListView.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.Main_ListView_ItemChecked);
            this.Main_ListView.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.Main_ListView_ItemSelectionChanged);
            this.Main_ListView.DoubleClick += new System.EventHandler(this.Main_ListView_DoubleClick);
            this.Main_ListView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Main_ListView_KeyDown);
            this.Main_ListView.Resize += new System.EventHandler(this.Main_ListView_Resize);
            // 
            // Buttons_TableLayoutPanel
            // 
            this.Buttons_TableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Buttons_TableLayoutPanel.AutoSize = true;
            this.Buttons_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Buttons_TableLayoutPanel.ColumnCount = 3;
            this.Buttons_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Buttons_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Buttons_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Buttons_TableLayoutPanel.Controls.Add(this.Cancel_Button, 2, 0);
            this.Buttons_TableLayoutPanel.Controls.Add(this.OK_Button, 1, 0);
            this.Buttons_TableLayoutPanel.Controls.Add(this.SelectAll_CheckBox, 0, 0);
            this.Buttons_TableLayoutPanel.Location = new System.Drawing.Point(3, 301);
            this.Buttons_TableLayoutPanel.Name = "Buttons_TableLayoutPanel";
            this.Buttons_TableLayoutPanel.RowCount = 1;
            this.Buttons_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Buttons_TableLayoutPanel.Size = new System.Drawing.Size(402, 39);
            this.Buttons_TableLayoutPanel.TabIndex = 5;
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.Cancel_Button.AutoSize = true;
            this.Cancel_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cancel_Button.Location = new System.Drawing.Point(300, 2);
            this.Cancel_Button.Margin = new System.Windows.Forms.Padding(2);
            this.Cancel_Button.MinimumSize = new System.Drawing.Size(100, 35);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new System.Drawing.Size(100, 35);
            this.Cancel_Button.TabIndex = 2;
            this.Cancel_Button.Text = "&Cancel";
            this.Cancel_Button.UseVisualStyleBackColor = true;
            // 
            // OK_Button
            // 
            this.OK_Button.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.OK_Button.AutoSize = true;
            this.OK_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.OK_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OK_Button.Location = new System.Drawing.Point(196, 2);
            this.OK_Button.Margin = new System.Windows.Forms.Padding(2);
            this.OK_Button.MinimumSize = new System.Drawing.Size(100, 35);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new System.Drawing.Size(100, 35);
            this.OK_Button.TabIndex = 3;
            this.OK_Button.Text = "&OK";
            this.OK_Button.UseVisualStyleBackColor = true;
            this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
            // 
            // SelectAll_CheckBox
            // 
            this.SelectAll_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.SelectAll_CheckBox.AutoSize = true;
            this.SelectAll_CheckBox.Location = new System.Drawing.Point(3, 10);
            this.SelectAll_CheckBox.Margin = new System.Windows.Forms.Padding(3, 3, 80, 3);
            this.SelectAll_CheckBox.Name = "SelectAll_CheckBox";
            this.SelectAll_CheckBox.Size = new System.Drawing.Size(108, 19);
            this.SelectAll_CheckBox.TabIndex = 4;
            this.SelectAll_CheckBox.Text = "Select/Clear &All";
            this.Main_ToolTip.SetToolTip(this.SelectAll_CheckBox, "Check to select all or uncheck to clear all");
            this.SelectAll_CheckBox.UseVisualStyleBackColor = true;
            this.SelectAll_CheckBox.CheckedChanged += new System.EventHandler(this.SelectAll_CheckBox_CheckedChanged);
            // 
            // Main_TableLayoutPanel
            // 
            this.Main_TableLayoutPanel.AutoSize = true;
            this.Main_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Main_TableLayoutPanel.ColumnCount = 1;
            this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Main_TableLayoutPanel.Controls.Add(this.Buttons_TableLayoutPanel, 0, 1);
            this.Main_TableLayoutPanel.Controls.Add(this.Main_GroupBox, 0, 0);
            this.Main_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Main_TableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.Main_TableLayoutPanel.Name = "Main_TableLayoutPanel";
            this.Main_TableLayoutPanel.RowCount = 2;
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Main_TableLayoutPanel.Size = new System.Drawing.Size(408, 343);
            this.Main_TableLayoutPanel.TabIndex = 1;
            // 
            // ChooseFromList_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(408, 343);
            this.Controls.Add(this.Main_TableLayoutPanel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MinimumSize = new System.Drawing.Size(424, 381);
            this.Name = "ChooseFromList_Form";
            this.Text = "Choose From List";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ChooseFromList_Form_FormClosing);
            this.Load += new System.EventHandler(this.ChooseFromList_Form_Load);
            this.Shown += new System.EventHandler(this.ChooseFromList_Form_Shown);
            this.Main_GroupBox.ResumeLayout(false);
            this.Buttons_TableLayoutPanel.ResumeLayout(false);
            this.Buttons_TableLayoutPanel.PerformLayout();
            this.Main_TableLayoutPanel.ResumeLayout(false);
            this.Main_TableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox Main_GroupBox;
        private System.Windows.Forms.ListView Main_ListView;
        private System.Windows.Forms.Button Cancel_Button;
        private System.Windows.Forms.Button OK_Button;
        private System.Windows.Forms.ToolTip Main_ToolTip;
        private System.Windows.Forms.TableLayoutPanel Buttons_TableLayoutPanel;
        private System.Windows.Forms.CheckBox SelectAll_CheckBox;
        private System.Windows.Forms.TableLayoutPanel Main_TableLayoutPanel;
    }
}
