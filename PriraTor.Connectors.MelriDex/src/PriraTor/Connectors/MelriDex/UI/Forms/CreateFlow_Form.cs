/*
 * Lists, when the form loads, the workflows read for the domain in DomainName, showing each by its
 * Name; OK is enabled only while one is selected. After the dialog closes, GetFlowStartProperties
 * turns the selected workflow into start properties. These carry its DefinitionId and empty player
 * and group lists, or are null when nothing is selected. A failed read is logged and leaves the
 * list empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Connectors.MelriDex.Library;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.MelriDex.UI.Forms
{
    /// <summary>
    /// Lists the workflows of the library (DomainName) and returns the chosen one as the start properties of a
    /// workflow run.
    /// </summary>
    internal class CreateFlow_Form : Form
    {
        private readonly IContext _context;
        private readonly ServiceClient _client;
        private readonly ListBox _flows = new ListBox { Left = 12, Top = 12, Width = 290, Height = 160 };

        public CreateFlow_Form(IContext context, ServiceClient client, string title)
        {
            _context = context;
            _client = client;
            Text = title;
            ClientSize = new System.Drawing.Size(314, 216);
            var ok = new Button { Text = "OK", Left = 144, Top = 182, DialogResult = DialogResult.OK, Enabled = false };
            var cancel = new Button { Text = "Cancel", Left = 225, Top = 182, DialogResult = DialogResult.Cancel };
            _flows.DisplayMember = nameof(FlowDefinition.Name);
            _flows.SelectedIndexChanged += (sender, e) => ok.Enabled = _flows.SelectedItem != null;
            Controls.AddRange(new Control[] { _flows, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
            Load += OnLoad;
        }

        public string FolderPath { get; set; }

        /// <summary>
        /// Read in OnLoad, so it must be set before the form is shown.
        /// </summary>
        public string DomainName { get; set; }

        /// <summary>
        /// Null when no item is selected; the list items are the FlowDefinition objects themselves.
        /// </summary>
        private FlowDefinition SelectedFlow => _flows.SelectedItem as FlowDefinition;

        public string SelectedWorkflowName => SelectedFlow?.Name;

        public FlowStartProperties GetFlowStartProperties()
        {
            // The player and group lists are created empty rather than left null.
            return SelectedFlow == null
                ? null
                : new FlowStartProperties { FlowDefinitionId = SelectedFlow.DefinitionId, PlayerIds = new List<int>(), GroupIds = new List<int>() };
        }

        private void OnLoad(object sender, EventArgs e)
        {
            var result = _client.GetDomainFlowsAsync(DomainName).GetAwaiter().GetResult();
            if (!result.Success)
            {
                _context.LogUserErrorMessage("Unable to read the workflows. Error = " + result.ErrorMessage);
                return;
            }
            // Cast to object[] because Items.AddRange takes an object array.
            _flows.Items.AddRange(result.Value.Cast<object>().ToArray());
        }
    }
}
