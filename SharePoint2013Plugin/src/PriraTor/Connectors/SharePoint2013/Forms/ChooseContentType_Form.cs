// Written from its callers (the upload's content type browse): the visible content types of a folder's library
// to choose one from, by name.
using System.Linq;
using System.Windows.Forms;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.SharePoint2013.Library;
using Tools = PriraTor.Connectors.Sdk.Client.Tools.DialogHelper;

namespace PriraTor.Connectors.SharePoint2013.Forms
{
    /// <summary>
    /// Lists the names of the visible content types for FolderUrl. SelectedContentType is both the
    /// name chosen at the start and, after OK, the result.
    /// </summary>
    internal class ChooseContentType_Form : Form
    {
        private readonly ListBox _types = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };

        public ChooseContentType_Form()
        {
            Text = "Choose Content Type";
            Width = 380;
            Height = 380;
            // RightToLeft places the first button added, Cancel, at the right edge, with OK to its
            // left.
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            // The list is added before the button bar because docking is laid out from the last
            // added control backwards, so the bar claims the bottom strip and the list fills the
            // rest.
            Controls.Add(_types);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
            // A double-click closes the modal dialog with OK, just like the OK button, so the
            // clicked name becomes the result.
            _types.DoubleClick += (s, e) => DialogResult = DialogResult.OK;
        }

        public string FolderUrl { get; set; }
        public string SelectedContentType { get; set; }

        public DialogResult ShowDialog(IContext context, SharePointClient connection, IWin32Window owner)
        {
            // Items are plain name strings, so the preselection below and the result are matched
            // by name.
            _types.Items.AddRange(connection.GetContentTypes(FolderUrl).GetVisibleContentTypes().Select(type => type.Name).Cast<object>().ToArray());
            _types.SelectedItem = SelectedContentType;
            var result = Tools.ShowDialog(context, this, null, owner);
            // OK with no row selected leaves SelectedContentType at its earlier value.
            if (result == DialogResult.OK && _types.SelectedItem != null)
                SelectedContentType = (string)_types.SelectedItem;
            return result;
        }
    }
}
