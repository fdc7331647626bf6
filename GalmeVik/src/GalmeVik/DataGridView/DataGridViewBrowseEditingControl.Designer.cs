namespace GalmeVik.DataGridView
{
    partial class DataGridViewBrowseEditingControl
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
            this.Value_TextBox = new System.Windows.Forms.TextBox();
            this.Browse_Button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Value_TextBox
            // 
            this.Value_TextBox.BackColor = System.Drawing.Color.White;
            this.Value_TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Value_TextBox.Location = new System.Drawing.Point(3, 3);
            this.Value_TextBox.Margin = new System.Windows.Forms.Padding(4);
            this.Value_TextBox.Name = "Value_TextBox";
            this.Value_TextBox.Size = new System.Drawing.Size(116, 15);
            this.Value_TextBox.TabIndex = 0;
            this.Value_TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Value_TextBox_KeyDown);
            this.Value_TextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Value_TextBox_KeyUp);
            this.Value_TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Value_TextBox_KeyPress);
            // 
            // Browse_Button
            // 
            this.Browse_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Browse_Button.BackColor = System.Drawing.Color.White;
            this.Browse_Button.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Browse_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Browse_Button.Location = new System.Drawing.Point(125, 0);
            this.Browse_Button.Margin = new System.Windows.Forms.Padding(4);
            this.Browse_Button.Name = "Browse_Button";
            this.Browse_Button.Size = new System.Drawing.Size(24, 23);
            this.Browse_Button.TabIndex = 1;
            this.Browse_Button.Text = "…";
            this.Browse_Button.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.Browse_Button.UseVisualStyleBackColor = false;
            // 
            // DataGridViewBrowseEditingControl
            // 
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.Browse_Button);
            this.Controls.Add(this.Value_TextBox);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "DataGridViewBrowseEditingControl";
            this.Size = new System.Drawing.Size(149, 27);
            this.FontChanged += new System.EventHandler(this.DataGridViewBrowseEditingControl_FontChanged);
            this.Resize += new System.EventHandler(this.DataGridViewBrowseEditingControl_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox Value_TextBox;
        private System.Windows.Forms.Button Browse_Button;
    }
}
