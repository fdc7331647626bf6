using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalmeVik.Dialogs
{
    using DataGridView = System.Windows.Forms.DataGridView;
    partial class Results_Form
    {
        private IContainer components;
        private DataGridView Results_DataGridView;
        private FlowLayoutPanel Buttons_FlowLayoutPanel;
        private Button Close_Button;
        private Button Print_Button;
        private Label ConfidenceErrors_Label;
        private Label GroupValidationErrors_Label;
        private Label SeriousErrors_Label;
        private TableLayoutPanel Main_TableLayoutPanel;
        private Button Reload_Button;
        private ToolTip Main_ToolTip;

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
            components = new System.ComponentModel.Container();
            Results_DataGridView = new DataGridView();
            Buttons_FlowLayoutPanel = new FlowLayoutPanel();
            Close_Button = new Button();
            Print_Button = new Button();
            Reload_Button = new Button();
            ConfidenceErrors_Label = new Label();
            GroupValidationErrors_Label = new Label();
            SeriousErrors_Label = new Label();
            Main_TableLayoutPanel = new TableLayoutPanel();
            Main_ToolTip = new ToolTip(components);

            ((System.ComponentModel.ISupportInitialize)(Results_DataGridView)).BeginInit();
            Buttons_FlowLayoutPanel.SuspendLayout();
            Main_TableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Results_DataGridView
            // 
            Results_DataGridView.AllowUserToAddRows = false;
            Results_DataGridView.AllowUserToDeleteRows = false;
            Results_DataGridView.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            Results_DataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            Results_DataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            Main_TableLayoutPanel.SetColumnSpan(Results_DataGridView, 2);
            Results_DataGridView.EditMode = DataGridViewEditMode.EditProgrammatically;
            Results_DataGridView.Location = new Point(2, 2);
            Results_DataGridView.Margin = new Padding(2);
            Results_DataGridView.Name = "Results_DataGridView";
            Results_DataGridView.RowTemplate.Height = 24;
            Results_DataGridView.Size = new Size(480, 114);
            Results_DataGridView.TabIndex = 0;
            Results_DataGridView.MouseDown += new MouseEventHandler(Results_DataGridView_MouseDown);
            // 
            // Buttons_FlowLayoutPanel
            // 
            Buttons_FlowLayoutPanel.AutoSize = true;
            Buttons_FlowLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Buttons_FlowLayoutPanel.Controls.Add(Close_Button);
            Buttons_FlowLayoutPanel.Controls.Add(Print_Button);
            Buttons_FlowLayoutPanel.Controls.Add(Reload_Button);
            Buttons_FlowLayoutPanel.Dock = DockStyle.Bottom;
            Buttons_FlowLayoutPanel.FlowDirection = FlowDirection.RightToLeft;
            Buttons_FlowLayoutPanel.Location = new Point(182, 130);
            Buttons_FlowLayoutPanel.Margin = new Padding(2);
            Buttons_FlowLayoutPanel.Name = "Buttons_FlowLayoutPanel";
            Main_TableLayoutPanel.SetRowSpan(Buttons_FlowLayoutPanel, 3);
            Buttons_FlowLayoutPanel.Size = new Size(300, 34);
            Buttons_FlowLayoutPanel.TabIndex = 4;
            Buttons_FlowLayoutPanel.WrapContents = false;
            // 
            // Close_Button
            // 
            Close_Button.Anchor = AnchorStyles.Right;
            Close_Button.AutoSize = true;
            Close_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Close_Button.DialogResult = DialogResult.Cancel;
            Close_Button.Location = new Point(203, 2);
            Close_Button.Margin = new Padding(2);
            Close_Button.MinimumSize = new Size(95, 30);
            Close_Button.Name = "Close_Button";
            Close_Button.Size = new Size(95, 30);
            Close_Button.TabIndex = 2;
            Close_Button.Text = "&Close";
            Main_ToolTip.SetToolTip(Close_Button, "Close this window");
            Close_Button.UseVisualStyleBackColor = true;
            // 
            // Print_Button
            // 
            Print_Button.Anchor = AnchorStyles.Right;
            Print_Button.AutoSize = true;
            Print_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Print_Button.DialogResult = DialogResult.OK;
            Print_Button.Location = new Point(104, 2);
            Print_Button.Margin = new Padding(2);
            Print_Button.MinimumSize = new Size(95, 30);
            Print_Button.Name = "Print_Button";
            Print_Button.Size = new Size(95, 30);
            Print_Button.TabIndex = 1;
            Print_Button.Text = "&Print";
            Main_ToolTip.SetToolTip(Print_Button, "Print the results");
            Print_Button.UseVisualStyleBackColor = true;
            Print_Button.Click += new System.EventHandler(Print_Button_Click);
            // 
            // Reload_Button
            // 
            Reload_Button.Anchor = AnchorStyles.Right;
            Reload_Button.AutoSize = true;
            Reload_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Reload_Button.Location = new Point(5, 2);
            Reload_Button.Margin = new Padding(2);
            Reload_Button.MinimumSize = new Size(95, 30);
            Reload_Button.Name = "Reload_Button";
            Reload_Button.Size = new Size(95, 30);
            Reload_Button.TabIndex = 0;
            Reload_Button.Text = "&Reload";
            Main_ToolTip.SetToolTip(Reload_Button, "Reload the original results to the grid");
            Reload_Button.UseVisualStyleBackColor = true;
            Reload_Button.Click += new System.EventHandler(Reload_Button_Click);
            // 
            // ConfidenceErrors_Label
            // 
            ConfidenceErrors_Label.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            ConfidenceErrors_Label.AutoSize = true;
            ConfidenceErrors_Label.BackColor = Color.Yellow;
            ConfidenceErrors_Label.Location = new Point(2, 118);
            ConfidenceErrors_Label.Margin = new Padding(2, 0, 2, 0);
            ConfidenceErrors_Label.MinimumSize = new Size(176, 16);
            ConfidenceErrors_Label.Name = "ConfidenceErrors_Label";
            ConfidenceErrors_Label.Size = new Size(176, 16);
            ConfidenceErrors_Label.TabIndex = 1;
            ConfidenceErrors_Label.Text = "Recognition Confidence Errors";
            ConfidenceErrors_Label.Visible = false;
            // 
            // GroupValidationErrors_Label
            // 
            GroupValidationErrors_Label.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            GroupValidationErrors_Label.AutoSize = true;
            GroupValidationErrors_Label.BackColor = Color.FromArgb(255, 128, 0);
            GroupValidationErrors_Label.Location = new Point(2, 134);
            GroupValidationErrors_Label.Margin = new Padding(2, 0, 2, 0);
            GroupValidationErrors_Label.MinimumSize = new Size(176, 16);
            GroupValidationErrors_Label.Name = "GroupValidationErrors_Label";
            GroupValidationErrors_Label.Size = new Size(176, 16);
            GroupValidationErrors_Label.TabIndex = 2;
            GroupValidationErrors_Label.Text = "Group Validation Errors";
            GroupValidationErrors_Label.Visible = false;
            // 
            // SeriousErrors_Label
            // 
            SeriousErrors_Label.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            SeriousErrors_Label.AutoSize = true;
            SeriousErrors_Label.BackColor = Color.Red;
            SeriousErrors_Label.Location = new Point(2, 150);
            SeriousErrors_Label.Margin = new Padding(2, 0, 2, 0);
            SeriousErrors_Label.MinimumSize = new Size(176, 16);
            SeriousErrors_Label.Name = "SeriousErrors_Label";
            SeriousErrors_Label.Size = new Size(176, 16);
            SeriousErrors_Label.TabIndex = 3;
            SeriousErrors_Label.Text = "Detected Serious Errors";
            SeriousErrors_Label.Visible = false;
            // 
            // Main_TableLayoutPanel
            // 
            Main_TableLayoutPanel.AutoSize = true;
            Main_TableLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Main_TableLayoutPanel.ColumnCount = 2;
            Main_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            Main_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            Main_TableLayoutPanel.Controls.Add(Results_DataGridView, 0, 0);
            Main_TableLayoutPanel.Controls.Add(SeriousErrors_Label, 0, 3);
            Main_TableLayoutPanel.Controls.Add(ConfidenceErrors_Label, 0, 1);
            Main_TableLayoutPanel.Controls.Add(GroupValidationErrors_Label, 0, 2);
            Main_TableLayoutPanel.Controls.Add(Buttons_FlowLayoutPanel, 1, 1);
            Main_TableLayoutPanel.Dock = DockStyle.Fill;
            Main_TableLayoutPanel.Location = new Point(0, 0);
            Main_TableLayoutPanel.Name = "Main_TableLayoutPanel";
            Main_TableLayoutPanel.RowCount = 4;
            Main_TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            Main_TableLayoutPanel.RowStyles.Add(new RowStyle());
            Main_TableLayoutPanel.RowStyles.Add(new RowStyle());
            Main_TableLayoutPanel.RowStyles.Add(new RowStyle());
            Main_TableLayoutPanel.Size = new Size(484, 166);
            Main_TableLayoutPanel.TabIndex = 0;
            // 
            // Results_Form
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(484, 166);
            Controls.Add(Main_TableLayoutPanel);
            Font = new Font("Microsoft Sans Serif", 9F);
            Margin = new Padding(2);
            MinimumSize = new Size(500, 204);
            Name = "Results_Form";
            Text = "Results";

            ((System.ComponentModel.ISupportInitialize)(Results_DataGridView)).EndInit();
            Buttons_FlowLayoutPanel.ResumeLayout(false);
            Buttons_FlowLayoutPanel.PerformLayout();
            Main_TableLayoutPanel.ResumeLayout(false);
            Main_TableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
