namespace DocuSharePlugin.Controls
{
    partial class CustomProperty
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
            this.Main_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.True_RadioButton = new System.Windows.Forms.RadioButton();
            this.False_RadioButton = new System.Windows.Forms.RadioButton();
            this.Input_ComboBox = new System.Windows.Forms.ComboBox();
            this.Input_DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.Main_TableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Main_TableLayoutPanel
            // 
            this.Main_TableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Main_TableLayoutPanel.AutoSize = true;
            this.Main_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Main_TableLayoutPanel.ColumnCount = 2;
            this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Main_TableLayoutPanel.Controls.Add(this.True_RadioButton, 0, 2);
            this.Main_TableLayoutPanel.Controls.Add(this.False_RadioButton, 1, 2);
            this.Main_TableLayoutPanel.Controls.Add(this.Input_ComboBox, 0, 0);
            this.Main_TableLayoutPanel.Controls.Add(this.Input_DateTimePicker, 0, 1);
            this.Main_TableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.Main_TableLayoutPanel.Name = "Main_TableLayoutPanel";
            this.Main_TableLayoutPanel.RowCount = 3;
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Main_TableLayoutPanel.Size = new System.Drawing.Size(289, 68);
            this.Main_TableLayoutPanel.TabIndex = 0;
            // 
            // True_RadioButton
            // 
            this.True_RadioButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.True_RadioButton.AutoSize = true;
            this.True_RadioButton.Location = new System.Drawing.Point(1, 50);
            this.True_RadioButton.Margin = new System.Windows.Forms.Padding(1, 1, 3, 1);
            this.True_RadioButton.Name = "True_RadioButton";
            this.True_RadioButton.Size = new System.Drawing.Size(47, 17);
            this.True_RadioButton.TabIndex = 2;
            this.True_RadioButton.TabStop = true;
            this.True_RadioButton.Text = "True";
            this.True_RadioButton.UseVisualStyleBackColor = true;
            // 
            // False_RadioButton
            // 
            this.False_RadioButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.False_RadioButton.AutoSize = true;
            this.False_RadioButton.Location = new System.Drawing.Point(54, 50);
            this.False_RadioButton.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.False_RadioButton.Name = "False_RadioButton";
            this.False_RadioButton.Size = new System.Drawing.Size(50, 17);
            this.False_RadioButton.TabIndex = 3;
            this.False_RadioButton.TabStop = true;
            this.False_RadioButton.Text = "False";
            this.False_RadioButton.UseVisualStyleBackColor = true;
            // 
            // Input_ComboBox
            // 
            this.Input_ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Main_TableLayoutPanel.SetColumnSpan(this.Input_ComboBox, 2);
            this.Input_ComboBox.FormattingEnabled = true;
            this.Input_ComboBox.Location = new System.Drawing.Point(1, 1);
            this.Input_ComboBox.Margin = new System.Windows.Forms.Padding(1);
            this.Input_ComboBox.Name = "Input_ComboBox";
            this.Input_ComboBox.Size = new System.Drawing.Size(287, 21);
            this.Input_ComboBox.TabIndex = 1;
            this.Input_ComboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Input_ComboBox_KeyPress);
            // 
            // Input_DateTimePicker
            // 
            this.Input_DateTimePicker.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Main_TableLayoutPanel.SetColumnSpan(this.Input_DateTimePicker, 2);
            this.Input_DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Input_DateTimePicker.Location = new System.Drawing.Point(3, 26);
            this.Input_DateTimePicker.Name = "Input_DateTimePicker";
            this.Input_DateTimePicker.Size = new System.Drawing.Size(100, 20);
            this.Input_DateTimePicker.TabIndex = 4;
            // 
            // CustomProperty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.Main_TableLayoutPanel);
            this.Name = "CustomProperty";
            this.Size = new System.Drawing.Size(295, 118);
            this.Main_TableLayoutPanel.ResumeLayout(false);
            this.Main_TableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel Main_TableLayoutPanel;
        private System.Windows.Forms.RadioButton True_RadioButton;
        private System.Windows.Forms.RadioButton False_RadioButton;
        private System.Windows.Forms.ComboBox Input_ComboBox;
        private System.Windows.Forms.DateTimePicker Input_DateTimePicker;
    }
}
