using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Connectors.Sdk.Core;

using PriraTor.Connectors.AlraVia.ContentServer.Library;
using PriraTor.Connectors.AlraVia.ContentServer.Library.Models;

namespace PriraTor.Connectors.AlraVia.ContentServer.UI.Controls
{
    /// <summary>
    /// The supplemental markings of the output dialog: the user's markings, checked to be set on the
    /// new document.
    /// </summary>
    public class SuppMarkingsPanel : UserControl
    {
        private readonly ILogger _logger;
        private readonly ISecurityClearanceClient _client;
        private readonly CheckedListBox Markings_CheckedListBox = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };

        public SuppMarkingsPanel(ILogger logger, ISecurityClearanceClient client)
        {
            _logger = logger ?? throw new ArgumentNullException("logger");
            _client = client ?? throw new ArgumentNullException("client");
            Controls.Add(Markings_CheckedListBox);
        }

        /// <summary>Lists the user's markings, none checked. If the fetch fails, the error is shown and the list stays empty.</summary>
        public void Initialise(Int64 user_id)
        {
            Markings_CheckedListBox.Items.Clear();
            ClientResult<List<SuppMarkingInfo>> result = _client.GetUserSupplementalMarkingsAsync(user_id).GetAwaiter().GetResult();
            if (result.Success)
                Markings_CheckedListBox.Items.AddRange(result.Value.ToArray());
            else
                MessageBox.Show(result.ErrorMessage, @"Unable to get user supplemental markings");
        }

        public List<SuppMarkingInfo> SelectedItems => Markings_CheckedListBox.CheckedItems.Cast<SuppMarkingInfo>().ToList();

        /// <summary>Sets the checked markings on the document; with none checked nothing is sent. A failed result throws.</summary>
        public void AddSuppMarkingsToDocument(Int64 document_id)
        {
            var marks = SelectedItems.Select(m => m.SuppMark).ToList();
            if (marks.Count == 0)
                return;

            _logger.LogDebugMessage(LogLevel.Debug, "Adding Supplemental Markings '{0}' to document", string.Join(", ", marks));
            ClientResult<bool> result = _client.SetSupplementalMarkingsOnDocumentAsync(document_id, marks).GetAwaiter().GetResult();
            if (!result.Success)
                throw new Exception(string.Format("Unable to set Supplemental Markings on document!\nError: {0}", result.ErrorMessage));
        }
    }
}
