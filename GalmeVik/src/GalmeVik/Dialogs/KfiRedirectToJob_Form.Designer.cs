namespace GalmeVik.Dialogs
{
    partial class KfiRedirectToJob_Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox RedirectTo_GroupBox;
        private System.Windows.Forms.ListView Job_ListView;
        private System.Windows.Forms.Button Cancel_Button;
        private System.Windows.Forms.Button Redirect_Button;
        private System.Windows.Forms.Timer Redirect_Timer;
        private System.Windows.Forms.ToolTip Form_ToolTip;
        private System.Windows.Forms.ColumnHeader RedirectTo_ColumnHeader;
        private System.Windows.Forms.TableLayoutPanel Main_TableLayoutPanel;
        private System.Windows.Forms.GroupBox RedirectReason_GroupBox;
        private System.Windows.Forms.ComboBox RedirectReason_ComboBox;


        #region Windows Form Designer generated code

        /// -------------------------------------------------------------------------------------------------
        /// <summary>	Clean up any resources being used. </summary>
        /// <param name="disposing">	true if managed resources should be disposed; otherwise, false. </param>
        /// -------------------------------------------------------------------------------------------------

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KfiRedirectToJob_Form));
            this.RedirectTo_GroupBox = new System.Windows.Forms.GroupBox();
            this.Job_ListView = new System.Windows.Forms.ListView();
            this.RedirectTo_ColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.Cancel_Button = new System.Windows.Forms.Button();
            this.Redirect_Button = new System.Windows.Forms.Button();
            this.Redirect_Timer = new System.Windows.Forms.Timer(this.components);
            this.Form_ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.RedirectReason_ComboBox = new System.Windows.Forms.ComboBox();
            this.Main_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.RedirectReason_GroupBox = new System.Windows.Forms.GroupBox();
            this.RedirectTo_GroupBox.SuspendLayout();
            this.Main_TableLayoutPanel.SuspendLayout();
            this.RedirectReason_GroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // RedirectTo_GroupBox
            // 
            this.Main_TableLayoutPanel.SetColumnSpan(this.RedirectTo_GroupBox, 2);
            this.RedirectTo_GroupBox.Controls.Add(this.Job_ListView);
            this.RedirectTo_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RedirectTo_GroupBox.Location = new System.Drawing.Point(3, 3);
            this.RedirectTo_GroupBox.Name = "RedirectTo_GroupBox";
            this.RedirectTo_GroupBox.Size = new System.Drawing.Size(328, 281);
            this.RedirectTo_GroupBox.TabIndex = 0;
            this.RedirectTo_GroupBox.TabStop = false;
            this.RedirectTo_GroupBox.Text = "Route to one of these job types:";
            // 
            // Job_ListView
            // 
            this.Job_ListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Job_ListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.RedirectTo_ColumnHeader});
            this.Job_ListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.Job_ListView.HideSelection = false;
            this.Job_ListView.Location = new System.Drawing.Point(6, 22);
            this.Job_ListView.MultiSelect = false;
            this.Job_ListView.Name = "Job_ListView";
            this.Job_ListView.Size = new System.Drawing.Size(316, 232);
            this.Job_ListView.TabIndex = 0;
            this.Job_ListView.UseCompatibleStateImageBehavior = false;
            this.Job_ListView.View = System.Windows.Forms.View.Details;
            // 
            // RedirectTo_ColumnHeader
            // 
            this.RedirectTo_ColumnHeader.Width = 306;
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.AutoSize = true;
            this.Cancel_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_Button.Location = new System.Drawing.Point(236, 359);
            this.Cancel_Button.MinimumSize = new System.Drawing.Size(95, 30);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new System.Drawing.Size(95, 30);
            this.Cancel_Button.TabIndex = 0;
            this.Cancel_Button.Text = "&Cancel";
            this.Form_ToolTip.SetToolTip(this.Cancel_Button, "Cancel the routing to another job type");
            this.Cancel_Button.UseVisualStyleBackColor = true;
            // 
            // Redirect_Button
            // 
            this.Redirect_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Redirect_Button.AutoSize = true;
            this.Redirect_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Redirect_Button.Location = new System.Drawing.Point(135, 359);
            this.Redirect_Button.MinimumSize = new System.Drawing.Size(95, 30);
            this.Redirect_Button.Name = "Redirect_Button";
            this.Redirect_Button.Size = new System.Drawing.Size(95, 30);
            this.Redirect_Button.TabIndex = 1;
            this.Redirect_Button.Text = "&Route";
            this.Form_ToolTip.SetToolTip(this.Redirect_Button, "Route to the selected job type");
            this.Redirect_Button.UseVisualStyleBackColor = true;
            this.Redirect_Button.Click += new System.EventHandler(this.Redirect_Button_Click);
            // 
            // Redirect_Timer
            // 
            this.Redirect_Timer.Interval = 50;
            this.Redirect_Timer.Tick += new System.EventHandler(this.Redirect_Timer_Tick);
            // 
            // RedirectReason_ComboBox
            // 
            this.RedirectReason_ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RedirectReason_ComboBox.FormattingEnabled = true;
            this.RedirectReason_ComboBox.Location = new System.Drawing.Point(6, 20);
            this.RedirectReason_ComboBox.MaxLength = 100;
            this.RedirectReason_ComboBox.Name = "RedirectReason_ComboBox";
            this.RedirectReason_ComboBox.Size = new System.Drawing.Size(316, 23);
            this.RedirectReason_ComboBox.TabIndex = 0;
            this.Form_ToolTip.SetToolTip(this.RedirectReason_ComboBox, "Enter or select the reason why this document is being routed");
            // 
            // Main_TableLayoutPanel
            // 
            this.Main_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Main_TableLayoutPanel.ColumnCount = 2;
            this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Main_TableLayoutPanel.Controls.Add(this.Redirect_Button, 0, 2);
            this.Main_TableLayoutPanel.Controls.Add(this.RedirectTo_GroupBox, 0, 0);
            this.Main_TableLayoutPanel.Controls.Add(this.Cancel_Button, 1, 2);
            this.Main_TableLayoutPanel.Controls.Add(this.RedirectReason_GroupBox, 0, 1);
            this.Main_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Main_TableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.Main_TableLayoutPanel.Name = "Main_TableLayoutPanel";
            this.Main_TableLayoutPanel.RowCount = 3;
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Main_TableLayoutPanel.Size = new System.Drawing.Size(334, 392);
            this.Main_TableLayoutPanel.TabIndex = 2;
            // 
            // RedirectReason_GroupBox
            // 
            this.RedirectReason_GroupBox.AutoSize = true;
            this.RedirectReason_GroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Main_TableLayoutPanel.SetColumnSpan(this.RedirectReason_GroupBox, 2);
            this.RedirectReason_GroupBox.Controls.Add(this.RedirectReason_ComboBox);
            this.RedirectReason_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RedirectReason_GroupBox.Location = new System.Drawing.Point(3, 290);
            this.RedirectReason_GroupBox.Name = "RedirectReason_GroupBox";
            this.RedirectReason_GroupBox.Size = new System.Drawing.Size(328, 63);
            this.RedirectReason_GroupBox.TabIndex = 2;
            this.RedirectReason_GroupBox.TabStop = false;
            this.RedirectReason_GroupBox.Text = "Exception Reason (added to the filename)";
            // 
            // KfiRedirectToJob_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(334, 392);
            this.Controls.Add(this.Main_TableLayoutPanel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(350, 430);
            this.Name = "KFI_RouteTo_Form";
            this.Text = "KFI Route To";
            this.RedirectTo_GroupBox.ResumeLayout(false);
            this.Main_TableLayoutPanel.ResumeLayout(false);
            this.Main_TableLayoutPanel.PerformLayout();
            this.RedirectReason_GroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
