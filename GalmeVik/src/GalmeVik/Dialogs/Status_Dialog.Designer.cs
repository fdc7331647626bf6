namespace GalmeVik.Dialogs
{
    partial class Status_Dialog
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ProgressBar Progress_ProgressBar;
        private System.Windows.Forms.Label CurrentPage_Label;
        private System.Windows.Forms.Button Cancel_Button;
        private System.Windows.Forms.ToolTip Form_ToolTip;
        private System.ComponentModel.BackgroundWorker Progress_BackgroundWorker;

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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.Progress_ProgressBar = new System.Windows.Forms.ProgressBar();
            this.CurrentPage_Label = new System.Windows.Forms.Label();
            this.Cancel_Button = new System.Windows.Forms.Button();
            this.Form_ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.Progress_BackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.Progress_ProgressBar, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.CurrentPage_Label, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.Cancel_Button, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(470, 74);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // Progress_ProgressBar
            // 
            this.Progress_ProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.Progress_ProgressBar, 2);
            this.Progress_ProgressBar.Location = new System.Drawing.Point(10, 6);
            this.Progress_ProgressBar.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.Progress_ProgressBar.Name = "Progress_ProgressBar";
            this.Progress_ProgressBar.Size = new System.Drawing.Size(450, 24);
            this.Progress_ProgressBar.TabIndex = 0;
            // 
            // CurrentPage_Label
            // 
            this.CurrentPage_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CurrentPage_Label.AutoSize = true;
            this.CurrentPage_Label.Location = new System.Drawing.Point(35, 48);
            this.CurrentPage_Label.Margin = new System.Windows.Forms.Padding(35, 0, 3, 0);
            this.CurrentPage_Label.Name = "CurrentPage_Label";
            this.CurrentPage_Label.Size = new System.Drawing.Size(37, 15);
            this.CurrentPage_Label.TabIndex = 1;
            this.CurrentPage_Label.Text = "1 of 1";
            this.CurrentPage_Label.Visible = false;
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Cancel_Button.Location = new System.Drawing.Point(349, 40);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new System.Drawing.Size(118, 31);
            this.Cancel_Button.TabIndex = 2;
            this.Cancel_Button.Text = "&Cancel";
            this.Form_ToolTip.SetToolTip(this.Cancel_Button, "Cancel the operation");
            this.Cancel_Button.UseVisualStyleBackColor = true;
            // 
            // Progress_BackgroundWorker
            // 
            this.Progress_BackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.Progress_BackgroundWorker_DoWork);
            this.Progress_BackgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.Progress_BackgroundWorker_ProgressChanged);
            this.Progress_BackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.Progress_BackgroundWorker_RunWorkerCompleted);
            // 
            // Status_Dialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(470, 74);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(472, 62);
            this.Name = "Status_Dialog";
            this.Text = " ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StatusDisplay_Form_FormClosing);
            this.Load += new System.EventHandler(this.StatusDisplay_Form_Load);
            this.Shown += new System.EventHandler(this.StatusDisplay_Form_Shown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
