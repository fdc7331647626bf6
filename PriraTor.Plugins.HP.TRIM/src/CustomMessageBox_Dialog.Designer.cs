namespace PriraTor.Plugins.HP.TRIM
{
	partial class CustomMessageBox_Dialog
	{
		private System.ComponentModel.IContainer components = null;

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
			this.CustomMessageBox2_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.Right_Button = new System.Windows.Forms.Button();
			this.Middle_Button = new System.Windows.Forms.Button();
			this.Left_Button = new System.Windows.Forms.Button();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.Message_Label = new System.Windows.Forms.Label();
			this.CustomMessageBox2_FlowLayoutPanel.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// CustomMessageBox2_FlowLayoutPanel
			// 
			this.CustomMessageBox2_FlowLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.CustomMessageBox2_FlowLayoutPanel.AutoSize = true;
			this.CustomMessageBox2_FlowLayoutPanel.Controls.Add(this.Right_Button);
			this.CustomMessageBox2_FlowLayoutPanel.Controls.Add(this.Middle_Button);
			this.CustomMessageBox2_FlowLayoutPanel.Controls.Add(this.Left_Button);
			this.CustomMessageBox2_FlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.CustomMessageBox2_FlowLayoutPanel.Location = new System.Drawing.Point(52, 70);
			this.CustomMessageBox2_FlowLayoutPanel.Name = "CustomMessageBox2_FlowLayoutPanel";
			this.CustomMessageBox2_FlowLayoutPanel.Size = new System.Drawing.Size(289, 41);
			this.CustomMessageBox2_FlowLayoutPanel.TabIndex = 1;
			this.CustomMessageBox2_FlowLayoutPanel.WrapContents = false;
			// 
			// Right_Button
			// 
			this.Right_Button.AutoSize = true;
			this.Right_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Right_Button.Location = new System.Drawing.Point(196, 3);
			this.Right_Button.MinimumSize = new System.Drawing.Size(90, 35);
			this.Right_Button.Name = "Right_Button";
			this.Right_Button.Size = new System.Drawing.Size(90, 35);
			this.Right_Button.TabIndex = 3;
			this.Right_Button.Text = "Right Button";
			this.Right_Button.UseVisualStyleBackColor = true;
			this.Right_Button.Click += new System.EventHandler(this.Right_Button_Click);
			// 
			// Middle_Button
			// 
			this.Middle_Button.AutoSize = true;
			this.Middle_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Middle_Button.Location = new System.Drawing.Point(99, 3);
			this.Middle_Button.MinimumSize = new System.Drawing.Size(90, 35);
			this.Middle_Button.Name = "Middle_Button";
			this.Middle_Button.Size = new System.Drawing.Size(91, 35);
			this.Middle_Button.TabIndex = 2;
			this.Middle_Button.Text = "Center Button";
			this.Middle_Button.UseVisualStyleBackColor = true;
			this.Middle_Button.Click += new System.EventHandler(this.Middle_Button_Click);
			// 
			// Left_Button
			// 
			this.Left_Button.AutoSize = true;
			this.Left_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Left_Button.Location = new System.Drawing.Point(3, 3);
			this.Left_Button.MinimumSize = new System.Drawing.Size(90, 35);
			this.Left_Button.Name = "Left_Button";
			this.Left_Button.Size = new System.Drawing.Size(90, 35);
			this.Left_Button.TabIndex = 1;
			this.Left_Button.Text = "Left Button";
			this.Left_Button.UseVisualStyleBackColor = true;
			this.Left_Button.Click += new System.EventHandler(this.Left_Button_Click);
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.AutoSize = true;
			this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.CustomMessageBox2_FlowLayoutPanel, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.Message_Label, 0, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(344, 114);
			this.tableLayoutPanel1.TabIndex = 2;
			// 
			// Message_Label
			// 
			this.Message_Label.AutoSize = true;
			this.Message_Label.Location = new System.Drawing.Point(0, 0);
			this.Message_Label.Margin = new System.Windows.Forms.Padding(0);
			this.Message_Label.Name = "Message_Label";
			this.Message_Label.Padding = new System.Windows.Forms.Padding(10);
			this.Message_Label.Size = new System.Drawing.Size(97, 35);
			this.Message_Label.TabIndex = 2;
			this.Message_Label.Text = "No Message";
			// 
			// CustomMessageBox_Dialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ClientSize = new System.Drawing.Size(344, 114);
			this.ControlBox = false;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(350, 120);
			this.Name = "CustomMessageBox_Dialog";
			this.Text = "Prirator";
			this.CustomMessageBox2_FlowLayoutPanel.ResumeLayout(false);
			this.CustomMessageBox2_FlowLayoutPanel.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.FlowLayoutPanel CustomMessageBox2_FlowLayoutPanel;
		private System.Windows.Forms.Button Right_Button;
		private System.Windows.Forms.Button Middle_Button;
		private System.Windows.Forms.Button Left_Button;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Label Message_Label;
	}
}
