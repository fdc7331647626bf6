// Written from its caller (Upload): picks one of the content types that the library at a URL offers,
// through the connection's ISharePointProxy.GetContentTypes.
using System;
using System.Windows.Forms;
using global::SharePoint.Interfaces;

namespace PriraTor.Plugins.SharePoint
{
    /// <summary>
    /// Lists the names of the content types offered at document_url and returns the picked name in
    /// ContentType. ContentType starts as the name passed in, so a Cancel leaves the caller's value
    /// unchanged.
    /// </summary>
    internal class SPChooseContentTypeDialog : Form
    {
        private readonly ListBox _list = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };

        public SPChooseContentTypeDialog(Connection connection, string document_url, string content_type)
        {
            Text = "Choose a content type";
            Width = 400;
            Height = 400;
            StartPosition = FormStartPosition.CenterParent;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            // No DialogResult here, so OK closes the form only when Choose finds a selection.
            var ok = new Button { Text = "OK" };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            Controls.Add(_list);
            Controls.Add(buttons);
            CancelButton = cancel;
            ok.Click += (s, e) => Choose();
            _list.DoubleClick += (s, e) => Choose();

            // If the content types cannot be fetched, the error is logged and shown, and the
            // dialog still opens with an empty list.
            try
            {
                SPContentTypes content_types = connection.SharePoint.GetContentTypes(document_url);
                if (content_types != null)
                    foreach (SPContentTypeBase ct in content_types.ContentTypes)
                        _list.Items.Add(ct.Name);
            }
            catch (Exception ex)
            {
                PriraTor.Plugins.Common.PluginLogger.LogWarnSevere("SPChooseContentTypeDialog: " + ex.Message);
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Preselects the passed-in name. A name that is not in the list leaves nothing
            // selected.
            _list.SelectedItem = content_type;
            ContentType = content_type;
        }

        public string ContentType { get; private set; }

        /// <summary>
        /// Called by OK and by double-click. Without a selected row it does nothing, so the form
        /// stays open.
        /// </summary>
        private void Choose()
        {
            if (_list.SelectedItem == null)
                return;
            ContentType = (string)_list.SelectedItem;
            DialogResult = DialogResult.OK;
        }
    }
}
