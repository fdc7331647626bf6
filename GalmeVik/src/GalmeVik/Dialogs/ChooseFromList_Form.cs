/*
 * Shows a list of strings in one ListView column and lets the user either pick one row or check
 * several, then returns the chosen positions in the input sequence. The two string-based
 * ShowChooseFromListForm overloads turn names into indexes by case-insensitive match, call the
 * index-based overload, and turn the returned indexes back into strings. The index-based overload
 * stores its arguments in fields, builds the rows, shows the form modally and reads
 * _selectedIndexes, which only ReturnSelectedItems assigns. The _ignoreSelectAllChange flag stops
 * the Select All checkbox and the per-row ItemChecked handler from triggering each other during
 * code-driven changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GalmeVik.Common;
using PriraTor.Collections.Extensions;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Dialogs
{
    public partial class ChooseFromList_Form : Form
    {
        private AppContext _context;
        private string _formCaption;
        private string _listTooltip;
        private IEnumerable<string> _availableItems;
        private IEnumerable<int> _preselectedIndexes;
        private bool _allowMultiSelect;
        private string _frameCaption;
        private string _applicationName;
        private IEnumerable<int> _selectedIndexes;
        /// <summary>
        /// -1 means the content width has not been measured yet; Main_ListView_Resize measures it
        /// once.
        /// </summary>
        private int _minColumnWidth = -1;
        /// <summary>
        /// True while checks are being changed by code. SetupChooseFromListForm sets it, and it
        /// stays set until the Shown handler clears it.
        /// </summary>
        private bool _ignoreSelectAllChange;

        /// <summary>
        /// Multi-select mode counts checked rows; single-select mode counts highlighted rows.
        /// </summary>
        public int SelectedItemsCount => _allowMultiSelect ? Main_ListView.CheckedItems.Count : Main_ListView.SelectedItems.Count;

        #region Setup Form

        public ChooseFromList_Form()
        {
            InitializeComponent();
        }

        private void ChooseFromList_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Relies on _context, so the form must be opened through ShowChooseFromListForm.
            FormUtil.SaveFormSettings(this, _context.ConfigFile);
        }

        private void ChooseFromList_Form_Load(object sender, EventArgs e)
        {
            FormUtil.SetupPriraTorForm(this);
        }

        private void ChooseFromList_Form_Shown(object sender, EventArgs e)
        {
            // Ends the guard set in SetupChooseFromListForm, so user changes to the checkboxes now
            // take effect.
            _ignoreSelectAllChange = false;

            FormUtil.SetInitialSizeOfResizableForm(this);

            // With no items the dialog closes as Cancel, and _selectedIndexes stays unassigned.
            if (_availableItems == null || _availableItems.Count() == 0)
            {
                MessageBox.Show("There are no items to display.");

                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            ReturnSelectedItems();
        }

        private void EnableOkButton()
        {
            // In multi-select mode OK stays enabled even with nothing checked, which returns an
            // empty list. Single-select mode needs a highlighted row.
            OK_Button.Enabled = _allowMultiSelect || SelectedItemsCount > 0;
        }

        private void Main_ListView_DoubleClick(object sender, EventArgs e)
        {
            // A double-click accepts the dialog only in single-select mode, and only when exactly
            // one row is highlighted.
            if (!_allowMultiSelect && Main_ListView.SelectedItems.Count == 1)
            {
                ReturnSelectedItems();
            }
        }

        private void Main_ListView_Resize(object sender, EventArgs e)
        {
            if (Main_ListView.Columns.Count > 0 && Main_ListView.Columns[0] != null)
            {
                // On the first resize the column is sized to its content, and that width becomes
                // the lower bound. Afterwards the column fills the client width but never shrinks
                // below the bound, so long items scroll. For example, content 520 and client 400
                // give a width of 520.
                if (_minColumnWidth == -1)
                {
                    Main_ListView.Columns[0].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                    _minColumnWidth = Main_ListView.Columns[0].Width;
                }

                Main_ListView.Columns[0].Width = Math.Max(_minColumnWidth, Main_ListView.ClientSize.Width);
            }
        }

        private void SelectAll_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!_ignoreSelectAllChange)
            {
                _ignoreSelectAllChange = true;

                SelectClearAll(SelectAll_CheckBox.Checked);

                _ignoreSelectAllChange = false;
            }
        }

        private void Main_ListView_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+A checks every row and Ctrl+Shift+A clears them, and the checkbox is updated to
            // match. The guard keeps that checkbox update from running SelectClearAll again, and
            // stops ItemChecked from recomputing for each row.
            if (_allowMultiSelect && e.Control && e.KeyCode == Keys.A)
            {
                // CTRL+A selects all the items in this window
                bool shouldSelectAll = !e.Shift;
                _ignoreSelectAllChange = true;
                SelectClearAll(shouldSelectAll);
                SelectAll_CheckBox.Checked = shouldSelectAll;
                _ignoreSelectAllChange = false;
            }
            // Copies the highlighted rows, not the checked ones, joined with newlines. Modifiers
            // must be exactly Control.
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.C)
            {
                // CTRL+C copies selected items to the clipboard
                string[] selectedItemsText = new string[Main_ListView.SelectedItems.Count];
                for (int i = 0; i < Main_ListView.SelectedItems.Count; i++)
                    selectedItemsText[i]= Main_ListView.SelectedItems[i].Text;
                Clipboard.SetText(String.Join(Environment.NewLine, selectedItemsText));
            }
        }

        private void Main_ListView_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (!_ignoreSelectAllChange && _allowMultiSelect)
            {
                _ignoreSelectAllChange = true;

                // Flag SelectAll checkbox if nothing remains unchecked
                SelectAll_CheckBox.Checked = Main_ListView.Items.Count == Main_ListView.CheckedItems.Count;

                _ignoreSelectAllChange = false;
            }

            // Runs even while the guard is set, so the OK state follows every check change.
            EnableOkButton();
        }

        private void Main_ListView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            EnableOkButton();
        }

        #endregion

        #region Show Choose From List Form

        internal DialogResult ShowChooseFromListForm(AppContext context, string form_caption, string list_tooltip, IEnumerable<string> available_items, string preselected_item, string frame_caption, out string selected_item, IWin32Window owner, string application_name)
        {
            selected_item = null;
            IEnumerable<int> preselectedIndexes = null;
            if (!String.IsNullOrEmpty(preselected_item))
            {
                // Takes the first case-insensitive match under the current culture. With no match,
                // no row is preselected.
                int preselectedIndex = available_items.NonNull().ToList().FindIndex(item => string.Equals(item, preselected_item, StringComparison.CurrentCultureIgnoreCase));
                if (preselectedIndex > -1)
                    preselectedIndexes = new[] { preselectedIndex };
            }

            // Always runs in single-select mode, and reuses preselectedIndexes to receive the
            // result.
            var dialogResult = ShowChooseFromListForm(context, form_caption, list_tooltip, available_items, preselectedIndexes, false, frame_caption, out preselectedIndexes, owner, application_name);

            if (dialogResult == DialogResult.OK && preselectedIndexes.NonNull().Any())
            {
                selected_item = available_items.ElementAt(preselectedIndexes.First());
            }

            return dialogResult;
        }

        public DialogResult ShowChooseFromListForm(AppContext context, string form_caption, string list_tooltip, IEnumerable<string> available_items, IEnumerable<string> preselected_names, bool allow_multiSelect, string frame_caption, out IEnumerable<string> selected_items, IWin32Window owner, string application_name)
        {
            selected_items = null;
            IEnumerable<int> preselectedIndexes = null;
            if (available_items != null && preselected_names != null)
                preselectedIndexes = preselected_names.Select(name => available_items.ToList().FindIndex(item => string.Equals(item, name, StringComparison.CurrentCultureIgnoreCase))).Where(index => index > -1);

            var dialogResult = ShowChooseFromListForm(context, form_caption, list_tooltip, available_items, preselectedIndexes, allow_multiSelect, frame_caption, out preselectedIndexes, owner, application_name);

            if (dialogResult == DialogResult.OK)
            {
                // Maps the returned positions back to strings. For any result other than OK,
                // selected_items stays null.
                selected_items = preselectedIndexes.Select(index => available_items.ElementAt(index)).ToArray();
            }

            return dialogResult;
        }

        public DialogResult ShowChooseFromListForm(AppContext context, string form_caption, string list_tooltip, IEnumerable<string> available_items, IEnumerable<int> preselected_indexes, bool allow_multiSelect, string frame_caption, out IEnumerable<int> selected_indexes, IWin32Window owner, string application_name)
        {
            // The fields feed SetupChooseFromListForm and the event handlers during the modal
            // loop.
            _context = context;
            _formCaption = form_caption;
            _listTooltip = list_tooltip;
            _availableItems = available_items;
            _preselectedIndexes = preselected_indexes;
            _allowMultiSelect = allow_multiSelect;
            _frameCaption = frame_caption;
            _applicationName = application_name;

            // Runs before EnableOkButton so the count includes the preselected rows.
            SetupChooseFromListForm();

            FormUtil.PositionFormFromSettings(context.ConfigFile, this, owner);
            EnableOkButton();
            DialogResult dialogResult = FormUtil.ShowDialog(this, owner);

            selected_indexes = _selectedIndexes;
            return dialogResult;
        }

        private void SetupChooseFromListForm()
        {
            // For example, "App" and "Pick" give "App - Pick".
            Text = $"{_applicationName} - {_formCaption}";
            Main_GroupBox.Text = !string.IsNullOrEmpty(_frameCaption) ? _frameCaption : _formCaption;

            // Keeps row building and preselection from changing the Select All checkbox through
            // ItemChecked.
            _ignoreSelectAllChange = true;

            Main_ListView.MultiSelect = _allowMultiSelect;
            Main_ToolTip.SetToolTip(Main_ListView, _listTooltip);
            Main_ListView.CheckBoxes = _allowMultiSelect;
            // Clear removes the columns as well as the items, so the single column is added again
            // each time.
            Main_ListView.Clear();
            Main_ListView.Columns.Add("");
            Main_ListView.Columns[0].Width = Main_ListView.Width;

            if (_availableItems != null && _availableItems.Count() > 0)
            {
                int sourceIndex = 0;
                foreach (string item in _availableItems)
                {
                    // Null or empty entries get no row. Each row's Tag holds its position in
                    // _availableItems.
                    if (!string.IsNullOrEmpty(item))
                    {
                        // The Tag keeps the row's position in _availableItems even when empty
                        // entries are skipped.
                        Main_ListView.Items.Add(item).Tag = sourceIndex;
                    }
                    sourceIndex++;
                }

                SelectItems(_preselectedIndexes);
            }

            SelectAll_CheckBox.Visible = _allowMultiSelect;
            if (_allowMultiSelect)
            {
                // Starts checked only if every row is preselected. With no rows, 0 equals 0, so it
                // starts checked.
                SelectAll_CheckBox.Checked = Main_ListView.Items.Count == Main_ListView.CheckedItems.Count;
            }
        }

        private void ReturnSelectedItems()
        {
            if (_allowMultiSelect)
                _selectedIndexes = Main_ListView.CheckedItems.Cast<ListViewItem>().Select(row => (int)row.Tag).ToList();
            else
                _selectedIndexes = Main_ListView.SelectedItems.Cast<ListViewItem>().Take(1).Select(row => (int)row.Tag).ToList();

            // Setting DialogResult before Close makes the modal show return OK.
            DialogResult = DialogResult.OK;

            Close();
        }

        private void SelectItems(IEnumerable<int> selected_indicies)
        {
            if (selected_indicies != null)
            {
                foreach (int i in selected_indicies)
                {
                    // Indexes refer to positions in _availableItems, matched through each row's Tag.
                    ListViewItem row = Main_ListView.Items.Cast<ListViewItem>().FirstOrDefault(r => (int)r.Tag == i);
                    if (row != null)
                    {
                        row.Checked = true;
                        // Single-select mode reads highlighted rows, so the preselected row must
                        // also be selected.
                        if (!_allowMultiSelect)
                            row.Selected = true;
                    }
                }
            }
        }

        private void SelectClearAll(bool desired_checked_state)
        {
            for (int i = 0; i < Main_ListView.Items.Count; i++)
            {
                // Only rows whose state actually differs are changed, so ItemChecked fires once
                // per real change.
                if (Main_ListView.Items[i].Checked != desired_checked_state)
                {
                    Main_ListView.Items[i].Checked = desired_checked_state;
                }
            }
        }
        #endregion
    } // class ChooseFromList_Form
} // namespace GalmeVik.Dialogs
