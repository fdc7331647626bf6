/*
 * Fills a tree, when the form loads, with the property sets read for the folder: one root node per
 * set keyed by its Name, and one child per field keyed by FieldName. OK is enabled only while a
 * child is selected. After the dialog closes, the caller reads the set and the field back from the
 * selected node and its parent. If the read fails, the error is logged and the tree stays empty.
 */
using System;
using System.Windows.Forms;
using PriraTor.Connectors.MelriDex.Library;
using PriraTor.Connectors.Sdk.Client;

namespace PriraTor.Connectors.MelriDex.UI.Forms
{
    /// <summary>
    /// Lists the property sets that documents under the folder can carry, with their fields, and returns the
    /// chosen set and field.
    /// </summary>
    internal class ChooseLookupField_Form : Form
    {
        private readonly IContext _context;
        private readonly ServiceClient _client;
        private readonly string _folderPath;
        /// <summary>
        /// HideSelection is off so the chosen field stays highlighted while focus is on the
        /// buttons.
        /// </summary>
        private readonly TreeView _tree = new TreeView { Left = 12, Top = 12, Width = 290, Height = 220, HideSelection = false };

        public ChooseLookupField_Form(IContext context, ServiceClient client, string folder_path)
        {
            _context = context;
            _client = client;
            _folderPath = folder_path;
            Text = "Choose Lookup Field";
            ClientSize = new System.Drawing.Size(314, 276);
            var ok = new Button { Text = "OK", Left = 144, Top = 242, DialogResult = DialogResult.OK, Enabled = false };
            var cancel = new Button { Text = "Cancel", Left = 225, Top = 242, DialogResult = DialogResult.Cancel };
            // Only a field (a node under a set) can be chosen.
            _tree.AfterSelect += (sender, e) => ok.Enabled = e.Node?.Parent != null;
            Controls.AddRange(new Control[] { _tree, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
            Load += OnLoad;
        }

        /// <summary>
        /// Null when nothing is selected or when a root set node is selected, since a root has no
        /// parent.
        /// </summary>
        public string SelectedPropertySet => _tree.SelectedNode?.Parent?.Name;

        public string SelectedLookupField => _tree.SelectedNode?.Parent != null ? _tree.SelectedNode.Name : null;

        private void OnLoad(object sender, EventArgs e)
        {
            // Blocks the UI thread until the server answers.
            var result = _client.GetPropertySetDefinitionsAsync(_folderPath).GetAwaiter().GetResult();
            if (!result.Success)
            {
                _context.LogUserErrorMessage("Unable to read the property sets. Error = " + result.ErrorMessage);
                return;
            }
            foreach (var property_set in result.Value)
            {
                var set_node = _tree.Nodes.Add(property_set.Name, property_set.Caption);
                foreach (var field in property_set.Fields)
                {
                    set_node.Nodes.Add(field.FieldName, field.Caption);
                }
            }
            // Expanded so every field is visible without opening its set.
            _tree.ExpandAll();
        }
    }
}
