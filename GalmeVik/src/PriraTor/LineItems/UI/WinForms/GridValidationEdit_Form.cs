/*
 * A modal dialog for editing a validation text and its on/off flag. ShowDialog loads the values
 * passed in, plus a placeholder list, into the controls. Double-clicking a list entry inserts its
 * "<<key>>" at the caret. Only OK copies the controls back into EnableValidation and
 * ValidationText, so after Cancel those properties keep the values passed to ShowDialog.
 * GetPlaceholderNames builds the key-to-label map that callers pass in as that list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Windows.Forms;
using PriraTor.Models;
using GalmeVik.Dialogs;
using AppContext = GalmeVik.Common.AppContext;

namespace PriraTor.LineItems.UI.WinForms
{
    /// <summary>
    /// Edits a grid validation calculation or query: the text, whether validation is on, and a
    /// list of the grid placeholders (double-click inserts one at the caret).
    /// </summary>
    public class GridValidationEdit_Form : OIForm
    {
        private readonly CheckBox EnableValidation_CheckBox = new CheckBox { Text = "Enable validation", AutoSize = true, Dock = DockStyle.Top };
        private readonly TextBox Validation_TextBox = new TextBox { Multiline = true, ScrollBars = ScrollBars.Both, AcceptsReturn = true, Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9f) };
        private readonly ListBox Placeholders_ListBox = new ListBox { Dock = DockStyle.Right, Width = 220 };
        private readonly Button OK_Button = new Button { Text = "OK" };
        private readonly Button Cancel_Button = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
        /// <summary>
        /// Holds the keys in the same order as the list box items, so a selected index maps
        /// straight to its key; ShowDialog clears and refills both together.
        /// </summary>
        private readonly List<string> _placeholderKeys = new List<string>();

        public bool EnableValidation { get; private set; }
        public string ValidationText { get; private set; }

        public GridValidationEdit_Form()
        {
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            buttons.Controls.AddRange(new Control[] { Cancel_Button, OK_Button });
            Controls.Add(Validation_TextBox);
            Controls.Add(Placeholders_ListBox);
            Controls.Add(EnableValidation_CheckBox);
            Controls.Add(buttons);
            ClientSize = new Size(640, 360);
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            AcceptButton = OK_Button;
            CancelButton = Cancel_Button;
            OK_Button.Click += OK_Button_Click;
            // Unchecking disables the text box, which also blocks placeholder insertion because
            // the double-click handler checks Enabled.
            EnableValidation_CheckBox.CheckedChanged += (s, e) => Validation_TextBox.Enabled = EnableValidation_CheckBox.Checked;
            Placeholders_ListBox.DoubleClick += Placeholders_ListBox_DoubleClick;
        }

        /// <summary>
        /// Placeholders of the grid columns: prefix plus one-based column number ("GI1") to the column name,
        /// then the line number ("GL") and the KFI's field names.
        /// </summary>
        public static OrderedDictionary GetPlaceholderNames(List<string> column_names, Kfi kfi, string prefix)
        {
            var placeholders = new OrderedDictionary();
            // Column names ["Qty", "Price"] with prefix "GI" give GI1 → Qty and GI2 → Price,
            // followed by GL.
            for (int i = 0; i < column_names.Count; i++)
                placeholders[prefix + (i + 1)] = column_names[i];
            placeholders["GL"] = "(Line Number)";
            if (kfi?.Fields != null)
                foreach (var field in kfi.Fields)
                    if (!String.IsNullOrEmpty(field.Name) && !placeholders.Contains(field.Name))
                        placeholders[field.Name] = "(Field) " + field.Name;
            return placeholders;
        }

        public DialogResult ShowDialog(AppContext context, IWin32Window owner, bool enable_validation, string validation_text, OrderedDictionary placeholders, string title, bool show_enable_option = true)
        {
            Text = title;
            EnableValidation = enable_validation;
            ValidationText = validation_text ?? "";
            EnableValidation_CheckBox.Visible = show_enable_option;
            // When the option is hidden the box is forced on, so the text stays editable and OK
            // returns EnableValidation as true.
            EnableValidation_CheckBox.Checked = enable_validation || !show_enable_option;
            Validation_TextBox.Enabled = EnableValidation_CheckBox.Checked;
            Validation_TextBox.Text = ValidationText;
            _placeholderKeys.Clear();
            Placeholders_ListBox.Items.Clear();
            if (placeholders != null)
                foreach (DictionaryEntry entry in placeholders)
                {
                    _placeholderKeys.Add(entry.Key.ToString());
                    Placeholders_ListBox.Items.Add("<<" + entry.Key + ">>  " + entry.Value);
                }
            return ShowDialog(context, owner);
        }

        private void Placeholders_ListBox_DoubleClick(object sender, EventArgs e)
        {
            if (Placeholders_ListBox.SelectedIndex < 0 || !Validation_TextBox.Enabled)
                return;
            // Assigning SelectedText replaces any selected text, or inserts at the caret when
            // nothing is selected.
            Validation_TextBox.SelectedText = "<<" + _placeholderKeys[Placeholders_ListBox.SelectedIndex] + ">>";
            Validation_TextBox.Focus();
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            // The properties are written only here, so Cancel or closing the window leaves them as
            // ShowDialog set them.
            EnableValidation = EnableValidation_CheckBox.Checked;
            ValidationText = Validation_TextBox.Text;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
