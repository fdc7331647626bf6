namespace CalneTix.Forms
{
    partial class SelectPlaceholders_Form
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
            this.Main_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.Buttons_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.Cancel_Button = new System.Windows.Forms.Button();
            this.OK_Button = new System.Windows.Forms.Button();
            this.Placeholders_GroupBox = new System.Windows.Forms.GroupBox();
            this.Placeholders_DataGridView = new System.Windows.Forms.DataGridView();
            this.Reset_Button = new System.Windows.Forms.Button();
            this.Main_TableLayoutPanel.SuspendLayout();
            this.Buttons_FlowLayoutPanel.SuspendLayout();
            this.Placeholders_GroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Placeholders_DataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // Main_TableLayoutPanel
            // 
            this.Main_TableLayoutPanel.AutoSize = true;
            this.Main_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Main_TableLayoutPanel.ColumnCount = 1;
            this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Main_TableLayoutPanel.Controls.Add(this.Buttons_FlowLayoutPanel, 0, 1);
            this.Main_TableLayoutPanel.Controls.Add(this.Placeholders_GroupBox, 0, 0);
            this.Main_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Main_TableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.Main_TableLayoutPanel.Name = "Main_TableLayoutPanel";
            this.Main_TableLayoutPanel.RowCount = 2;
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Main_TableLayoutPanel.Size = new System.Drawing.Size(364, 404);
            this.Main_TableLayoutPanel.TabIndex = 0;
            // 
            // Buttons_FlowLayoutPanel
            // 
            this.Buttons_FlowLayoutPanel.AutoSize = true;
            this.Buttons_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Buttons_FlowLayoutPanel.Controls.Add(this.Cancel_Button);
            this.Buttons_FlowLayoutPanel.Controls.Add(this.OK_Button);
            this.Buttons_FlowLayoutPanel.Controls.Add(this.Reset_Button);
            this.Buttons_FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Buttons_FlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.Buttons_FlowLayoutPanel.Location = new System.Drawing.Point(3, 360);
            this.Buttons_FlowLayoutPanel.Name = "Buttons_FlowLayoutPanel";
            this.Buttons_FlowLayoutPanel.Size = new System.Drawing.Size(358, 41);
            this.Buttons_FlowLayoutPanel.TabIndex = 0;
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.AutoSize = true;
            this.Cancel_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_Button.Location = new System.Drawing.Point(265, 3);
            this.Cancel_Button.MinimumSize = new System.Drawing.Size(90, 35);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new System.Drawing.Size(90, 35);
            this.Cancel_Button.TabIndex = 0;
            this.Cancel_Button.Text = "&Cancel";
            this.Cancel_Button.UseVisualStyleBackColor = true;
            // 
            // OK_Button
            // 
            this.OK_Button.AutoSize = true;
            this.OK_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.OK_Button.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OK_Button.Location = new System.Drawing.Point(169, 3);
            this.OK_Button.MinimumSize = new System.Drawing.Size(90, 35);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new System.Drawing.Size(90, 35);
            this.OK_Button.TabIndex = 1;
            this.OK_Button.Text = "&OK";
            this.OK_Button.UseVisualStyleBackColor = true;
            // 
            // Placeholders_GroupBox
            // 
            this.Placeholders_GroupBox.AutoSize = true;
            this.Placeholders_GroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Placeholders_GroupBox.Controls.Add(this.Placeholders_DataGridView);
            this.Placeholders_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Placeholders_GroupBox.Location = new System.Drawing.Point(3, 3);
            this.Placeholders_GroupBox.Name = "Placeholders_GroupBox";
            this.Placeholders_GroupBox.Size = new System.Drawing.Size(358, 351);
            this.Placeholders_GroupBox.TabIndex = 1;
            this.Placeholders_GroupBox.TabStop = false;
            this.Placeholders_GroupBox.Text = "Placeholders";
            // 
            // Placeholders_DataGridView
            // 
            this.Placeholders_DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Placeholders_DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Placeholders_DataGridView.Location = new System.Drawing.Point(3, 17);
            this.Placeholders_DataGridView.Name = "Placeholders_DataGridView";
            this.Placeholders_DataGridView.RowHeadersVisible = false;
            this.Placeholders_DataGridView.Size = new System.Drawing.Size(352, 331);
            this.Placeholders_DataGridView.TabIndex = 2;
            // 
            // Reset_Button
            // 
            this.Reset_Button.AutoSize = true;
            this.Reset_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Reset_Button.Location = new System.Drawing.Point(73, 3);
            this.Reset_Button.MinimumSize = new System.Drawing.Size(90, 35);
            this.Reset_Button.Name = "Reset_Button";
            this.Reset_Button.Size = new System.Drawing.Size(90, 35);
            this.Reset_Button.TabIndex = 2;
            this.Reset_Button.Text = "Reset";
            this.Reset_Button.UseVisualStyleBackColor = true;
            this.Reset_Button.Click += new System.EventHandler(this.Reset_Button_Click);
            // 
            // SelectPlaceholders_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 404);
            this.Controls.Add(this.Main_TableLayoutPanel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "SelectPlaceholders_Form";
            this.Text = "Select Placeholders";
            this.Main_TableLayoutPanel.ResumeLayout(false);
            this.Main_TableLayoutPanel.PerformLayout();
            this.Buttons_FlowLayoutPanel.ResumeLayout(false);
            this.Buttons_FlowLayoutPanel.PerformLayout();
            this.Placeholders_GroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Placeholders_DataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel Main_TableLayoutPanel;
        private System.Windows.Forms.FlowLayoutPanel Buttons_FlowLayoutPanel;
        private System.Windows.Forms.Button Cancel_Button;
        private System.Windows.Forms.Button OK_Button;
        private System.Windows.Forms.GroupBox Placeholders_GroupBox;
        private System.Windows.Forms.DataGridView Placeholders_DataGridView;
        private System.Windows.Forms.Button Reset_Button;
    }
}
