/*
 * Lets the operator edit a field's links in a two-column list of description and reference.
 * ShowDialog must be called with the Authority instance and the module list, because it fills the
 * module combo and the rows from the passed arrays before showing the form, and the Add button
 * depends on both. Add asks the chosen module's own selection dialog for a record and appends a
 * row, and Remove drops the selected rows. On OK the rows are read back into two arrays of equal
 * length, one entry per row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AuthorityInterfaces;
using PriraTor.Plugins.Common;
using PriraTor.Plugins.Forms;

namespace AuthorityPlugin
{
    /// <summary>
    /// Lists the links of a field (description and reference) and lets the operator add links from
    /// the configured Authority modules, through the module's own selection dialog, or remove them.
    /// A reference is the module's prefix code followed by the selected record's data field value.
    /// </summary>
    internal class ChooseLinks_Form : BaseForm
    {
        private readonly Connection _connection;
        private readonly ListView _links = new ListView();
        private readonly ComboBox _modules = new ComboBox();
        /// <summary>
        /// Set by ShowDialog and called by Add_Button_Click, so the form must be opened through
        /// that overload.
        /// </summary>
        private IAuthority _authority;
        /// <summary>
        /// Kept so a combo index can be mapped back to its Module, since the combo holds only
        /// display names.
        /// </summary>
        private ModuleCollection _moduleList;

        public ChooseLinks_Form(Connection connection)
        {
            _connection = connection;

            Text = "Choose Links";
            ClientSize = new Size(520, 360);
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = false;

            _modules.DropDownStyle = ComboBoxStyle.DropDownList;
            _modules.Location = new Point(10, 10);
            _modules.Size = new Size(320, 21);
            var add_button = new Button { Text = "&Add...", Location = new Point(340, 9), Size = new Size(80, 23) };
            add_button.Click += Add_Button_Click;
            var remove_button = new Button { Text = "&Remove", Location = new Point(430, 9), Size = new Size(80, 23) };
            remove_button.Click += (sender, e) => { foreach (ListViewItem item in _links.SelectedItems) _links.Items.Remove(item); };

            _links.View = View.Details;
            _links.FullRowSelect = true;
            _links.HideSelection = false;
            _links.Location = new Point(10, 40);
            _links.Size = new Size(500, 275);
            _links.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            _links.Columns.Add("Description", 360);
            _links.Columns.Add("Reference", 120);

            var ok_button = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(354, 325), Size = new Size(75, 25), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            var cancel_button = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(435, 325), Size = new Size(75, 25), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };

            Controls.AddRange(new Control[] { _modules, add_button, remove_button, _links, ok_button, cancel_button });
            AcceptButton = ok_button;
            CancelButton = cancel_button;
        }

        /// <summary>
        /// Shows the current links (descriptions and references, paired by position) and returns
        /// the edited lists on OK.
        /// </summary>
        internal bool ShowDialog(IAuthority authority, ModuleCollection modules, ref string[] link_descriptions, ref string[] link_references)
        {
            _authority = authority;
            _moduleList = modules;
            // Names are added in collection order, so combo index i is module i, and
            // Add_Button_Click depends on this.
            _modules.Items.AddRange(modules.Items.Select(m => m.DisplayName).ToArray());
            if (_modules.Items.Count > 0)
                _modules.SelectedIndex = 0;

            // Rows are paired by position and the longer array sets the count, with a null array
            // counting as empty. For example, 3 descriptions and 2 references give 3 rows, and the
            // last row has an empty reference.
            int count = Math.Max(link_descriptions?.Length ?? 0, link_references?.Length ?? 0);
            for (int i = 0; i < count; i++)
            {
                var item = new ListViewItem(link_descriptions != null && i < link_descriptions.Length ? link_descriptions[i] : "");
                item.SubItems.Add(link_references != null && i < link_references.Length ? link_references[i] : "");
                _links.Items.Add(item);
            }

            // On cancel both ref arrays are left as they were passed in.
            if (ShowDialog() != DialogResult.OK)
                return false;

            // Both arrays are rebuilt from the rows, so they always come back the same length, and
            // empty when every row was removed.
            link_descriptions = _links.Items.Cast<ListViewItem>().Select(item => item.Text).ToArray();
            link_references = _links.Items.Cast<ListViewItem>().Select(item => item.SubItems[1].Text).ToArray();
            return true;
        }

        private void Add_Button_Click(object sender, EventArgs e)
        {
            if (_modules.SelectedIndex < 0)
                return;

            Module module = _moduleList.Items[_modules.SelectedIndex];
            PluginLogger.LogInfoNormal("Showing module " + module.ProgramAlias);

            string data_value;
            string description;
            // When the module dialog returns false, nothing is added.
            if (_authority.ShowModuleXml(module.ProgramAlias, module.DataField, module.Description, out data_value, out description))
            {
                var item = new ListViewItem(description);
                // The reference is the prefix code followed by the selected value, so prefix "NR"
                // and value "123" give "NR123".
                item.SubItems.Add(module.PrefixCode + data_value);
                _links.Items.Add(item);
            }
        }
    }
}
