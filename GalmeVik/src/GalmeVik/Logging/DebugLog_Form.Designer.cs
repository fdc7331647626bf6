namespace GalmeVik.Logging
{
    public partial class DebugLog_Form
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
            this.Main_StatusStrip = new System.Windows.Forms.StatusStrip();
            this.Product_StatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.User_StatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.Start_StatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.Stats_StatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.Main_MenuStrip = new System.Windows.Forms.MenuStrip();
            this.Debug_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LogLevel_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Errors_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.WarnSevere_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.WarnNormal_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InfoNormal_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InfoDetailed_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LineCache_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Lines50_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Lines100_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Lines200_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Lines500_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AllTheLines_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Stop_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LogTargets_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Update_Timer = new System.Windows.Forms.Timer(this.components);
            this.Log_DataGridView = new GalmeVik.DataGridView.DoubleBufferedDataGridView();
            this.Main_StatusStrip.SuspendLayout();
            this.Main_MenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Log_DataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // Main_StatusStrip
            // 
            this.Main_StatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Product_StatusLabel,
            this.User_StatusLabel,
            this.Start_StatusLabel,
            this.Stats_StatusLabel});
            this.Main_StatusStrip.Location = new System.Drawing.Point(0, 604);
            this.Main_StatusStrip.Name = "Main_StatusStrip";
            this.Main_StatusStrip.Size = new System.Drawing.Size(888, 24);
            this.Main_StatusStrip.TabIndex = 0;
            // 
            // Product_StatusLabel
            // 
            this.Product_StatusLabel.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((System.Windows.Forms.ToolStripStatusLabelBorderSides.Right | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)));
            this.Product_StatusLabel.Name = "Product_StatusLabel";
            this.Product_StatusLabel.Size = new System.Drawing.Size(636, 19);
            this.Product_StatusLabel.Spring = true;
            this.Product_StatusLabel.Text = "Product";
            this.Product_StatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // User_StatusLabel
            // 
            this.User_StatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.User_StatusLabel.Name = "User_StatusLabel";
            this.User_StatusLabel.Size = new System.Drawing.Size(90, 19);
            this.User_StatusLabel.Text = "user@machine";
            // 
            // Start_StatusLabel
            // 
            this.Start_StatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.Start_StatusLabel.Name = "Start_StatusLabel";
            this.Start_StatusLabel.Size = new System.Drawing.Size(94, 19);
            this.Start_StatusLabel.Text = "Start Date/Time";
            // 
            // Stats_StatusLabel
            // 
            this.Stats_StatusLabel.Name = "Stats_StatusLabel";
            this.Stats_StatusLabel.Size = new System.Drawing.Size(53, 19);
            this.Stats_StatusLabel.Text = "E, SW, W";
            // 
            // Main_MenuStrip
            // 
            this.Main_MenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Debug_MenuItem,
            this.Stop_MenuItem,
            this.LogTargets_MenuItem});
            this.Main_MenuStrip.Location = new System.Drawing.Point(0, 0);
            this.Main_MenuStrip.Name = "Main_MenuStrip";
            this.Main_MenuStrip.Size = new System.Drawing.Size(888, 24);
            this.Main_MenuStrip.TabIndex = 1;
            this.Main_MenuStrip.Text = "menuStrip1";
            // 
            // Debug_MenuItem
            // 
            this.Debug_MenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LogLevel_MenuItem,
            this.LineCache_MenuItem});
            this.Debug_MenuItem.Name = "Debug_MenuItem";
            this.Debug_MenuItem.Size = new System.Drawing.Size(54, 20);
            this.Debug_MenuItem.Text = "&Debug";
            this.Debug_MenuItem.Click += new System.EventHandler(this.Debug_MenuItem_Click);
            // 
            // LogLevel_MenuItem
            // 
            this.LogLevel_MenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Errors_MenuItem,
            this.WarnSevere_MenuItem,
            this.WarnNormal_MenuItem,
            this.InfoNormal_MenuItem,
            this.InfoDetailed_MenuItem});
            this.LogLevel_MenuItem.Name = "LogLevel_MenuItem";
            this.LogLevel_MenuItem.Size = new System.Drawing.Size(132, 22);
            this.LogLevel_MenuItem.Text = "&Log Level";
            // 
            // Errors_MenuItem
            // 
            this.Errors_MenuItem.Name = "Errors_MenuItem";
            this.Errors_MenuItem.Size = new System.Drawing.Size(208, 22);
            this.Errors_MenuItem.Text = "&1 - Errors";
            this.Errors_MenuItem.Click += new System.EventHandler(this.LogLevel_MenuItem_Click);
            // 
            // WarnSevere_MenuItem
            // 
            this.WarnSevere_MenuItem.Name = "WarnSevere_MenuItem";
            this.WarnSevere_MenuItem.Size = new System.Drawing.Size(208, 22);
            this.WarnSevere_MenuItem.Text = "&2 - Warnings (Severe)";
            this.WarnSevere_MenuItem.Click += new System.EventHandler(this.LogLevel_MenuItem_Click);
            // 
            // WarnNormal_MenuItem
            // 
            this.WarnNormal_MenuItem.Name = "WarnNormal_MenuItem";
            this.WarnNormal_MenuItem.Size = new System.Drawing.Size(208, 22);
            this.WarnNormal_MenuItem.Text = "&3 - Warnings";
            this.WarnNormal_MenuItem.Click += new System.EventHandler(this.LogLevel_MenuItem_Click);
            // 
            // InfoNormal_MenuItem
            // 
            this.InfoNormal_MenuItem.Name = "InfoNormal_MenuItem";
            this.InfoNormal_MenuItem.Size = new System.Drawing.Size(208, 22);
            this.InfoNormal_MenuItem.Text = "&4 - Information";
            this.InfoNormal_MenuItem.Click += new System.EventHandler(this.LogLevel_MenuItem_Click);
            // 
            // InfoDetailed_MenuItem
            // 
            this.InfoDetailed_MenuItem.Name = "InfoDetailed_MenuItem";
            this.InfoDetailed_MenuItem.Size = new System.Drawing.Size(208, 22);
            this.InfoDetailed_MenuItem.Text = "&5 - Information (Detailed)";
            this.InfoDetailed_MenuItem.Click += new System.EventHandler(this.LogLevel_MenuItem_Click);
            // 
            // LineCache_MenuItem
            // 
            this.LineCache_MenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Lines50_MenuItem,
            this.Lines100_MenuItem,
            this.Lines200_MenuItem,
            this.Lines500_MenuItem,
            this.AllTheLines_MenuItem});
            this.LineCache_MenuItem.Name = "LineCache_MenuItem";
            this.LineCache_MenuItem.Size = new System.Drawing.Size(132, 22);
            this.LineCache_MenuItem.Text = "Line &Cache";
            // 
            // Lines50_MenuItem
            // 
            this.Lines50_MenuItem.Name = "Lines50_MenuItem";
            this.Lines50_MenuItem.Size = new System.Drawing.Size(202, 22);
            this.Lines50_MenuItem.Text = "50 Lines";
            this.Lines50_MenuItem.Click += new System.EventHandler(this.LinesN_MenuItem_Click);
            // 
            // Lines100_MenuItem
            // 
            this.Lines100_MenuItem.Name = "Lines100_MenuItem";
            this.Lines100_MenuItem.Size = new System.Drawing.Size(202, 22);
            this.Lines100_MenuItem.Text = "100 Lines";
            this.Lines100_MenuItem.Click += new System.EventHandler(this.LinesN_MenuItem_Click);
            // 
            // Lines200_MenuItem
            // 
            this.Lines200_MenuItem.Name = "Lines200_MenuItem";
            this.Lines200_MenuItem.Size = new System.Drawing.Size(202, 22);
            this.Lines200_MenuItem.Text = "200 Lines";
            this.Lines200_MenuItem.Click += new System.EventHandler(this.LinesN_MenuItem_Click);
            // 
            // Lines500_MenuItem
            // 
            this.Lines500_MenuItem.Name = "Lines500_MenuItem";
            this.Lines500_MenuItem.Size = new System.Drawing.Size(202, 22);
            this.Lines500_MenuItem.Text = "500 Lines";
            this.Lines500_MenuItem.Click += new System.EventHandler(this.LinesN_MenuItem_Click);
            // 
            // AllTheLines_MenuItem
            // 
            this.AllTheLines_MenuItem.Name = "AllTheLines_MenuItem";
            this.AllTheLines_MenuItem.Size = new System.Drawing.Size(202, 22);
            this.AllTheLines_MenuItem.Text = "No Limit (Memory Hog)";
            this.AllTheLines_MenuItem.Click += new System.EventHandler(this.LinesN_MenuItem_Click);
            // 
            // Stop_MenuItem
            // 
            this.Stop_MenuItem.Name = "Stop_MenuItem";
            this.Stop_MenuItem.Size = new System.Drawing.Size(105, 20);
            this.Stop_MenuItem.Text = "&Stop Debugging";
            this.Stop_MenuItem.Click += new System.EventHandler(this.Stop_MenuItem_Click);
            // 
            // LogTargets_MenuItem
            // 
            this.LogTargets_MenuItem.Name = "LogTargets_MenuItem";
            this.LogTargets_MenuItem.Size = new System.Drawing.Size(80, 20);
            this.LogTargets_MenuItem.Text = "Log &Targets";
            this.LogTargets_MenuItem.Click += new System.EventHandler(this.LogTargets_MenuItem_Click);
            // 
            // Update_Timer
            // 
            this.Update_Timer.Enabled = true;
            this.Update_Timer.Tick += new System.EventHandler(this.Update_Timer_Tick);
            // 
            // Log_DataGridView
            // 
            this.Log_DataGridView.AllowUserToAddRows = false;
            this.Log_DataGridView.AllowUserToDeleteRows = false;
            this.Log_DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Log_DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Log_DataGridView.Location = new System.Drawing.Point(0, 24);
            this.Log_DataGridView.Name = "Log_DataGridView";
            this.Log_DataGridView.ReadOnly = true;
            this.Log_DataGridView.Size = new System.Drawing.Size(888, 580);
            this.Log_DataGridView.TabIndex = 2;
            this.Log_DataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.Log_DataGridView_CellFormatting);
            this.Log_DataGridView.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.Log_DataGridView_CellValueNeeded);
            this.Log_DataGridView.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.Log_DataGridView_RowsAdded);
            this.Log_DataGridView.SelectionChanged += new System.EventHandler(this.Log_DataGridView_SelectionChanged);
            // 
            // DebugLog_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(888, 628);
            this.Controls.Add(this.Log_DataGridView);
            this.Controls.Add(this.Main_StatusStrip);
            this.Controls.Add(this.Main_MenuStrip);
            this.MainMenuStrip = this.Main_MenuStrip;
            this.Name = "DebugLog_Form";
            this.Text = "PriraTor - Debug Log";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DebugLog_Form_FormClosing);
            this.Load += new System.EventHandler(this.DebugLog_Form_Load);
            this.Main_StatusStrip.ResumeLayout(false);
            this.Main_StatusStrip.PerformLayout();
            this.Main_MenuStrip.ResumeLayout(false);
            this.Main_MenuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Log_DataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip Main_StatusStrip;
        private System.Windows.Forms.MenuStrip Main_MenuStrip;
        private GalmeVik.DataGridView.DoubleBufferedDataGridView Log_DataGridView;
        private System.Windows.Forms.ToolStripStatusLabel Product_StatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel User_StatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel Start_StatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel Stats_StatusLabel;
        private System.Windows.Forms.Timer Update_Timer;
        private System.Windows.Forms.ToolStripMenuItem Debug_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem LogLevel_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem Errors_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem WarnSevere_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem WarnNormal_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem InfoNormal_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem InfoDetailed_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem LineCache_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem Lines50_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem Lines100_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem Lines200_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem Lines500_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem AllTheLines_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem Stop_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem LogTargets_MenuItem;
    }
}
