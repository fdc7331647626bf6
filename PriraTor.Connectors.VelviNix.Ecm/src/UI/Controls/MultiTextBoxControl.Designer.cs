namespace PriraTor.Connectors.VelviNix.Ecm.UI.Controls
{
    partial class MultiTextBoxControl
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) ) 
            {
                components.Dispose();
            }
            
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Main_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.Input3_TextBox = new System.Windows.Forms.TextBox();
            this.Input2_TextBox = new System.Windows.Forms.TextBox();
            this.Input1_TextBox = new System.Windows.Forms.TextBox();
            this.AndSearch_CheckBox = new System.Windows.Forms.CheckBox();
            this.Main_TableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Main_TableLayoutPanel
            // 
            this.Main_TableLayoutPanel.AutoSize = true;
            this.Main_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Main_TableLayoutPanel.ColumnCount = 4;
            this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Main_TableLayoutPanel.Controls.Add(this.Input3_TextBox, 2, 0);
            this.Main_TableLayoutPanel.Controls.Add(this.Input2_TextBox, 1, 0);
            this.Main_TableLayoutPanel.Controls.Add(this.Input1_TextBox, 0, 0);
            this.Main_TableLayoutPanel.Controls.Add(this.AndSearch_CheckBox, 3, 0);
            this.Main_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Main_TableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.Main_TableLayoutPanel.Name = "Main_TableLayoutPanel";
            this.Main_TableLayoutPanel.RowCount = 1;
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Main_TableLayoutPanel.Size = new System.Drawing.Size(297, 26);
            this.Main_TableLayoutPanel.TabIndex = 17;
            // 
            // Input3_TextBox
            // 
            this.Input3_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Input3_TextBox.Location = new System.Drawing.Point(172, 3);
            this.Input3_TextBox.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.Input3_TextBox.MinimumSize = new System.Drawing.Size(70, 4);
            this.Input3_TextBox.Name = "Input3_TextBox";
            this.Input3_TextBox.Size = new System.Drawing.Size(74, 20);
            this.Input3_TextBox.TabIndex = 15;
            this.Input3_TextBox.TextChanged += new System.EventHandler(this.Input3_TextBox_TextChanged);
            this.Input3_TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Input3_TextBox_KeyDown);
            // 
            // Input2_TextBox
            // 
            this.Input2_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Input2_TextBox.Location = new System.Drawing.Point(89, 3);
            this.Input2_TextBox.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.Input2_TextBox.MinimumSize = new System.Drawing.Size(70, 4);
            this.Input2_TextBox.Name = "Input2_TextBox";
            this.Input2_TextBox.Size = new System.Drawing.Size(71, 20);
            this.Input2_TextBox.TabIndex = 14;
            this.Input2_TextBox.TextChanged += new System.EventHandler(this.Input2_TextBox_TextChanged);
            this.Input2_TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Input2_TextBox_KeyDown);
            // 
            // Input1_TextBox
            // 
            this.Input1_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Input1_TextBox.Location = new System.Drawing.Point(0, 3);
            this.Input1_TextBox.Margin = new System.Windows.Forms.Padding(0, 3, 6, 3);
            this.Input1_TextBox.MinimumSize = new System.Drawing.Size(70, 4);
            this.Input1_TextBox.Name = "Input1_TextBox";
            this.Input1_TextBox.Size = new System.Drawing.Size(77, 20);
            this.Input1_TextBox.TabIndex = 13;
            this.Input1_TextBox.TextChanged += new System.EventHandler(this.Input1_TextBox_TextChanged);
            this.Input1_TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Input1_TextBox_KeyDown);
            // 
            // AndSearch_CheckBox
            // 
            this.AndSearch_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.AndSearch_CheckBox.AutoSize = true;
            this.AndSearch_CheckBox.Location = new System.Drawing.Point(252, 4);
            this.AndSearch_CheckBox.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.AndSearch_CheckBox.Name = "AndSearch_CheckBox";
            this.AndSearch_CheckBox.Size = new System.Drawing.Size(45, 17);
            this.AndSearch_CheckBox.TabIndex = 16;
            this.AndSearch_CheckBox.Text = "And";
            this.AndSearch_CheckBox.UseVisualStyleBackColor = true;
            // 
            // MultiTextBoxControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.Main_TableLayoutPanel);
            this.Name = "MultiTextBoxControl";
            this.Size = new System.Drawing.Size(297, 26);
            this.Main_TableLayoutPanel.ResumeLayout(false);
            this.Main_TableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel Main_TableLayoutPanel;
        private System.Windows.Forms.TextBox Input3_TextBox;
        private System.Windows.Forms.TextBox Input2_TextBox;
        private System.Windows.Forms.TextBox Input1_TextBox;
        private System.Windows.Forms.CheckBox AndSearch_CheckBox;
    }
}
