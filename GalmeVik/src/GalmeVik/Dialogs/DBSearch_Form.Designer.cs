namespace GalmeVik.Dialogs
{
    partial class DBSearch_Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DBSearch_Form));
            this.SearchCriteria_GroupBox = new System.Windows.Forms.GroupBox();
            this.Search_DataGridView = new System.Windows.Forms.DataGridView();
            this.SearchResults_GroupBox = new System.Windows.Forms.GroupBox();
            this.SearchResults_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.Selection_Label = new System.Windows.Forms.Label();
            this.Results_DataGridView = new System.Windows.Forms.DataGridView();
            this.WarningStatus_Label = new System.Windows.Forms.Label();
            this.Cancel_Button = new System.Windows.Forms.Button();
            this.OK_Button = new System.Windows.Forms.Button();
            this.Reset_Button = new System.Windows.Forms.Button();
            this.Main_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.Buttons_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.Results_Label = new System.Windows.Forms.Label();
            this.Search_Button = new System.Windows.Forms.Button();
            this.Main_ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SearchCriteria_GroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Search_DataGridView)).BeginInit();
            this.SearchResults_GroupBox.SuspendLayout();
            this.SearchResults_TableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Results_DataGridView)).BeginInit();
            this.Main_TableLayoutPanel.SuspendLayout();
            this.Buttons_FlowLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // SearchCriteria_GroupBox
            // 
            this.Main_TableLayoutPanel.SetColumnSpan(this.SearchCriteria_GroupBox, 2);
            this.SearchCriteria_GroupBox.Controls.Add(this.Search_DataGridView);
            this.SearchCriteria_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SearchCriteria_GroupBox.Location = new System.Drawing.Point(2, 2);
            this.SearchCriteria_GroupBox.Margin = new System.Windows.Forms.Padding(2);
            this.SearchCriteria_GroupBox.Name = "SearchCriteria_GroupBox";
            this.SearchCriteria_GroupBox.Padding = new System.Windows.Forms.Padding(2);
            this.SearchCriteria_GroupBox.Size = new System.Drawing.Size(497, 268);
            this.SearchCriteria_GroupBox.TabIndex = 0;
            this.SearchCriteria_GroupBox.TabStop = false;
            this.SearchCriteria_GroupBox.Text = "Search Criteria";
            // 
            // Search_DataGridView
            // 
            this.Search_DataGridView.AllowUserToAddRows = false;
            this.Search_DataGridView.AllowUserToDeleteRows = false;
            this.Search_DataGridView.AllowUserToResizeRows = false;
            this.Search_DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Search_DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Search_DataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.Search_DataGridView.Location = new System.Drawing.Point(2, 16);
            this.Search_DataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.Search_DataGridView.MultiSelect = false;
            this.Search_DataGridView.Name = "Search_DataGridView";
            this.Search_DataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.Search_DataGridView.RowHeadersVisible = false;
            this.Search_DataGridView.RowTemplate.Height = 24;
            this.Search_DataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Search_DataGridView.Size = new System.Drawing.Size(493, 250);
            this.Search_DataGridView.TabIndex = 0;
            this.Search_DataGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.Search_DataGridView_EditingControlShowing);
            // 
            // SearchResults_GroupBox
            // 
            this.SearchResults_GroupBox.AutoSize = true;
            this.Main_TableLayoutPanel.SetColumnSpan(this.SearchResults_GroupBox, 3);
            this.SearchResults_GroupBox.Controls.Add(this.SearchResults_TableLayoutPanel);
            this.SearchResults_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SearchResults_GroupBox.Location = new System.Drawing.Point(2, 274);
            this.SearchResults_GroupBox.Margin = new System.Windows.Forms.Padding(2);
            this.SearchResults_GroupBox.Name = "SearchResults_GroupBox";
            this.SearchResults_GroupBox.Padding = new System.Windows.Forms.Padding(2);
            this.SearchResults_GroupBox.Size = new System.Drawing.Size(596, 232);
            this.SearchResults_GroupBox.TabIndex = 2;
            this.SearchResults_GroupBox.TabStop = false;
            this.SearchResults_GroupBox.Text = "Search Results";
            // 
            // SearchResults_TableLayoutPanel
            // 
            this.SearchResults_TableLayoutPanel.ColumnCount = 1;
            this.SearchResults_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.SearchResults_TableLayoutPanel.Controls.Add(this.Selection_Label, 0, 2);
            this.SearchResults_TableLayoutPanel.Controls.Add(this.Results_DataGridView, 0, 0);
            this.SearchResults_TableLayoutPanel.Controls.Add(this.WarningStatus_Label, 0, 1);
            this.SearchResults_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SearchResults_TableLayoutPanel.Location = new System.Drawing.Point(2, 16);
            this.SearchResults_TableLayoutPanel.Name = "SearchResults_TableLayoutPanel";
            this.SearchResults_TableLayoutPanel.RowCount = 3;
            this.SearchResults_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.SearchResults_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.SearchResults_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.SearchResults_TableLayoutPanel.Size = new System.Drawing.Size(592, 214);
            this.SearchResults_TableLayoutPanel.TabIndex = 0;
            // 
            // Selection_Label
            // 
            this.Selection_Label.AutoSize = true;
            this.Selection_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Selection_Label.ForeColor = System.Drawing.Color.Blue;
            this.Selection_Label.Location = new System.Drawing.Point(2, 190);
            this.Selection_Label.Margin = new System.Windows.Forms.Padding(2, 9, 2, 9);
            this.Selection_Label.Name = "Selection_Label";
            this.Selection_Label.Size = new System.Drawing.Size(123, 15);
            this.Selection_Label.TabIndex = 2;
            this.Selection_Label.Text = "(nothing selected)";
            this.Selection_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Results_DataGridView
            // 
            this.Results_DataGridView.AllowUserToAddRows = false;
            this.Results_DataGridView.AllowUserToDeleteRows = false;
            this.Results_DataGridView.AllowUserToResizeRows = false;
            this.Results_DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Results_DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Results_DataGridView.Location = new System.Drawing.Point(2, 2);
            this.Results_DataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.Results_DataGridView.Name = "Results_DataGridView";
            this.Results_DataGridView.ReadOnly = true;
            this.Results_DataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.Results_DataGridView.RowHeadersVisible = false;
            this.Results_DataGridView.RowTemplate.Height = 24;
            this.Results_DataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Results_DataGridView.Size = new System.Drawing.Size(588, 144);
            this.Results_DataGridView.TabIndex = 0;
            this.Results_DataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.Results_DataGridView_CellValueChanged);
            this.Results_DataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.Results_DataGridView_DataError);
            this.Results_DataGridView.Click += new System.EventHandler(this.Results_DataGridView_Click);
            this.Results_DataGridView.DoubleClick += new System.EventHandler(this.Results_DataGridView_DoubleClick);
            this.Results_DataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Results_DataGridView_KeyDown);
            this.Results_DataGridView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Results_DataGridView_KeyUp);
            // 
            // WarningStatus_Label
            // 
            this.WarningStatus_Label.AutoSize = true;
            this.WarningStatus_Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WarningStatus_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WarningStatus_Label.ForeColor = System.Drawing.Color.Red;
            this.WarningStatus_Label.Location = new System.Drawing.Point(2, 157);
            this.WarningStatus_Label.Margin = new System.Windows.Forms.Padding(2, 9, 2, 9);
            this.WarningStatus_Label.Name = "WarningStatus_Label";
            this.WarningStatus_Label.Size = new System.Drawing.Size(588, 15);
            this.WarningStatus_Label.TabIndex = 1;
            this.WarningStatus_Label.Text = "Warning: Search limit reached! Only the first N results shown. Please refine your" +
    " search.";
            this.WarningStatus_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.WarningStatus_Label.Visible = false;
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.AutoSize = true;
            this.Cancel_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_Button.Location = new System.Drawing.Point(395, 2);
            this.Cancel_Button.Margin = new System.Windows.Forms.Padding(2);
            this.Cancel_Button.MinimumSize = new System.Drawing.Size(95, 30);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new System.Drawing.Size(95, 30);
            this.Cancel_Button.TabIndex = 2;
            this.Cancel_Button.Text = "&Cancel";
            this.Main_ToolTip.SetToolTip(this.Cancel_Button, "Cancel changes and close the form");
            this.Cancel_Button.UseVisualStyleBackColor = true;
            // 
            // OK_Button
            // 
            this.OK_Button.AutoSize = true;
            this.OK_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.OK_Button.Location = new System.Drawing.Point(296, 2);
            this.OK_Button.Margin = new System.Windows.Forms.Padding(2);
            this.OK_Button.MinimumSize = new System.Drawing.Size(95, 30);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new System.Drawing.Size(95, 30);
            this.OK_Button.TabIndex = 1;
            this.OK_Button.Text = "&OK";
            this.Main_ToolTip.SetToolTip(this.OK_Button, "Keep the search and result settings and close the form");
            this.OK_Button.UseVisualStyleBackColor = true;
            this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
            // 
            // Reset_Button
            // 
            this.Reset_Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Reset_Button.AutoSize = true;
            this.Reset_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Reset_Button.Location = new System.Drawing.Point(197, 2);
            this.Reset_Button.Margin = new System.Windows.Forms.Padding(2);
            this.Reset_Button.MinimumSize = new System.Drawing.Size(95, 30);
            this.Reset_Button.Name = "Reset_Button";
            this.Reset_Button.Size = new System.Drawing.Size(95, 30);
            this.Reset_Button.TabIndex = 0;
            this.Reset_Button.Text = "&Reset";
            this.Main_ToolTip.SetToolTip(this.Reset_Button, "Run Search (F5)");
            this.Reset_Button.UseVisualStyleBackColor = true;
            this.Reset_Button.Click += new System.EventHandler(this.Reset_Button_Click);
            // 
            // Main_TableLayoutPanel
            // 
            this.Main_TableLayoutPanel.ColumnCount = 3;
            this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Main_TableLayoutPanel.Controls.Add(this.SearchCriteria_GroupBox, 0, 0);
            this.Main_TableLayoutPanel.Controls.Add(this.SearchResults_GroupBox, 0, 1);
            this.Main_TableLayoutPanel.Controls.Add(this.Buttons_FlowLayoutPanel, 1, 2);
            this.Main_TableLayoutPanel.Controls.Add(this.Results_Label, 0, 2);
            this.Main_TableLayoutPanel.Controls.Add(this.Search_Button, 2, 0);
            this.Main_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Main_TableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.Main_TableLayoutPanel.Name = "Main_TableLayoutPanel";
            this.Main_TableLayoutPanel.RowCount = 3;
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Main_TableLayoutPanel.Size = new System.Drawing.Size(600, 548);
            this.Main_TableLayoutPanel.TabIndex = 0;
            // 
            // Buttons_FlowLayoutPanel
            // 
            this.Buttons_FlowLayoutPanel.AutoSize = true;
            this.Buttons_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Main_TableLayoutPanel.SetColumnSpan(this.Buttons_FlowLayoutPanel, 2);
            this.Buttons_FlowLayoutPanel.Controls.Add(this.Cancel_Button);
            this.Buttons_FlowLayoutPanel.Controls.Add(this.OK_Button);
            this.Buttons_FlowLayoutPanel.Controls.Add(this.Reset_Button);
            this.Buttons_FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Buttons_FlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.Buttons_FlowLayoutPanel.Location = new System.Drawing.Point(105, 511);
            this.Buttons_FlowLayoutPanel.Name = "Buttons_FlowLayoutPanel";
            this.Buttons_FlowLayoutPanel.Size = new System.Drawing.Size(492, 34);
            this.Buttons_FlowLayoutPanel.TabIndex = 3;
            this.Buttons_FlowLayoutPanel.WrapContents = false;
            // 
            // Results_Label
            // 
            this.Results_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Results_Label.AutoSize = true;
            this.Results_Label.Location = new System.Drawing.Point(7, 520);
            this.Results_Label.Margin = new System.Windows.Forms.Padding(7, 0, 3, 0);
            this.Results_Label.Name = "Results_Label";
            this.Results_Label.Size = new System.Drawing.Size(92, 15);
            this.Results_Label.TabIndex = 3;
            this.Results_Label.Text = "0 rows returned";
            this.Results_Label.Visible = false;
            // 
            // Search_Button
            // 
            this.Search_Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Search_Button.AutoSize = true;
            this.Search_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Search_Button.Location = new System.Drawing.Point(503, 121);
            this.Search_Button.Margin = new System.Windows.Forms.Padding(2);
            this.Search_Button.MinimumSize = new System.Drawing.Size(95, 30);
            this.Search_Button.Name = "Search_Button";
            this.Search_Button.Size = new System.Drawing.Size(95, 30);
            this.Search_Button.TabIndex = 1;
            this.Search_Button.Text = "&Search";
            this.Main_ToolTip.SetToolTip(this.Search_Button, "Run Search (F5)");
            this.Search_Button.UseVisualStyleBackColor = true;
            this.Search_Button.Click += new System.EventHandler(this.Search_Button_Click);
            // 
            // DBSearch_Form
            // 
            this.AcceptButton = this.OK_Button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.Cancel_Button;
            this.ClientSize = new System.Drawing.Size(600, 548);
            this.Controls.Add(this.Main_TableLayoutPanel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MinimumSize = new System.Drawing.Size(616, 586);
            this.Name = "DBSearch_Form";
            this.Text = "DB Search Form";
            this.Shown += new System.EventHandler(this.DBSearch_Form_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DBSearch_Form_KeyDown);
            this.SearchCriteria_GroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Search_DataGridView)).EndInit();
            this.SearchResults_GroupBox.ResumeLayout(false);
            this.SearchResults_TableLayoutPanel.ResumeLayout(false);
            this.SearchResults_TableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Results_DataGridView)).EndInit();
            this.Main_TableLayoutPanel.ResumeLayout(false);
            this.Main_TableLayoutPanel.PerformLayout();
            this.Buttons_FlowLayoutPanel.ResumeLayout(false);
            this.Buttons_FlowLayoutPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox SearchCriteria_GroupBox;
        private System.Windows.Forms.DataGridView Search_DataGridView;
        private System.Windows.Forms.GroupBox SearchResults_GroupBox;
        private System.Windows.Forms.Label WarningStatus_Label;
        private System.Windows.Forms.DataGridView Results_DataGridView;
        private System.Windows.Forms.Button Cancel_Button;
        private System.Windows.Forms.Button OK_Button;
        private System.Windows.Forms.Button Reset_Button;
        private System.Windows.Forms.TableLayoutPanel Main_TableLayoutPanel;
        private System.Windows.Forms.FlowLayoutPanel Buttons_FlowLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel SearchResults_TableLayoutPanel;
        private System.Windows.Forms.ToolTip Main_ToolTip;
        private System.Windows.Forms.Button Search_Button;
        private System.Windows.Forms.Label Selection_Label;
        private System.Windows.Forms.Label Results_Label;
    }
}
