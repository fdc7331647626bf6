/*
 * Lets the user edit the notes text of one named object in a dialog. A caller uses the ShowDialog
 * overload that takes the notes by reference. That overload fills the title, group caption and
 * text box, then calls the inherited four-argument ShowDialog. It copies the edited text back only
 * when OK closed the dialog. The button handlers set that result, and the Shown handler puts the
 * caret at the start.
 */
using System;
using System.Windows.Forms;
using GalmeVik.Common;

namespace GalmeVik.Dialogs
{
    public class NotesEditor_Dialog : OIForm
    {
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel Main_TableLayoutPanel;
        private FlowLayoutPanel Buttons_FlowLayoutPanel;
        private Button OK_Button;
        private Button Cancel_Button;
        private GroupBox Notes_GroupBox;
        private TextBox Notes_TextBox;

        public NotesEditor_Dialog()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The caller's notes string is left unchanged for any result other than OK.
        /// </summary>
        public DialogResult ShowDialog(GalmeVik.Common.AppContext context, IWin32Window owner, String object_name, ref String notes)
        {
            Text = ApplicationInstance.ApplicationName + " - Notes Editor";
            Notes_GroupBox.Text = $"Edit Notes for {object_name}";
            Notes_TextBox.Text = notes;

            ShowDialog(context, owner, null, null);

            // Set the notes
            if (DialogResult == DialogResult.OK)
                notes = Notes_TextBox.Text;

            return DialogResult;
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void Cancel_Button_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void NotesEditor_Dialog_Shown(object sender, EventArgs e)
        {
            // Move the cursor to the start of the text and gives the text area focus.
            Notes_TextBox.Select(0, 0);
            Notes_TextBox.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The group caption set here is replaced by ShowDialog before the dialog appears.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NotesEditor_Dialog));
            this.Main_TableLayoutPanel = new TableLayoutPanel();
            this.Buttons_FlowLayoutPanel = new FlowLayoutPanel();
            this.OK_Button = new Button();
            this.Cancel_Button = new Button();
            this.Notes_GroupBox = new GroupBox();
            this.Notes_TextBox = new TextBox();
            this.Main_TableLayoutPanel.SuspendLayout();
            this.Buttons_FlowLayoutPanel.SuspendLayout();
            this.Notes_GroupBox.SuspendLayout();
            this.SuspendLayout();
            //
            // Main_TableLayoutPanel
            //
            this.Main_TableLayoutPanel.ColumnCount = 1;
            this.Main_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.Main_TableLayoutPanel.Controls.Add(this.Buttons_FlowLayoutPanel, 0, 1);
            this.Main_TableLayoutPanel.Controls.Add(this.Notes_GroupBox, 0, 0);
            this.Main_TableLayoutPanel.Dock = DockStyle.Fill;
            this.Main_TableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.Main_TableLayoutPanel.Name = "Main_TableLayoutPanel";
            this.Main_TableLayoutPanel.Padding = new Padding(3);
            this.Main_TableLayoutPanel.RowCount = 2;
            this.Main_TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.Main_TableLayoutPanel.RowStyles.Add(new RowStyle());
            this.Main_TableLayoutPanel.Size = new System.Drawing.Size(466, 261);
            this.Main_TableLayoutPanel.TabIndex = 0;
            //
            // Buttons_FlowLayoutPanel
            //
            this.Buttons_FlowLayoutPanel.Anchor = AnchorStyles.Right;
            this.Buttons_FlowLayoutPanel.AutoSize = true;
            this.Buttons_FlowLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Buttons_FlowLayoutPanel.Controls.Add(this.OK_Button);
            this.Buttons_FlowLayoutPanel.Controls.Add(this.Cancel_Button);
            this.Buttons_FlowLayoutPanel.Location = new System.Drawing.Point(268, 219);
            this.Buttons_FlowLayoutPanel.Name = "Buttons_FlowLayoutPanel";
            this.Buttons_FlowLayoutPanel.Size = new System.Drawing.Size(192, 36);
            this.Buttons_FlowLayoutPanel.TabIndex = 1;
            this.Buttons_FlowLayoutPanel.WrapContents = false;
            //
            // OK_Button
            //
            this.OK_Button.AutoSize = true;
            this.OK_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.OK_Button.Location = new System.Drawing.Point(3, 3);
            this.OK_Button.MinimumSize = new System.Drawing.Size(90, 30);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new System.Drawing.Size(90, 30);
            this.OK_Button.TabIndex = 0;
            this.OK_Button.Text = "&OK";
            this.OK_Button.UseVisualStyleBackColor = true;
            this.OK_Button.Click += new EventHandler(this.OK_Button_Click);
            //
            // Cancel_Button
            //
            this.Cancel_Button.AutoSize = true;
            this.Cancel_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Cancel_Button.Location = new System.Drawing.Point(99, 3);
            this.Cancel_Button.MinimumSize = new System.Drawing.Size(90, 30);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new System.Drawing.Size(90, 30);
            this.Cancel_Button.TabIndex = 1;
            this.Cancel_Button.Text = "&Cancel";
            this.Cancel_Button.UseVisualStyleBackColor = true;
            this.Cancel_Button.Click += new EventHandler(this.Cancel_Button_Click);
            //
            // Notes_GroupBox
            //
            this.Notes_GroupBox.Controls.Add(this.Notes_TextBox);
            this.Notes_GroupBox.Dock = DockStyle.Fill;
            this.Notes_GroupBox.Location = new System.Drawing.Point(6, 6);
            this.Notes_GroupBox.Name = "Notes_GroupBox";
            this.Notes_GroupBox.Padding = new Padding(6);
            this.Notes_GroupBox.Size = new System.Drawing.Size(454, 207);
            this.Notes_GroupBox.TabIndex = 0;
            this.Notes_GroupBox.TabStop = false;
            this.Notes_GroupBox.Text = "Enter Notes for {0}";
            //
            // Notes_TextBox
            //
            this.Notes_TextBox.AcceptsReturn = true;
            this.Notes_TextBox.AcceptsTab = true;
            this.Notes_TextBox.Dock = DockStyle.Fill;
            this.Notes_TextBox.Location = new System.Drawing.Point(6, 19);
            this.Notes_TextBox.Multiline = true;
            this.Notes_TextBox.Name = "Notes_TextBox";
            this.Notes_TextBox.Size = new System.Drawing.Size(442, 182);
            this.Notes_TextBox.TabIndex = 0;
            //
            // NotesEditor_Dialog
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(466, 261);
            this.Controls.Add(this.Main_TableLayoutPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "NotesEditor_Dialog";
            this.Text = "Notes";
            this.Shown += new EventHandler(this.NotesEditor_Dialog_Shown);
            this.Main_TableLayoutPanel.ResumeLayout(false);
            this.Main_TableLayoutPanel.PerformLayout();
            this.Buttons_FlowLayoutPanel.ResumeLayout(false);
            this.Buttons_FlowLayoutPanel.PerformLayout();
            this.Notes_GroupBox.ResumeLayout(false);
            this.Notes_GroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
