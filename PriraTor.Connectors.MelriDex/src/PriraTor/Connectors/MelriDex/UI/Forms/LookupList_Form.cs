/*
 * Loads its data inside its own ShowDialog overload rather than on Load. It reads the field's
 * options matching a filter, adds one column per option column and one row per option, keeps the
 * option in the row's Tag, and then shows itself through DialogHelper. On OK, the options behind
 * the selected rows come back through the out parameter. A failed read is logged and returns Abort
 * without showing the form.
 */
using System.Linq;
using System.Windows.Forms;
using PriraTor.Connectors.MelriDex.Library;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.Sdk.Common;

namespace PriraTor.Connectors.MelriDex.UI.Forms
{
    /// <summary>
    /// Shows the options of a property set field that match a filter, one column per option column, and returns
    /// the options the user picks (one, or several when multi-select).
    /// </summary>
    internal class LookupList_Form : Form
    {
        private readonly IContext _context;
        private readonly ServiceClient _client;
        private readonly ListView _list = new ListView { Left = 12, Top = 12, Width = 460, Height = 260, View = View.Details, FullRowSelect = true };

        public LookupList_Form(IContext context, ServiceClient client, bool multi_select)
        {
            _context = context;
            _client = client;
            // When false, at most one row can be selected, so at most one option is returned.
            _list.MultiSelect = multi_select;
            ClientSize = new System.Drawing.Size(484, 316);
            var ok = new Button { Text = "OK", Left = 316, Top = 282, DialogResult = DialogResult.OK };
            var cancel = new Button { Text = "Cancel", Left = 397, Top = 282, DialogResult = DialogResult.Cancel };
            // Setting DialogResult on a modal form closes it, so a double-click accepts the
            // current selection.
            _list.DoubleClick += (sender, e) => { DialogResult = DialogResult.OK; };
            Controls.AddRange(new Control[] { _list, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public DialogResult ShowDialog(string title, string property_set_name, string field_name, string filter, ISetting position_setting,
                                       IWin32Window owner, out FieldOption[] selected_options)
        {
            // Set first so that every return path, including Abort and Cancel, leaves an empty
            // array rather than null.
            selected_options = new FieldOption[0];
            Text = title;
            var result = _client.GetPropertySetFieldOptionsAsync(property_set_name, field_name, filter ?? "").GetAwaiter().GetResult();
            if (!result.Success)
            {
                _context.LogUserErrorMessage("Unable to read the field options. Error = " + result.ErrorMessage);
                return DialogResult.Abort;
            }
            var options = result.Value;
            foreach (var column in options.Columns)
            {
                _list.Columns.Add(column.Name);
            }
            foreach (var option in options)
            {
                // Cell values follow the order of options.Columns, matching the headers added
                // above.
                _list.Items.Add(new ListViewItem(options.Columns.Select(option.GetValue).ToArray()) { Tag = option });
            }
            _list.FillColumns();

            var dialog_result = DialogHelper.ShowDialog(_context, this, position_setting, owner);
            if (dialog_result == DialogResult.OK)
            {
                selected_options = _list.SelectedItems.Cast<ListViewItem>().Select(item => (FieldOption)item.Tag).ToArray();
            }
            return dialog_result;
        }
    }
}
