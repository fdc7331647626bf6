/*
 * On Load, fills a list view with one row per field of every property set defined for the domain
 * taken from the default path. On OK it turns the selected row into a single string. The
 * connection and path are fixed at construction, and Value stays null until the user confirms a
 * row. A failed server read is logged and leaves the list empty, and an OK click without a
 * selection does nothing, so the dialog then stays open.
 */
using System;
using System.Windows.Forms;
using DorsaRix.Interfaces;

namespace PriraTor.Plugins.DorsaRix.Forms
{
    /// <summary>
    /// Lists the property set fields of the default path's domain and returns the chosen one as
    /// "FieldName::PropertySetName", the form KFI_Class splits into column and lookup id.
    /// </summary>
    internal class ChooseLookupField_Form : Form
    {
        private readonly Connection_Class _connection;
        private readonly string _defaultPath;
        private readonly ListView Fields_ListView = new ListView { Name = "Fields_ListView", Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false };
        /// <summary>
        /// OK has no DialogResult of its own, so its Click handler alone decides whether the dialog
        /// closes.
        /// </summary>
        private readonly Button OK_Button = new Button { Name = "OK_Button", Text = "OK", Dock = DockStyle.Bottom };
        private readonly Button Cancel_Button = new Button { Name = "Cancel_Button", Text = "Cancel", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };

        internal ChooseLookupField_Form(Connection_Class connection, string default_path)
        {
            _connection = connection;
            // A null path becomes empty, so the split in Load yields an empty domain name rather
            // than throwing.
            _defaultPath = default_path ?? "";
            Text = "Choose a Lookup Field";
            Width = 450;
            Height = 400;
            StartPosition = FormStartPosition.CenterParent;
            Fields_ListView.Columns.Add("Property Set", 200);
            Fields_ListView.Columns.Add("Field", 200);
            Controls.Add(Fields_ListView);
            Controls.Add(OK_Button);
            Controls.Add(Cancel_Button);
            AcceptButton = OK_Button;
            CancelButton = Cancel_Button;
            Load += ChooseLookupField_Form_Load;
            OK_Button.Click += OK_Button_Click;
        }

        internal string Value { get; private set; }

        private void ChooseLookupField_Form_Load(object sender, EventArgs e)
        {
            // The domain is the first part of the default path, e.g. "\Sales\Invoices" gives "Sales".
            string domain = _defaultPath.Replace("/", "\\").Trim('\\').Split('\\')[0];
            PropertySet_Class[] sets;
            // sets is only read when the call reports success.
            if (!_connection.IXConnector.GetPropertySetDefinitions(domain, out sets))
            {
                _connection.PluginLogger.LogUserErrorMessage("Get property sets failed - " + _connection.IXConnector.LastErrorMessage);
                return;
            }
            foreach (PropertySet_Class set in sets)
            {
                if (set.Fields == null)
                    continue;
                foreach (PropertySetField_Class field in set.Fields)
                {
                    var item = new ListViewItem(new[] { set.Name, field.FieldName });
                    Fields_ListView.Items.Add(item);
                }
            }
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            if (Fields_ListView.SelectedItems.Count == 0)
                return;
            ListViewItem item = Fields_ListView.SelectedItems[0];
            // Sub-item 0 holds the property set and sub-item 1 the field. For set "Invoice" and
            // field "Total", Value becomes "Total::Invoice", field first.
            Value = item.SubItems[1].Text + "::" + item.SubItems[0].Text;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
