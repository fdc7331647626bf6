using System.ComponentModel;
using System.Windows.Forms;

namespace GalmeVik.Dialogs
{
    partial class SelectInstance_Dialog
    {
        private IContainer components;

        private FlowLayoutPanel Main_LayoutPanel;
        private Button PriraTor1_Button;
        private Button PriraTor2_Button;
        private Button PriraTor3_Button;
        private Button PriraTor4_Button;
        private Button PriraTor5_Button;
        private ListBox Instance_ListBox;
        private Button OK_Button;
        private Button Cancel_Button;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Main_LayoutPanel = new FlowLayoutPanel();
            PriraTor1_Button = new Button();
            PriraTor2_Button = new Button();
            PriraTor3_Button = new Button();
            PriraTor4_Button = new Button();
            PriraTor5_Button = new Button();
            Instance_ListBox = new ListBox();
            OK_Button = new Button();
            Cancel_Button = new Button();
            Main_LayoutPanel.SuspendLayout();
            SuspendLayout();
            // 
            // Main_LayoutPanel
            // 
            Main_LayoutPanel.AutoSize = true;
            Main_LayoutPanel.Controls.Add(PriraTor1_Button);
            Main_LayoutPanel.Controls.Add(PriraTor2_Button);
            Main_LayoutPanel.Controls.Add(PriraTor3_Button);
            Main_LayoutPanel.Controls.Add(PriraTor4_Button);
            Main_LayoutPanel.Controls.Add(PriraTor5_Button);
            Main_LayoutPanel.Controls.Add(Instance_ListBox);
            Main_LayoutPanel.Controls.Add(OK_Button);
            Main_LayoutPanel.Controls.Add(Cancel_Button);
            Main_LayoutPanel.Dock = DockStyle.Fill;
            Main_LayoutPanel.FlowDirection = FlowDirection.TopDown;
            Main_LayoutPanel.Location = new System.Drawing.Point(0, 0);
            Main_LayoutPanel.Name = "Main_LayoutPanel";
            Main_LayoutPanel.Size = new System.Drawing.Size(176, 336);
            Main_LayoutPanel.TabIndex = 0;
            // 
            // PriraTor1_Button
            // 
            PriraTor1_Button.AutoSize = true;
            PriraTor1_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            PriraTor1_Button.Location = new System.Drawing.Point(3, 3);
            PriraTor1_Button.Name = "PriraTor1_Button";
            PriraTor1_Button.Size = new System.Drawing.Size(170, 50);
            PriraTor1_Button.TabIndex = 0;
            PriraTor1_Button.Text = @"PriraTor &1";
            PriraTor1_Button.UseVisualStyleBackColor = true;
            PriraTor1_Button.Click += PriraTor1_Button_Click;
            // 
            // PriraTor2_Button
            // 
            PriraTor2_Button.AutoSize = true;
            PriraTor2_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            PriraTor2_Button.Location = new System.Drawing.Point(3, 59);
            PriraTor2_Button.Name = "PriraTor2_Button";
            PriraTor2_Button.Size = new System.Drawing.Size(170, 50);
            PriraTor2_Button.TabIndex = 1;
            PriraTor2_Button.Text = @"PriraTor &2";
            PriraTor2_Button.UseVisualStyleBackColor = true;
            PriraTor2_Button.Click += PriraTor2_Button_Click;
            // 
            // PriraTor3_Button
            // 
            PriraTor3_Button.AutoSize = true;
            PriraTor3_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            PriraTor3_Button.Location = new System.Drawing.Point(3, 115);
            PriraTor3_Button.Name = "PriraTor3_Button";
            PriraTor3_Button.Size = new System.Drawing.Size(170, 50);
            PriraTor3_Button.TabIndex = 2;
            PriraTor3_Button.Text = @"PriraTor &3";
            PriraTor3_Button.UseVisualStyleBackColor = true;
            PriraTor3_Button.Click += PriraTor3_Button_Click;
            // 
            // PriraTor4_Button
            // 
            PriraTor4_Button.AutoSize = true;
            PriraTor4_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            PriraTor4_Button.Location = new System.Drawing.Point(3, 171);
            PriraTor4_Button.Name = "PriraTor4_Button";
            PriraTor4_Button.Size = new System.Drawing.Size(170, 50);
            PriraTor4_Button.TabIndex = 3;
            PriraTor4_Button.Text = @"PriraTor &4";
            PriraTor4_Button.UseVisualStyleBackColor = true;
            PriraTor4_Button.Click += PriraTor4_Button_Click;
            // 
            // PriraTor5_Button
            // 
            PriraTor5_Button.AutoSize = true;
            PriraTor5_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            PriraTor5_Button.Location = new System.Drawing.Point(3, 227);
            PriraTor5_Button.Name = "PriraTor5_Button";
            PriraTor5_Button.Size = new System.Drawing.Size(170, 50);
            PriraTor5_Button.TabIndex = 4;
            PriraTor5_Button.Text = @"PriraTor &5";
            PriraTor5_Button.UseVisualStyleBackColor = true;
            PriraTor5_Button.Click += PriraTor5_Button_Click;
            // 
            // Instance_ListBox
            // 
            Instance_ListBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Instance_ListBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            Instance_ListBox.FormattingEnabled = true;
            Instance_ListBox.ItemHeight = 20;
            Instance_ListBox.Location = new System.Drawing.Point(179, 3);
            Instance_ListBox.Name = "Instance_ListBox";
            Instance_ListBox.Size = new System.Drawing.Size(170, 204);
            Instance_ListBox.TabIndex = 6;
            Instance_ListBox.DoubleClick += Instance_ListBox_DoubleClick;
            Instance_ListBox.KeyDown += Instance_ListBox_KeyDown;
            // 
            // OK_Button
            // 
            OK_Button.AutoSize = true;
            OK_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            OK_Button.Location = new System.Drawing.Point(179, 213);
            OK_Button.Name = "OK_Button";
            OK_Button.Size = new System.Drawing.Size(170, 50);
            OK_Button.TabIndex = 7;
            OK_Button.Text = @"&OK";
            OK_Button.UseVisualStyleBackColor = true;
            OK_Button.Click += OK_Button_Click;
            // 
            // Cancel_Button
            // 
            Cancel_Button.AutoSize = true;
            Cancel_Button.DialogResult = DialogResult.Cancel;
            Cancel_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            Cancel_Button.Location = new System.Drawing.Point(179, 269);
            Cancel_Button.Name = "Cancel_Button";
            Cancel_Button.Size = new System.Drawing.Size(170, 50);
            Cancel_Button.TabIndex = 8;
            Cancel_Button.Text = @"&Cancel";
            Cancel_Button.UseVisualStyleBackColor = true;
            Cancel_Button.Click += Cancel_Button_Click;
            // 
            // SelectInstance_Dialog
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            CancelButton = Cancel_Button;
            ClientSize = new System.Drawing.Size(176, 336);
            Controls.Add(Main_LayoutPanel);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SelectInstance_Dialog";
            Text = @"Select Instance";
            Shown += SelectInstance_Dialog_Shown;
            Main_LayoutPanel.ResumeLayout(false);
            Main_LayoutPanel.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
