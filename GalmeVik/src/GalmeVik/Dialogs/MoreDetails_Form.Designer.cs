using System.Windows.Forms;

namespace GalmeVik.Dialogs
{
    using DataGridView = System.Windows.Forms.DataGridView;
    partial class MoreDetails_Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DataGridView Details_Grid;
        private Button Close_Button;
        private Button Print_Button;
        private TableLayoutPanel Main_TableLayoutPanel;
        private FlowLayoutPanel Buttons_FlowLayoutPanel;

        private void InitializeComponent()
        {
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.Details_Grid = new System.Windows.Forms.DataGridView();
            this.Close_Button = new System.Windows.Forms.Button();
            this.Print_Button = new System.Windows.Forms.Button();
            this.Main_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.Buttons_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.Details_Grid)).BeginInit();
            this.Main_TableLayoutPanel.SuspendLayout();
            this.Buttons_FlowLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Details_Grid
            // 
            this.Details_Grid.AllowUserToAddRows = false;
            this.Details_Grid.AllowUserToDeleteRows = false;
            this.Details_Grid.AllowUserToResizeColumns = false;
            this.Details_Grid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.GhostWhite;
            this.Details_Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Details_Grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCellsExceptHeader;
            this.Details_Grid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.Details_Grid.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.Details_Grid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Details_Grid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.Details_Grid.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.Details_Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Details_Grid.ColumnHeadersVisible = false;
            this.Details_Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Details_Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.Details_Grid.Location = new System.Drawing.Point(3, 3);
            this.Details_Grid.MultiSelect = false;
            this.Details_Grid.Name = "Details_Grid";
            this.Details_Grid.ReadOnly = true;
            this.Details_Grid.RowHeadersVisible = false;
            this.Details_Grid.RowTemplate.Height = 24;
            this.Details_Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Details_Grid.Size = new System.Drawing.Size(478, 315);
            this.Details_Grid.TabIndex = 0;
            // 
            // Close_Button
            // 
            this.Close_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Close_Button.AutoSize = true;
            this.Close_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Close_Button.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close_Button.Location = new System.Drawing.Point(381, 2);
            this.Close_Button.Margin = new System.Windows.Forms.Padding(2);
            this.Close_Button.MinimumSize = new System.Drawing.Size(95, 30);
            this.Close_Button.Name = "Close_Button";
            this.Close_Button.Size = new System.Drawing.Size(95, 30);
            this.Close_Button.TabIndex = 2;
            this.Close_Button.Text = "&Close";
            this.Close_Button.UseVisualStyleBackColor = true;
            // 
            // Print_Button
            // 
            this.Print_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Print_Button.AutoSize = true;
            this.Print_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Print_Button.Location = new System.Drawing.Point(282, 2);
            this.Print_Button.Margin = new System.Windows.Forms.Padding(2);
            this.Print_Button.MinimumSize = new System.Drawing.Size(95, 30);
            this.Print_Button.Name = "Print_Button";
            this.Print_Button.Size = new System.Drawing.Size(95, 30);
            this.Print_Button.TabIndex = 3;
            this.Print_Button.Text = "&Print";
            this.Print_Button.UseVisualStyleBackColor = true;
            this.Print_Button.Click += new System.EventHandler(this.Print_Button_Click);
            // 
            // Main_TableLayoutPanel
            // 
            this.Main_TableLayoutPanel.AutoSize = true;
            this.Main_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Main_TableLayoutPanel.ColumnCount = 1;
            this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Main_TableLayoutPanel.Controls.Add(this.Buttons_FlowLayoutPanel, 0, 1);
            this.Main_TableLayoutPanel.Controls.Add(this.Details_Grid, 0, 0);
            this.Main_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Main_TableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.Main_TableLayoutPanel.Name = "Main_TableLayoutPanel";
            this.Main_TableLayoutPanel.RowCount = 2;
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Main_TableLayoutPanel.Size = new System.Drawing.Size(484, 361);
            this.Main_TableLayoutPanel.TabIndex = 4;
            // 
            // Buttons_FlowLayoutPanel
            // 
            this.Buttons_FlowLayoutPanel.AutoSize = true;
            this.Buttons_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Buttons_FlowLayoutPanel.Controls.Add(this.Close_Button);
            this.Buttons_FlowLayoutPanel.Controls.Add(this.Print_Button);
            this.Buttons_FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Buttons_FlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.Buttons_FlowLayoutPanel.Location = new System.Drawing.Point(3, 324);
            this.Buttons_FlowLayoutPanel.Name = "Buttons_FlowLayoutPanel";
            this.Buttons_FlowLayoutPanel.Size = new System.Drawing.Size(478, 34);
            this.Buttons_FlowLayoutPanel.TabIndex = 0;
            this.Buttons_FlowLayoutPanel.WrapContents = false;
            // 
            // MoreDetails_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(484, 361);
            this.Controls.Add(this.Main_TableLayoutPanel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinimumSize = new System.Drawing.Size(500, 350);
            this.Name = "MoreDetails_Form";
            this.Text = "MoreDetails_Form";
            ((System.ComponentModel.ISupportInitialize)(this.Details_Grid)).EndInit();
            this.Main_TableLayoutPanel.ResumeLayout(false);
            this.Main_TableLayoutPanel.PerformLayout();
            this.Buttons_FlowLayoutPanel.ResumeLayout(false);
            this.Buttons_FlowLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
