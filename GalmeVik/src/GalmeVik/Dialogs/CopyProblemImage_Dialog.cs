/*
 * Shows a modal dialog where the user enters a folder for problem images and a problem
 * description. ShowDialog fills both text boxes from the caller's ref arguments, shows the form
 * through the base OIForm ShowDialog, and copies the edited text back only on OK. The browse
 * button starts the folder picker from the folder text already typed. OK closes the form only when
 * the folder holds non-blank text; otherwise a warning appears and the dialog stays open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriraTor.Primitives.Extensions;
using GalmeVik.Common;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Dialogs
{
    public class CopyProblemImage_Dialog : OIForm
    {
        private IContainer components;
        private TableLayoutPanel Main_TableLayoutPanel;
        private Label ProblemImageFolder_Label;
        private TextBox ProblemImageFolder_TextBox;
        private Button FolderBrowse_Button;
        private Label ProblemDescription_Label;
        private TextBox ProblemDescription_TextBox;
        private Button OK_Button;
        private Button Cancel_Button;
        private ToolTip Main_ToolTip;
        private FlowLayoutPanel Buttons_FlowLayoutPanel;

        public CopyProblemImage_Dialog()
        {
            // This must run before ShowDialog, which writes into the text boxes created here.
            InitializeComponent();
        }

        /// <summary>
        /// The caller's folder and description are written back only when the result is OK; on
        /// Cancel or any other result the ref arguments keep the values they came in with.
        /// </summary>
        public DialogResult ShowDialog(AppContext context, IWin32Window owner, ref string problem_image_folder, ref string problem_description)
        {
            // Set the title
            Text = ApplicationInstance.ApplicationName + " - Copy Problem Image";

            // Set the values from the supplied arguments
            ProblemImageFolder_TextBox.Text = problem_image_folder.NonNull();
            ProblemDescription_TextBox.Text = problem_description.NonNull();

            // Show the dialog
            DialogResult result = base.ShowDialog(context, owner);

            // Get the results
            if (result == DialogResult.OK)
            {
                // The folder is returned as typed, untrimmed, even though the check only required
                // some non-blank text.
                problem_image_folder = ProblemImageFolder_TextBox.Text.NonNull();
                problem_description = ProblemDescription_TextBox.Text.NonNull();
            }

            return result;
        }

        private void FolderBrowse_Button_Click(object sender, EventArgs e)
        {
            string selected_path;

            // Browse for the problem image folder
            if (OIFileDialog.BrowseForFolder(this, "Browse for problem image folder", ProblemImageFolder_TextBox.Text,
                out selected_path))
            {
                // If browsing is cancelled, the typed folder stays as it was.
                ProblemImageFolder_TextBox.Text = selected_path;
            }
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {

            // Check the folder has been filled in
            if (ProblemFolderIsFilledIn())
            {
                // OK_Button has no DialogResult of its own, so the form closes only here, after
                // the folder check passes.
                DialogResult = DialogResult.OK;
                Close();
            }

        }

        private void Cancel_Button_Click(object sender, EventArgs e)
        {
            // Cancel_Button also gets DialogResult.Cancel in InitializeComponent, so this repeats
            // that value; Close then ends the modal loop.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private bool ProblemFolderIsFilledIn()
        {
            // A folder made only of spaces counts as empty.
            if (ProblemImageFolder_TextBox.Text.Trim().Length > 0)
            {
                return true;
            }

            // The warning is owned by this dialog. Returning false leaves the form open so the
            // user can fix the folder.
            MessageBox.Show(this, "Select a problem image folder", "No Folder Selected", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        /// <summary>
        /// Here components holds only the tooltip. The child controls are disposed by base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid has three columns and five rows. Column 1 takes all extra width and row 3, the
        /// description, takes all extra height. Because the button panel flows right to left,
        /// Cancel, which is added first, sits at the far right.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            Main_TableLayoutPanel = new TableLayoutPanel();
            ProblemImageFolder_Label = new Label();
            ProblemImageFolder_TextBox = new TextBox();
            FolderBrowse_Button = new Button();
            ProblemDescription_Label = new Label();
            ProblemDescription_TextBox = new TextBox();
            Buttons_FlowLayoutPanel = new FlowLayoutPanel();
            Cancel_Button = new Button();
            OK_Button = new Button();
            Main_ToolTip = new ToolTip(components);
            Main_TableLayoutPanel.SuspendLayout();
            Buttons_FlowLayoutPanel.SuspendLayout();
            SuspendLayout();
            //
            // Main_TableLayoutPanel
            //
            Main_TableLayoutPanel.ColumnCount = 3;
            Main_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            Main_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            Main_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            Main_TableLayoutPanel.Controls.Add(ProblemImageFolder_Label, 0, 0);
            Main_TableLayoutPanel.Controls.Add(ProblemImageFolder_TextBox, 0, 1);
            Main_TableLayoutPanel.Controls.Add(FolderBrowse_Button, 2, 1);
            Main_TableLayoutPanel.Controls.Add(ProblemDescription_Label, 0, 2);
            Main_TableLayoutPanel.Controls.Add(ProblemDescription_TextBox, 0, 3);
            Main_TableLayoutPanel.Controls.Add(Buttons_FlowLayoutPanel, 0, 4);
            Main_TableLayoutPanel.Dock = DockStyle.Fill;
            Main_TableLayoutPanel.Location = new Point(0, 0);
            Main_TableLayoutPanel.Name = "Main_TableLayoutPanel";
            Main_TableLayoutPanel.RowCount = 5;
            Main_TableLayoutPanel.RowStyles.Add(new RowStyle());
            Main_TableLayoutPanel.RowStyles.Add(new RowStyle());
            Main_TableLayoutPanel.RowStyles.Add(new RowStyle());
            Main_TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            Main_TableLayoutPanel.RowStyles.Add(new RowStyle());
            Main_TableLayoutPanel.Size = new Size(516, 363);
            Main_TableLayoutPanel.TabIndex = 0;
            //
            // ProblemImageFolder_Label
            //
            ProblemImageFolder_Label.AutoSize = true;
            ProblemImageFolder_Label.Location = new Point(7, 7);
            ProblemImageFolder_Label.Margin = new Padding(7, 7, 3, 1);
            ProblemImageFolder_Label.Name = "ProblemImageFolder_Label";
            ProblemImageFolder_Label.Size = new Size(153, 15);
            ProblemImageFolder_Label.TabIndex = 0;
            ProblemImageFolder_Label.Text = "Folder for Problem Images";
            //
            // ProblemImageFolder_TextBox
            //
            Main_TableLayoutPanel.SetColumnSpan(ProblemImageFolder_TextBox, 2);
            ProblemImageFolder_TextBox.Dock = DockStyle.Fill;
            ProblemImageFolder_TextBox.Location = new Point(10, 28);
            ProblemImageFolder_TextBox.Margin = new Padding(10, 5, 3, 3);
            ProblemImageFolder_TextBox.Name = "ProblemImageFolder_TextBox";
            ProblemImageFolder_TextBox.Size = new Size(459, 21);
            ProblemImageFolder_TextBox.TabIndex = 1;
            Main_ToolTip.SetToolTip(ProblemImageFolder_TextBox, "Enter the folder to use for storing problem images");
            //
            // FolderBrowse_Button
            //
            FolderBrowse_Button.Anchor = AnchorStyles.Left;
            FolderBrowse_Button.AutoSize = true;
            FolderBrowse_Button.Location = new Point(472, 26);
            FolderBrowse_Button.Margin = new Padding(0, 3, 7, 3);
            FolderBrowse_Button.Name = "FolderBrowse_Button";
            FolderBrowse_Button.Size = new Size(37, 27);
            FolderBrowse_Button.TabIndex = 6;
            FolderBrowse_Button.Text = "...";
            Main_ToolTip.SetToolTip(FolderBrowse_Button, "Browse for the folder to use for storing problem images");
            FolderBrowse_Button.UseVisualStyleBackColor = true;
            FolderBrowse_Button.Click += FolderBrowse_Button_Click;
            //
            // ProblemDescription_Label
            //
            ProblemDescription_Label.AutoSize = true;
            ProblemDescription_Label.Location = new Point(7, 63);
            ProblemDescription_Label.Margin = new Padding(7, 7, 3, 0);
            ProblemDescription_Label.Name = "ProblemDescription_Label";
            ProblemDescription_Label.Size = new Size(119, 15);
            ProblemDescription_Label.TabIndex = 7;
            ProblemDescription_Label.Text = "Problem Description";
            //
            // ProblemDescription_TextBox
            //
            Main_TableLayoutPanel.SetColumnSpan(ProblemDescription_TextBox, 3);
            ProblemDescription_TextBox.Dock = DockStyle.Fill;
            ProblemDescription_TextBox.Location = new Point(9, 81);
            ProblemDescription_TextBox.Margin = new Padding(9, 3, 9, 3);
            ProblemDescription_TextBox.Multiline = true;
            ProblemDescription_TextBox.Name = "ProblemDescription_TextBox";
            ProblemDescription_TextBox.ScrollBars = ScrollBars.Vertical;
            ProblemDescription_TextBox.Size = new Size(498, 229);
            ProblemDescription_TextBox.TabIndex = 8;
            Main_ToolTip.SetToolTip(ProblemDescription_TextBox, "Enter a description of the problem.");
            //
            // Buttons_FlowLayoutPanel
            //
            Main_TableLayoutPanel.SetColumnSpan(Buttons_FlowLayoutPanel, 3);
            Buttons_FlowLayoutPanel.Controls.Add(Cancel_Button);
            Buttons_FlowLayoutPanel.Controls.Add(OK_Button);
            Buttons_FlowLayoutPanel.Dock = DockStyle.Fill;
            Buttons_FlowLayoutPanel.FlowDirection = FlowDirection.RightToLeft;
            Buttons_FlowLayoutPanel.Location = new Point(3, 316);
            Buttons_FlowLayoutPanel.Name = "Buttons_FlowLayoutPanel";
            Buttons_FlowLayoutPanel.Size = new Size(510, 44);
            Buttons_FlowLayoutPanel.TabIndex = 11;
            //
            // Cancel_Button
            //
            Cancel_Button.Anchor = AnchorStyles.Right;
            Cancel_Button.AutoSize = true;
            Cancel_Button.DialogResult = DialogResult.Cancel;
            Cancel_Button.Location = new Point(399, 6);
            Cancel_Button.Margin = new Padding(3, 6, 6, 6);
            Cancel_Button.Name = "Cancel_Button";
            Cancel_Button.Size = new Size(105, 35);
            Cancel_Button.TabIndex = 10;
            Cancel_Button.Text = "&Cancel";
            Cancel_Button.UseVisualStyleBackColor = true;
            Cancel_Button.Click += Cancel_Button_Click;
            //
            // OK_Button
            //
            OK_Button.Anchor = AnchorStyles.Right;
            OK_Button.AutoSize = true;
            OK_Button.Location = new Point(288, 6);
            OK_Button.Margin = new Padding(3, 6, 3, 6);
            OK_Button.Name = "OK_Button";
            OK_Button.Size = new Size(105, 35);
            OK_Button.TabIndex = 9;
            OK_Button.Text = "&OK";
            OK_Button.UseVisualStyleBackColor = true;
            OK_Button.Click += OK_Button_Click;
            //
            // CopyProblemImage_Dialog
            //
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(516, 363);
            Controls.Add(Main_TableLayoutPanel);
            Font = new Font("Microsoft Sans Serif", 9F);
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new Size(532, 401);
            Name = "CopyProblemImage_Dialog";
            Text = "Copy Problem Image";
            Main_TableLayoutPanel.ResumeLayout(false);
            Main_TableLayoutPanel.PerformLayout();
            Buttons_FlowLayoutPanel.ResumeLayout(false);
            Buttons_FlowLayoutPanel.PerformLayout();
            ResumeLayout(false);
        }
    }
}
