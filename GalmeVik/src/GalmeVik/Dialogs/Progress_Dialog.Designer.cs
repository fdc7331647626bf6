namespace GalmeVik.Dialogs
{
    partial class Progress_Dialog
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label Status_Label;
        private System.Windows.Forms.ProgressBar Status_ProgressBar;
        private System.Windows.Forms.FlowLayoutPanel Items_Panel;
        internal System.Windows.Forms.CheckBox AutoClose_CheckBox;
        private System.Windows.Forms.Button Cancel_Button;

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
            this.Status_Label = new System.Windows.Forms.Label();
            this.Status_ProgressBar = new System.Windows.Forms.ProgressBar();
            this.Items_Panel = new System.Windows.Forms.FlowLayoutPanel();
            this.AutoClose_CheckBox = new System.Windows.Forms.CheckBox();
            this.Cancel_Button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Status_Label
            // 
            this.Status_Label.AutoEllipsis = true;
            this.Status_Label.Location = new System.Drawing.Point(12, 9);
            this.Status_Label.Name = "Status_Label";
            this.Status_Label.Size = new System.Drawing.Size(410, 20);
            this.Status_Label.TabIndex = 0;
            this.Status_Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // Status_ProgressBar
            // 
            this.Status_ProgressBar.Location = new System.Drawing.Point(12, 32);
            this.Status_ProgressBar.Name = "Status_ProgressBar";
            this.Status_ProgressBar.Size = new System.Drawing.Size(410, 22);
            this.Status_ProgressBar.TabIndex = 1;
            this.Status_ProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // Items_Panel
            // 
            this.Items_Panel.AutoScroll = true;
            this.Items_Panel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.Items_Panel.WrapContents = false;
            this.Items_Panel.Location = new System.Drawing.Point(12, 58);
            this.Items_Panel.Name = "Items_Panel";
            this.Items_Panel.Size = new System.Drawing.Size(410, 60);
            this.Items_Panel.TabIndex = 2;
            this.Items_Panel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // AutoClose_CheckBox
            // 
            this.AutoClose_CheckBox.AutoSize = true;
            this.AutoClose_CheckBox.Location = new System.Drawing.Point(12, 128);
            this.AutoClose_CheckBox.Name = "AutoClose_CheckBox";
            this.AutoClose_CheckBox.TabIndex = 3;
            this.AutoClose_CheckBox.Text = "Close this dialog when complete";
            this.AutoClose_CheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.Location = new System.Drawing.Point(347, 124);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new System.Drawing.Size(75, 25);
            this.Cancel_Button.TabIndex = 4;
            this.Cancel_Button.Text = "Cancel";
            this.Cancel_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Cancel_Button.Click += new System.EventHandler(this.Cancel_Button_Click);
            // 
            // Progress_Dialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(434, 161);
            this.Controls.Add(this.Status_Label);
            this.Controls.Add(this.Status_ProgressBar);
            this.Controls.Add(this.Items_Panel);
            this.Controls.Add(this.AutoClose_CheckBox);
            this.Controls.Add(this.Cancel_Button);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Progress_Dialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Progress";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
