namespace GalmeVik.Dialogs
{
    public partial class JobButtons_Form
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
            this.components = new System.ComponentModel.Container();
            this.PrevPage_Button = new System.Windows.Forms.Button();
            this.NextPage_Button = new System.Windows.Forms.Button();
            this.PageNumber_Box = new System.Windows.Forms.TextBox();
            this.MainMenu_Button = new System.Windows.Forms.Button();
            this.Assign_Button = new System.Windows.Forms.Button();
            this.tooltip = new System.Windows.Forms.ToolTip(this.components);
            this.BackgroundColourPicker_Label = new System.Windows.Forms.Label();
            this.CommonHeaderLogo_Label = new System.Windows.Forms.Label();
            this.CommonHeaderLogo_ComboBox = new System.Windows.Forms.ComboBox();
            this.ClearPage_Button = new System.Windows.Forms.Button();
            this.CommonHeaderLogo_PictureBox = new System.Windows.Forms.PictureBox();
            this.Buttons_Table = new System.Windows.Forms.TableLayoutPanel();
            this.Logo_Panel = new System.Windows.Forms.Panel();
            this.Background_ColourPicker = new PriraTor.Controls.SimpleColourPicker();
            this.Title_Panel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.CommonHeaderLogo_PictureBox)).BeginInit();
            this.Logo_Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // PrevPage_Button
            // 
            this.PrevPage_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.PrevPage_Button.AutoSize = true;
            this.PrevPage_Button.Location = new System.Drawing.Point(425, 516);
            this.PrevPage_Button.Name = "PrevPage_Button";
            this.PrevPage_Button.Size = new System.Drawing.Size(87, 36);
            this.PrevPage_Button.TabIndex = 0;
            this.PrevPage_Button.Text = "<";
            this.PrevPage_Button.UseVisualStyleBackColor = true;
            this.PrevPage_Button.Click += new System.EventHandler(this.PrevPage_Button_Click);
            // 
            // NextPage_Button
            // 
            this.NextPage_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.NextPage_Button.AutoSize = true;
            this.NextPage_Button.Location = new System.Drawing.Point(579, 516);
            this.NextPage_Button.Name = "NextPage_Button";
            this.NextPage_Button.Size = new System.Drawing.Size(87, 36);
            this.NextPage_Button.TabIndex = 1;
            this.NextPage_Button.Text = ">";
            this.NextPage_Button.UseVisualStyleBackColor = true;
            this.NextPage_Button.Click += new System.EventHandler(this.NextPage_Button_Click);
            // 
            // PageNumber_Box
            // 
            this.PageNumber_Box.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.PageNumber_Box.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PageNumber_Box.Location = new System.Drawing.Point(520, 516);
            this.PageNumber_Box.Name = "PageNumber_Box";
            this.PageNumber_Box.Size = new System.Drawing.Size(51, 31);
            this.PageNumber_Box.TabIndex = 2;
            this.PageNumber_Box.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PageNumber_Box.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PageNumber_Box_KeyPress);
            // 
            // MainMenu_Button
            // 
            this.MainMenu_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.MainMenu_Button.AutoSize = true;
            this.MainMenu_Button.Location = new System.Drawing.Point(673, 516);
            this.MainMenu_Button.Name = "MainMenu_Button";
            this.MainMenu_Button.Size = new System.Drawing.Size(87, 36);
            this.MainMenu_Button.TabIndex = 3;
            this.MainMenu_Button.Text = "&Main Menu";
            this.MainMenu_Button.UseVisualStyleBackColor = true;
            this.MainMenu_Button.Click += new System.EventHandler(this.MainMenu_Button_Click);
            // 
            // Assign_Button
            // 
            this.Assign_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Assign_Button.AutoSize = true;
            this.Assign_Button.Location = new System.Drawing.Point(48, 516);
            this.Assign_Button.Name = "Assign_Button";
            this.Assign_Button.Size = new System.Drawing.Size(87, 36);
            this.Assign_Button.TabIndex = 4;
            this.Assign_Button.Text = "&Assign";
            this.Assign_Button.UseVisualStyleBackColor = true;
            this.Assign_Button.Click += new System.EventHandler(this.Assign_Button_Click);
            // 
            // BackgroundColourPicker_Label
            // 
            this.BackgroundColourPicker_Label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BackgroundColourPicker_Label.AutoSize = true;
            this.BackgroundColourPicker_Label.Location = new System.Drawing.Point(159, 526);
            this.BackgroundColourPicker_Label.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.BackgroundColourPicker_Label.Name = "BackgroundColourPicker_Label";
            this.BackgroundColourPicker_Label.Size = new System.Drawing.Size(110, 15);
            this.BackgroundColourPicker_Label.TabIndex = 8;
            this.BackgroundColourPicker_Label.Text = "Background colour";
            this.tooltip.SetToolTip(this.BackgroundColourPicker_Label, "The background colour is set per-page.");
            this.BackgroundColourPicker_Label.Visible = false;
            // 
            // CommonHeaderLogo_Label
            // 
            this.CommonHeaderLogo_Label.AutoSize = true;
            this.CommonHeaderLogo_Label.Location = new System.Drawing.Point(47, 8);
            this.CommonHeaderLogo_Label.Name = "CommonHeaderLogo_Label";
            this.CommonHeaderLogo_Label.Size = new System.Drawing.Size(86, 15);
            this.CommonHeaderLogo_Label.TabIndex = 11;
            this.CommonHeaderLogo_Label.Text = "Header image";
            this.tooltip.SetToolTip(this.CommonHeaderLogo_Label, "The header image will be shown at the top of every page. If set, it overrides any column images.");
            this.CommonHeaderLogo_Label.Visible = false;
            // 
            // CommonHeaderLogo_ComboBox
            // 
            this.CommonHeaderLogo_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CommonHeaderLogo_ComboBox.FormattingEnabled = true;
            this.CommonHeaderLogo_ComboBox.Location = new System.Drawing.Point(159, 5);
            this.CommonHeaderLogo_ComboBox.Margin = new System.Windows.Forms.Padding(2);
            this.CommonHeaderLogo_ComboBox.Name = "CommonHeaderLogo_ComboBox";
            this.CommonHeaderLogo_ComboBox.Size = new System.Drawing.Size(221, 23);
            this.CommonHeaderLogo_ComboBox.TabIndex = 10;
            this.tooltip.SetToolTip(this.CommonHeaderLogo_ComboBox, "The header image will be shown at the top of every page. If set, it overrides any column images.");
            this.CommonHeaderLogo_ComboBox.Visible = false;
            this.CommonHeaderLogo_ComboBox.SelectedIndexChanged += new System.EventHandler(this.PageLogo_ComboBox_SelectedIndexChanged);
            // 
            // ClearPage_Button
            // 
            this.ClearPage_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ClearPage_Button.AutoSize = true;
            this.ClearPage_Button.Location = new System.Drawing.Point(349, 516);
            this.ClearPage_Button.Name = "ClearPage_Button";
            this.ClearPage_Button.Size = new System.Drawing.Size(98, 36);
            this.ClearPage_Button.TabIndex = 12;
            this.ClearPage_Button.Text = "Clear Page";
            this.tooltip.SetToolTip(this.ClearPage_Button, "Clear all assignments, colours and icons from this page.");
            this.ClearPage_Button.UseVisualStyleBackColor = true;
            this.ClearPage_Button.Click += new System.EventHandler(this.ClearPage_Button_Click);
            // 
            // CommonHeaderLogo_PictureBox
            // 
            this.CommonHeaderLogo_PictureBox.Location = new System.Drawing.Point(0, 0);
            this.CommonHeaderLogo_PictureBox.Margin = new System.Windows.Forms.Padding(2);
            this.CommonHeaderLogo_PictureBox.Name = "CommonHeaderLogo_PictureBox";
            this.CommonHeaderLogo_PictureBox.Size = new System.Drawing.Size(909, 92);
            this.CommonHeaderLogo_PictureBox.TabIndex = 6;
            this.CommonHeaderLogo_PictureBox.TabStop = false;
            // 
            // Buttons_Table
            // 
            this.Buttons_Table.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Buttons_Table.ColumnCount = 2;
            this.Buttons_Table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Buttons_Table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Buttons_Table.Location = new System.Drawing.Point(14, 192);
            this.Buttons_Table.Name = "Buttons_Table";
            this.Buttons_Table.RowCount = 1;
            this.Buttons_Table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Buttons_Table.Size = new System.Drawing.Size(774, 301);
            this.Buttons_Table.TabIndex = 13;
            // 
            // Logo_Panel
            // 
            this.Logo_Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Logo_Panel.Controls.Add(this.CommonHeaderLogo_Label);
            this.Logo_Panel.Controls.Add(this.CommonHeaderLogo_ComboBox);
            this.Logo_Panel.Controls.Add(this.CommonHeaderLogo_PictureBox);
            this.Logo_Panel.Location = new System.Drawing.Point(3, 2);
            this.Logo_Panel.Name = "Logo_Panel";
            this.Logo_Panel.Size = new System.Drawing.Size(796, 92);
            this.Logo_Panel.TabIndex = 14;
            // 
            // Background_ColourPicker
            // 
            this.Background_ColourPicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Background_ColourPicker.Colours = new System.Collections.Generic.List<string>();
            this.Background_ColourPicker.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Background_ColourPicker.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Background_ColourPicker.FormattingEnabled = true;
            this.Background_ColourPicker.ID = -1;
            this.Background_ColourPicker.ItemHeight = 18;
            this.Background_ColourPicker.Items.AddRange(new object[] {
            "(None)",
            "(None)",
            "(None)",
            "(None)",
            "(None)",
            "(None)",
            "(None)",
            "(None)",
            "(None)",
            "(None)",
            "(None)",
            "(None)",
            "(None)",
            "(None)",
            "(None)"});
            this.Background_ColourPicker.Location = new System.Drawing.Point(278, 521);
            this.Background_ColourPicker.Margin = new System.Windows.Forms.Padding(2);
            this.Background_ColourPicker.Name = "Background_ColourPicker";
            this.Background_ColourPicker.SelectedColour = System.Drawing.Color.Empty;
            this.Background_ColourPicker.Size = new System.Drawing.Size(48, 24);
            this.Background_ColourPicker.TabIndex = 9;
            this.Background_ColourPicker.Visible = false;
            // 
            // Title_Panel
            // 
            this.Title_Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Title_Panel.Location = new System.Drawing.Point(3, 103);
            this.Title_Panel.Name = "Title_Panel";
            this.Title_Panel.Size = new System.Drawing.Size(796, 57);
            this.Title_Panel.TabIndex = 15;
            // 
            // JobButtons_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(802, 590);
            this.Controls.Add(this.Title_Panel);
            this.Controls.Add(this.Logo_Panel);
            this.Controls.Add(this.Buttons_Table);
            this.Controls.Add(this.ClearPage_Button);
            this.Controls.Add(this.Background_ColourPicker);
            this.Controls.Add(this.BackgroundColourPicker_Label);
            this.Controls.Add(this.Assign_Button);
            this.Controls.Add(this.MainMenu_Button);
            this.Controls.Add(this.PageNumber_Box);
            this.Controls.Add(this.NextPage_Button);
            this.Controls.Add(this.PrevPage_Button);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(742, 544);
            this.Name = "JobButtons_Form";
            this.Text = "PriraTor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.JobButtons_Form_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.JobButtons_Form_FormClosed);
            this.Load += new System.EventHandler(this.JobButtons_Form_Load);
            this.Shown += new System.EventHandler(this.JobButtons_Form_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.JobButtons_Form_KeyDown);
            this.Resize += new System.EventHandler(this.JobButtons_Form_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.CommonHeaderLogo_PictureBox)).EndInit();
            this.Logo_Panel.ResumeLayout(false);
            this.Logo_Panel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button PrevPage_Button;
        private System.Windows.Forms.Button NextPage_Button;
        private System.Windows.Forms.TextBox PageNumber_Box;
        private System.Windows.Forms.Button MainMenu_Button;
        private System.Windows.Forms.Button Assign_Button;
        private System.Windows.Forms.ToolTip tooltip;
        private System.Windows.Forms.PictureBox CommonHeaderLogo_PictureBox;
        private System.Windows.Forms.Label BackgroundColourPicker_Label;
        private PriraTor.Controls.SimpleColourPicker Background_ColourPicker;
        private System.Windows.Forms.ComboBox CommonHeaderLogo_ComboBox;
        private System.Windows.Forms.Label CommonHeaderLogo_Label;
        private System.Windows.Forms.Button ClearPage_Button;
        private System.Windows.Forms.TableLayoutPanel Buttons_Table;
        private System.Windows.Forms.Panel Logo_Panel;
        private System.Windows.Forms.Panel Title_Panel;
    }
}
