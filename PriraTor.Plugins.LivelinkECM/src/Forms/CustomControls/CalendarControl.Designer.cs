namespace PriraTor.Plugins.LivelinkECM.Forms.CustomControls
{
    partial class CalendarControl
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.Time_ComboBox = new System.Windows.Forms.ComboBox();
            this.Year_ComboBox = new System.Windows.Forms.ComboBox();
            this.Day_ComboBox = new System.Windows.Forms.ComboBox();
            this.Month_ComboBox = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.Time_ComboBox, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.Year_ComboBox, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.Day_ComboBox, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.Month_ComboBox, 0, 0);
            this.tableLayoutPanel1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(332, 25);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // Time_ComboBox
            // 
            this.Time_ComboBox.DropDownHeight = 150;
            this.Time_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Time_ComboBox.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Time_ComboBox.FormattingEnabled = true;
            this.Time_ComboBox.IntegralHeight = false;
            this.Time_ComboBox.Location = new System.Drawing.Point(236, 1);
            this.Time_ComboBox.Margin = new System.Windows.Forms.Padding(1);
            this.Time_ComboBox.Name = "Time_ComboBox";
            this.Time_ComboBox.Size = new System.Drawing.Size(95, 23);
            this.Time_ComboBox.TabIndex = 3;
            this.Time_ComboBox.SelectedIndexChanged += new System.EventHandler(this.Time_ComboBox_SelectedIndexChanged);
            // 
            // Year_ComboBox
            // 
            this.Year_ComboBox.DropDownHeight = 150;
            this.Year_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Year_ComboBox.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Year_ComboBox.FormattingEnabled = true;
            this.Year_ComboBox.IntegralHeight = false;
            this.Year_ComboBox.Location = new System.Drawing.Point(139, 1);
            this.Year_ComboBox.Margin = new System.Windows.Forms.Padding(1);
            this.Year_ComboBox.Name = "Year_ComboBox";
            this.Year_ComboBox.Size = new System.Drawing.Size(95, 23);
            this.Year_ComboBox.TabIndex = 2;
            this.Year_ComboBox.SelectedIndexChanged += new System.EventHandler(this.Year_ComboBox_SelectedIndexChanged);
            // 
            // Day_ComboBox
            // 
            this.Day_ComboBox.DropDownHeight = 150;
            this.Day_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Day_ComboBox.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Day_ComboBox.FormattingEnabled = true;
            this.Day_ComboBox.IntegralHeight = false;
            this.Day_ComboBox.Location = new System.Drawing.Point(96, 1);
            this.Day_ComboBox.Margin = new System.Windows.Forms.Padding(1);
            this.Day_ComboBox.MinimumSize = new System.Drawing.Size(41, 0);
            this.Day_ComboBox.Name = "Day_ComboBox";
            this.Day_ComboBox.Size = new System.Drawing.Size(41, 23);
            this.Day_ComboBox.TabIndex = 1;
            this.Day_ComboBox.SelectedIndexChanged += new System.EventHandler(this.Day_ComboBox_SelectedIndexChanged);
            // 
            // Month_ComboBox
            // 
            this.Month_ComboBox.DropDownHeight = 150;
            this.Month_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Month_ComboBox.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Month_ComboBox.FormattingEnabled = true;
            this.Month_ComboBox.IntegralHeight = false;
            this.Month_ComboBox.Location = new System.Drawing.Point(1, 1);
            this.Month_ComboBox.Margin = new System.Windows.Forms.Padding(1);
            this.Month_ComboBox.MinimumSize = new System.Drawing.Size(93, 0);
            this.Month_ComboBox.Name = "Month_ComboBox";
            this.Month_ComboBox.Size = new System.Drawing.Size(93, 23);
            this.Month_ComboBox.TabIndex = 0;
            this.Month_ComboBox.SelectedIndexChanged += new System.EventHandler(this.Month_ComboBox_SelectedIndexChanged);
            // 
            // CalendarControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "AttributeInputControl";
            this.Size = new System.Drawing.Size(338, 31);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ComboBox Time_ComboBox;
        private System.Windows.Forms.ComboBox Year_ComboBox;
        private System.Windows.Forms.ComboBox Day_ComboBox;
        private System.Windows.Forms.ComboBox Month_ComboBox;
    }
}
