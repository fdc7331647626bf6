/*
 * Lets the user pick an object type and some counts, then calls the matching append method on a
 * builder supplied by the caller each time Add is pressed. ShowDialog stores the builder and opens
 * the form modally. Load fills the type list and selects the first item, which runs the enable
 * handler. That handler enables only the inputs a type uses, and Add reads exactly those inputs,
 * so the two switches must stay in step. The builder is the only shared state, and it changes
 * while the dialog is open, not when it closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriraTor.Connectors.RaisersEdge.Client;
using PriraTor.Connectors.RaisersEdge.Client.Actions;

namespace PriraTor.Connectors.RaisersEdge.Forms
{
    /// <summary>
    /// Dialog that appends upload field definitions to the builder passed to ShowDialog. Add can be
    /// pressed any number of times, and each press appends again. OK and Cancel only set the
    /// result, so anything already appended is kept either way.
    /// </summary>
    internal class GenerateUploadFields_Form
        : Form
    {
        /// <summary>
        /// These strings are both the combo box items and the switch keys in both handlers, so a
        /// rename must stay exact in all three places.
        /// </summary>
        const string ACTION = "Action";
        const string ADDRESS = "Address";
        const string ALIAS = "Alias";
        const string APPEAL = "Appeal";
        const string CONSTITUENT = "Constituent";
        const string CONSTITUENT_CODE = "Constituent Code";
        const string PREFERRED_ADDRESS = "Preferred Address";

        /// <summary>
        /// Set on each ShowDialog(builder) call and never cleared, so after the dialog closes the
        /// field still refers to the caller's builder.
        /// </summary>
        private IConstituentFieldsBuilder _builder;

        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private IContainer components;
        private Label ObjectType_Label;
        private ComboBox ObjectType_ComboBox;
        private Label AttributesCount_Label;
        private NumericUpDown AttributesCount_NumericUpDown;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel2;
        private GroupBox groupBox2;
        private TableLayoutPanel tableLayoutPanel1;
        private Button Add_Button;
        private Button Cancel_Button;
        private TableLayoutPanel tableLayoutPanel3;
        private Label NotesCount_Label;
        private Label PhonesCount_Label;
        private Label RemindeesCount_Label;
        private NumericUpDown NotesCount_NumericUpDown;
        private NumericUpDown PhonesCount_NumericUpDown;
        private NumericUpDown RemindeesCount_NumericUpDown;
        /// <summary>
        /// Shared by every type that takes an object number. Switching types changes only Enabled,
        /// never Value, so a number typed for one type is reused when another type enables this box
        /// again.
        /// </summary>
        private NumericUpDown ObjectNumber_NumericUpDown;
        private Label ObjectNumber_Label;
        private Button OK_Button;

        /// <summary>
        /// Builds the controls only. The type list stays empty until Load runs.
        /// </summary>
        public GenerateUploadFields_Form()
            => InitializeComponent();

        private void GenerateUploadFields_Form_Load(object sender, EventArgs e)
        {
            ObjectType_ComboBox.Items.AddRange(new object[]
            {
                ACTION,
                ADDRESS,
                ALIAS,
                APPEAL,
                CONSTITUENT,
                CONSTITUENT_CODE,
                PREFERRED_ADDRESS
            });

            // Must follow AddRange. Setting the index raises SelectedIndexChanged, which applies
            // the enable rules. Without it, every input stays enabled and Text is empty, so Add
            // matches no case and appends nothing.
            ObjectType_ComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Add uses _builder without a null check, so the dialog must be opened through this
        /// overload with a builder.
        /// </summary>
        public DialogResult ShowDialog(IConstituentFieldsBuilder builder)
        {
            _builder = builder;
            // Blocks until the form closes. Every Add pressed in the meantime has already changed
            // the builder by the time this returns.
            return base.ShowDialog();
        }

        private void ObjectType_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // All flags start false on each change, so inputs enabled for the previous type are
            // turned off unless the new case sets them again. The explicit false assignments below
            // only restate this.
            bool objectNumberActive = false;
            bool attributesCountActive = false;
            bool notesCountActive = false;
            bool phonesCountActive = false;
            bool remindeesCountActive = false;

            // The enabled inputs for each type must match the arguments passed for that type in
            // Add_Button_Click, or the user edits values that are never used.
            switch (ObjectType_ComboBox.Text)
            {
                // Action is the only type that uses the remindees count, and it leaves phones
                // disabled.
                case ACTION:
                    objectNumberActive = true;
                    attributesCountActive = true;
                    notesCountActive = true;
                    remindeesCountActive = true;
                    break;
                case ADDRESS:
                    objectNumberActive = true;
                    attributesCountActive = true;
                    notesCountActive = false;
                    phonesCountActive = true;
                    break;
                case ALIAS:
                    objectNumberActive = true;
                    break;
                case APPEAL:
                    objectNumberActive = true;
                    break;
                // Constituent and Preferred Address enable no object number, matching their append
                // calls, which receive only counts.
                case CONSTITUENT:
                    objectNumberActive = false;
                    attributesCountActive = true;
                    notesCountActive = true;
                    break;
                case CONSTITUENT_CODE:
                    objectNumberActive = true;
                    break;
                case PREFERRED_ADDRESS:
                    objectNumberActive = false;
                    attributesCountActive = true;
                    notesCountActive = false;
                    phonesCountActive = true;
                    break;
            }

            // Each label follows its box, so greyed text marks an input that Add will not read.
            ObjectNumber_Label.Enabled = objectNumberActive;
            ObjectNumber_NumericUpDown.Enabled = objectNumberActive;

            AttributesCount_Label.Enabled = attributesCountActive;
            AttributesCount_NumericUpDown.Enabled = attributesCountActive;

            NotesCount_Label.Enabled = notesCountActive;
            NotesCount_NumericUpDown.Enabled = notesCountActive;

            PhonesCount_Label.Enabled = phonesCountActive;
            PhonesCount_NumericUpDown.Enabled = phonesCountActive;

            RemindeesCount_Label.Enabled = remindeesCountActive;
            RemindeesCount_NumericUpDown.Enabled = remindeesCountActive;
        }

        private void Add_Button_Click(object sender, EventArgs e)
        {
            // Text is an exact item because the list is DropDownList. Each case passes only the
            // inputs enabled for its type, so values left in disabled boxes are ignored.
            switch (ObjectType_ComboBox.Text)
            {
                case ACTION:
                    // Each box holds whole numbers from 0 to 1000 (default Minimum and
                    // DecimalPlaces, Maximum 1000), so the int cast never truncates or overflows.
                    _builder.AppendActionFields(
                        (int)ObjectNumber_NumericUpDown.Value,
                        (int)AttributesCount_NumericUpDown.Value,
                        (int)NotesCount_NumericUpDown.Value,
                        (int)RemindeesCount_NumericUpDown.Value);
                    break;
                // Example: Address with object number 2, attributes 3 and phones 1 calls
                // AppendAddressFields(2, 3, 1). Any notes or remindees values stay untouched in
                // their disabled boxes.
                case ADDRESS:
                    _builder.AppendAddressFields(
                        (int)ObjectNumber_NumericUpDown.Value,
                        (int)AttributesCount_NumericUpDown.Value,
                        (int)PhonesCount_NumericUpDown.Value);
                    break;
                case ALIAS:
                    _builder.AppendAliasFields(
                        (int)ObjectNumber_NumericUpDown.Value);
                    break;
                case APPEAL:
                    _builder.AppendAppealFields(
                        (int)ObjectNumber_NumericUpDown.Value);
                    break;
                case CONSTITUENT:
                    _builder.AppendConstituentFields(
                        (int)AttributesCount_NumericUpDown.Value,
                        (int)NotesCount_NumericUpDown.Value);
                    break;
                case CONSTITUENT_CODE:
                    _builder.AppendConstituentCodeFields(
                        (int)ObjectNumber_NumericUpDown.Value);
                    break;
                case PREFERRED_ADDRESS:
                    _builder.AppendPreferredAddressFields(
                        (int)AttributesCount_NumericUpDown.Value,
                        (int)PhonesCount_NumericUpDown.Value);
                    break;
            }
        }

        /// <summary>
        /// Leaves the builder as it is. The caller sees OK as the return value of ShowDialog.
        /// </summary>
        private void OK_Button_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Does not undo earlier Add presses. Only the returned result differs from OK.
        /// </summary>
        private void Cancel_Button_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Base disposal also disposes the child controls added to Controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every NumericUpDown gets Maximum 1000 here. BeginInit and SuspendLayout wrap the
        /// property settings, so values and layout are applied at the matching EndInit and
        /// ResumeLayout calls. The Load handler is wired here, which is why the item list and the
        /// first selection appear only when the form is shown.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GenerateUploadFields_Form));
            this.ObjectType_Label = new Label();
            this.ObjectType_ComboBox = new ComboBox();
            this.AttributesCount_Label = new Label();
            this.AttributesCount_NumericUpDown = new NumericUpDown();
            this.groupBox1 = new GroupBox();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.NotesCount_Label = new Label();
            this.PhonesCount_Label = new Label();
            this.RemindeesCount_Label = new Label();
            this.NotesCount_NumericUpDown = new NumericUpDown();
            this.PhonesCount_NumericUpDown = new NumericUpDown();
            this.RemindeesCount_NumericUpDown = new NumericUpDown();
            this.groupBox2 = new GroupBox();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.ObjectNumber_NumericUpDown = new NumericUpDown();
            this.ObjectNumber_Label = new Label();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.Cancel_Button = new Button();
            this.OK_Button = new Button();
            this.Add_Button = new Button();
            ((ISupportInitialize)this.AttributesCount_NumericUpDown).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((ISupportInitialize)this.NotesCount_NumericUpDown).BeginInit();
            ((ISupportInitialize)this.PhonesCount_NumericUpDown).BeginInit();
            ((ISupportInitialize)this.RemindeesCount_NumericUpDown).BeginInit();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)this.ObjectNumber_NumericUpDown).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            //
            // ObjectType_Label
            //
            this.ObjectType_Label.Anchor = AnchorStyles.Left;
            this.ObjectType_Label.AutoSize = true;
            this.ObjectType_Label.Location = new Point(3, 7);
            this.ObjectType_Label.Name = "ObjectType_Label";
            this.ObjectType_Label.Size = new Size(65, 13);
            this.ObjectType_Label.TabIndex = 0;
            this.ObjectType_Label.Text = "Object Type";
            //
            // ObjectType_ComboBox
            //
            this.ObjectType_ComboBox.Anchor = AnchorStyles.Left;
            this.ObjectType_ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ObjectType_ComboBox.FormattingEnabled = true;
            this.ObjectType_ComboBox.Location = new Point(87, 3);
            this.ObjectType_ComboBox.Name = "ObjectType_ComboBox";
            this.ObjectType_ComboBox.Size = new Size(115, 21);
            this.ObjectType_ComboBox.TabIndex = 1;
            this.ObjectType_ComboBox.SelectedIndexChanged += new EventHandler(this.ObjectType_ComboBox_SelectedIndexChanged);
            //
            // AttributesCount_Label
            //
            this.AttributesCount_Label.Anchor = AnchorStyles.Left;
            this.AttributesCount_Label.AutoSize = true;
            this.AttributesCount_Label.Location = new Point(3, 6);
            this.AttributesCount_Label.Name = "AttributesCount_Label";
            this.AttributesCount_Label.Size = new Size(85, 13);
            this.AttributesCount_Label.TabIndex = 2;
            this.AttributesCount_Label.Text = "Attributes Count:";
            //
            // AttributesCount_NumericUpDown
            //
            this.AttributesCount_NumericUpDown.Anchor = AnchorStyles.Left;
            this.AttributesCount_NumericUpDown.Location = new Point(103, 3);
            this.AttributesCount_NumericUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.AttributesCount_NumericUpDown.Name = "AttributesCount_NumericUpDown";
            this.AttributesCount_NumericUpDown.Size = new Size(120, 20);
            this.AttributesCount_NumericUpDown.TabIndex = 3;
            //
            // groupBox1
            //
            this.tableLayoutPanel2.SetColumnSpan(this.groupBox1, 3);
            this.groupBox1.Controls.Add(this.tableLayoutPanel3);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(3, 104);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding(6, 6, 3, 3);
            this.groupBox1.Size = new Size(354, 155);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Child objects to append";
            //
            // tableLayoutPanel3
            //
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.AttributesCount_NumericUpDown, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.AttributesCount_Label, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.NotesCount_Label, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.PhonesCount_Label, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.RemindeesCount_Label, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.NotesCount_NumericUpDown, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.PhonesCount_NumericUpDown, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.RemindeesCount_NumericUpDown, 1, 3);
            this.tableLayoutPanel3.Dock = DockStyle.Fill;
            this.tableLayoutPanel3.Location = new Point(6, 19);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 5;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new Size(345, 133);
            this.tableLayoutPanel3.TabIndex = 4;
            //
            // NotesCount_Label
            //
            this.NotesCount_Label.Anchor = AnchorStyles.Left;
            this.NotesCount_Label.AutoSize = true;
            this.NotesCount_Label.Location = new Point(3, 32);
            this.NotesCount_Label.Name = "NotesCount_Label";
            this.NotesCount_Label.Size = new Size(69, 13);
            this.NotesCount_Label.TabIndex = 2;
            this.NotesCount_Label.Text = "Notes Count:";
            //
            // PhonesCount_Label
            //
            this.PhonesCount_Label.Anchor = AnchorStyles.Left;
            this.PhonesCount_Label.AutoSize = true;
            this.PhonesCount_Label.Location = new Point(3, 58);
            this.PhonesCount_Label.Name = "PhonesCount_Label";
            this.PhonesCount_Label.Size = new Size(77, 13);
            this.PhonesCount_Label.TabIndex = 2;
            this.PhonesCount_Label.Text = "Phones Count:";
            //
            // RemindeesCount_Label
            //
            this.RemindeesCount_Label.Anchor = AnchorStyles.Left;
            this.RemindeesCount_Label.AutoSize = true;
            this.RemindeesCount_Label.Location = new Point(3, 84);
            this.RemindeesCount_Label.Name = "RemindeesCount_Label";
            this.RemindeesCount_Label.Size = new Size(94, 13);
            this.RemindeesCount_Label.TabIndex = 2;
            this.RemindeesCount_Label.Text = "Remindees Count:";
            //
            // NotesCount_NumericUpDown
            //
            this.NotesCount_NumericUpDown.Anchor = AnchorStyles.Left;
            this.NotesCount_NumericUpDown.Location = new Point(103, 29);
            this.NotesCount_NumericUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.NotesCount_NumericUpDown.Name = "NotesCount_NumericUpDown";
            this.NotesCount_NumericUpDown.Size = new Size(120, 20);
            this.NotesCount_NumericUpDown.TabIndex = 3;
            //
            // PhonesCount_NumericUpDown
            //
            this.PhonesCount_NumericUpDown.Anchor = AnchorStyles.Left;
            this.PhonesCount_NumericUpDown.Location = new Point(103, 55);
            this.PhonesCount_NumericUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.PhonesCount_NumericUpDown.Name = "PhonesCount_NumericUpDown";
            this.PhonesCount_NumericUpDown.Size = new Size(120, 20);
            this.PhonesCount_NumericUpDown.TabIndex = 3;
            //
            // RemindeesCount_NumericUpDown
            //
            this.RemindeesCount_NumericUpDown.Anchor = AnchorStyles.Left;
            this.RemindeesCount_NumericUpDown.Location = new Point(103, 81);
            this.RemindeesCount_NumericUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.RemindeesCount_NumericUpDown.Name = "Remindees_NumericUpDown";
            this.RemindeesCount_NumericUpDown.Size = new Size(120, 20);
            this.RemindeesCount_NumericUpDown.TabIndex = 3;
            //
            // groupBox2
            //
            this.groupBox2.AutoSize = true;
            this.groupBox2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.SetColumnSpan(this.groupBox2, 3);
            this.groupBox2.Controls.Add(this.tableLayoutPanel1);
            this.groupBox2.Dock = DockStyle.Fill;
            this.groupBox2.Location = new Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new Padding(6, 6, 3, 3);
            this.groupBox2.Size = new Size(354, 95);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "New or existing object";
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.ObjectNumber_NumericUpDown, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.ObjectType_Label, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ObjectType_ComboBox, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.ObjectNumber_Label, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Top;
            this.tableLayoutPanel1.Location = new Point(6, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new Size(345, 73);
            this.tableLayoutPanel1.TabIndex = 0;
            //
            // ObjectNumber_NumericUpDown
            //
            this.ObjectNumber_NumericUpDown.Anchor = AnchorStyles.Left;
            this.ObjectNumber_NumericUpDown.Location = new Point(87, 30);
            this.ObjectNumber_NumericUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.ObjectNumber_NumericUpDown.Name = "ObjectNumber_NumericUpDown";
            this.ObjectNumber_NumericUpDown.Size = new Size(120, 20);
            this.ObjectNumber_NumericUpDown.TabIndex = 3;
            //
            // ObjectNumber_Label
            //
            this.ObjectNumber_Label.Anchor = AnchorStyles.Left;
            this.ObjectNumber_Label.AutoSize = true;
            this.ObjectNumber_Label.Location = new Point(3, 33);
            this.ObjectNumber_Label.Name = "ObjectNumber_Label";
            this.ObjectNumber_Label.Size = new Size(78, 13);
            this.ObjectNumber_Label.TabIndex = 0;
            this.ObjectNumber_Label.Text = "Object Number";
            //
            // tableLayoutPanel2
            //
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.groupBox2, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.groupBox1, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.Cancel_Button, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.OK_Button, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.Add_Button, 0, 2);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.Size = new Size(360, 298);
            this.tableLayoutPanel2.TabIndex = 6;
            //
            // Cancel_Button
            //
            this.Cancel_Button.Anchor = AnchorStyles.Right;
            this.Cancel_Button.AutoSize = true;
            this.Cancel_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Cancel_Button.Location = new Point(277, 265);
            this.Cancel_Button.MinimumSize = new Size(80, 30);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new Size(80, 30);
            this.Cancel_Button.TabIndex = 6;
            this.Cancel_Button.Text = "&Cancel";
            this.Cancel_Button.UseVisualStyleBackColor = true;
            this.Cancel_Button.Click += new EventHandler(this.Cancel_Button_Click);
            //
            // OK_Button
            //
            this.OK_Button.Anchor = AnchorStyles.Right;
            this.OK_Button.AutoSize = true;
            this.OK_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.OK_Button.Location = new Point(191, 265);
            this.OK_Button.MinimumSize = new Size(80, 30);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new Size(80, 30);
            this.OK_Button.TabIndex = 6;
            this.OK_Button.Text = "&OK";
            this.OK_Button.UseVisualStyleBackColor = true;
            this.OK_Button.Click += new EventHandler(this.OK_Button_Click);
            //
            // Add_Button
            //
            this.Add_Button.Anchor = AnchorStyles.Right;
            this.Add_Button.AutoSize = true;
            this.Add_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Add_Button.Location = new Point(105, 265);
            this.Add_Button.MinimumSize = new Size(80, 30);
            this.Add_Button.Name = "Add_Button";
            this.Add_Button.Size = new Size(80, 30);
            this.Add_Button.TabIndex = 6;
            this.Add_Button.Text = "&Add";
            this.Add_Button.UseVisualStyleBackColor = true;
            this.Add_Button.Click += new EventHandler(this.Add_Button_Click);
            //
            // GenerateUploadFields_Form
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(360, 298);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "GenerateUploadFields_Form";
            this.Text = "Generate Upload Fields";
            this.Load += new EventHandler(this.GenerateUploadFields_Form_Load);
            ((ISupportInitialize)this.AttributesCount_NumericUpDown).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((ISupportInitialize)this.NotesCount_NumericUpDown).EndInit();
            ((ISupportInitialize)this.PhonesCount_NumericUpDown).EndInit();
            ((ISupportInitialize)this.RemindeesCount_NumericUpDown).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)this.ObjectNumber_NumericUpDown).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
