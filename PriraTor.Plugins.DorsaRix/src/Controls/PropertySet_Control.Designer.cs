namespace PriraTor.Plugins.DorsaRix.Controls
{
    partial class PropertySet_Control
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
            this.Control_Header = new System.Windows.Forms.TextBox();
            this.Control_Close_Button = new System.Windows.Forms.Button();
            this.Control_Expand_Button = new System.Windows.Forms.Button();
            this.Flow_Layout_Panel = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // Control_Header
            // 
            this.Control_Header.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Control_Header.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Control_Header.Cursor = System.Windows.Forms.Cursors.Default;
            this.Control_Header.Dock = System.Windows.Forms.DockStyle.Top;
            this.Control_Header.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Control_Header.ForeColor = System.Drawing.Color.White;
            this.Control_Header.Location = new System.Drawing.Point(2, 2);
            this.Control_Header.Margin = new System.Windows.Forms.Padding(0);
            this.Control_Header.Multiline = true;
            this.Control_Header.Name = "Control_Header";
            this.Control_Header.ReadOnly = true;
            this.Control_Header.Size = new System.Drawing.Size(296, 27);
            this.Control_Header.TabIndex = 0;
            // 
            // Control_Close_Button
            // 
            this.Control_Close_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Control_Close_Button.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Control_Close_Button.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.Control_Close_Button.ForeColor = System.Drawing.Color.Red;
            this.Control_Close_Button.Location = new System.Drawing.Point(275, 5);
            this.Control_Close_Button.Name = "Control_Close_Button";
            this.Control_Close_Button.Size = new System.Drawing.Size(20, 19);
            this.Control_Close_Button.TabIndex = 1;
            this.Control_Close_Button.Text = "X";
            this.Control_Close_Button.UseCompatibleTextRendering = true;
            this.Control_Close_Button.UseVisualStyleBackColor = false;
            this.Control_Close_Button.Click += new System.EventHandler(this.Control_Close_Button_Click);
            // 
            // Control_Expand_Button
            // 
            this.Control_Expand_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Control_Expand_Button.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Control_Expand_Button.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.Control_Expand_Button.ForeColor = System.Drawing.Color.Red;
            this.Control_Expand_Button.Location = new System.Drawing.Point(249, 5);
            this.Control_Expand_Button.Name = "Control_Expand_Button";
            this.Control_Expand_Button.Size = new System.Drawing.Size(20, 19);
            this.Control_Expand_Button.TabIndex = 2;
            this.Control_Expand_Button.Text = "-";
            this.Control_Expand_Button.UseCompatibleTextRendering = true;
            this.Control_Expand_Button.UseVisualStyleBackColor = false;
            this.Control_Expand_Button.Click += new System.EventHandler(this.Control_Expand_Button_Click);
            // 
            // Flow_Layout_Panel
            // 
            this.Flow_Layout_Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Flow_Layout_Panel.AutoSize = true;
            this.Flow_Layout_Panel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.Flow_Layout_Panel.Location = new System.Drawing.Point(2, 29);
            this.Flow_Layout_Panel.Margin = new System.Windows.Forms.Padding(0);
            this.Flow_Layout_Panel.Name = "Flow_Layout_Panel";
            this.Flow_Layout_Panel.Size = new System.Drawing.Size(0, 2);
            this.Flow_Layout_Panel.TabIndex = 3;
            this.Flow_Layout_Panel.WrapContents = false;
            this.Flow_Layout_Panel.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.Flow_Layout_Panel_ControlAdded);
            // 
            // PropertySet_Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.Flow_Layout_Panel);
            this.Controls.Add(this.Control_Expand_Button);
            this.Controls.Add(this.Control_Close_Button);
            this.Controls.Add(this.Control_Header);
            this.Name = "PropertySet_Control";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(300, 30);
            this.Resize += new System.EventHandler(this.PropertySet_Control_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.TextBox Control_Header;
        private System.Windows.Forms.Button Control_Close_Button;
        private System.Windows.Forms.Button Control_Expand_Button;
        public System.Windows.Forms.FlowLayoutPanel Flow_Layout_Panel;
    }
}
