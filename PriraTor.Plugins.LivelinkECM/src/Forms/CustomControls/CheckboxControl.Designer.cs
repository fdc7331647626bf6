namespace PriraTor.Plugins.LivelinkECM.Forms.CustomControls
{
    partial class CheckboxControl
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
            this.CheckBox_Control = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // CheckBox_Control
            // 
            this.CheckBox_Control.AutoSize = true;
            this.CheckBox_Control.Location = new System.Drawing.Point(0, 0);
            this.CheckBox_Control.Margin = new System.Windows.Forms.Padding(1);
            this.CheckBox_Control.Name = "CheckBox_Control";
            this.CheckBox_Control.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_Control.TabIndex = 0;
            this.CheckBox_Control.UseVisualStyleBackColor = true;
            // 
            // CheckboxControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.CheckBox_Control);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(1);
            this.Name = "CheckboxControl";
            this.Size = new System.Drawing.Size(16, 15);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox CheckBox_Control;
    }
}
