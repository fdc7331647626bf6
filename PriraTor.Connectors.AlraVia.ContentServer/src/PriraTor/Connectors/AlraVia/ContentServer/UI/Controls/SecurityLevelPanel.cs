/*
 * Lists the security levels a user may assign and applies the selected level to a document through
 * the security clearance client. A single "<NONE>" placeholder with level 0 is built in the
 * constructor and placed first on every Initialise. Initialise then appends the user's levels,
 * fetched synchronously. AddSecurityLevelToDocument reads SelectedItem and sends its Level.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Connectors.Sdk.Core;

using PriraTor.Connectors.AlraVia.ContentServer.Library;
using PriraTor.Connectors.AlraVia.ContentServer.Library.Models;

namespace PriraTor.Connectors.AlraVia.ContentServer.UI.Controls
{
    public partial class SecurityLevelPanel : UserControl
    {
        private readonly ILogger _logger;
        private readonly ISecurityClearanceClient _client;
        /// <summary>
        /// The same instance is reused, so selecting it by reference after a reload finds it in the
        /// list.
        /// </summary>
        private readonly SecurityLevelInfo _securityLevelNone;



        public SecurityLevelPanel(ILogger logger, ISecurityClearanceClient client)
        {
            _logger = logger ?? throw new ArgumentNullException("logger");
            _client = client ?? throw new ArgumentNullException("client");
          
            InitializeComponent();

            _securityLevelNone = new SecurityLevelInfo();
            _securityLevelNone.Name = "<NONE>";
            _securityLevelNone.Level = 0;
        }



        public void Initialise(Int64 user_id)
        {
            // Clearing also removes the "<NONE>" string the designer put in the list.
            Level_ComboBox.Items.Clear();
            Level_ComboBox.Items.Add(_securityLevelNone);

            ClientResult<List<SecurityLevelInfo>> result = _client.GetUserSecurityLevelsAsync(user_id).GetAwaiter().GetResult();
            if (result.Success)
            {
                Level_ComboBox.Items.AddRange((result.Value.ToArray()));
            }
            else
            {
                // On failure the error is shown to the user, and the list holds only the
                // placeholder.
                string caption = @"Unable to get user security levels";
                MessageBox.Show(result.ErrorMessage, caption);
            }

            Level_ComboBox.SelectedItem = _securityLevelNone;
        }

        public void AddSecurityLevelToDocument(Int64 document_id)
        {
            // With the placeholder selected, level 0 is sent to the document.
            int level = this.SelectedItem.Level;
            
            _logger.LogDebugMessage(LogLevel.Debug, "Adding Security Level '{0}' to document", level);
            ClientResult<bool> result = _client.SetSecurityLevelOnDocumentAsync(document_id, level).GetAwaiter().GetResult();
            if (result.Success)
            {
                _logger.LogDebugMessage(LogLevel.Info, "Added Security Level '{0}' to document", level);
            }
            else
            {
                // A failed call throws with the service's error message; a successful one is only
                // logged.
                throw new Exception(string.Format("Unable to set Security Level '{0}' on document!\nError: {1}", level, result.ErrorMessage));
            }
        }

        public SecurityLevelInfo SelectedItem
        {
            get
            {
                return (SecurityLevelInfo)Level_ComboBox.SelectedItem;
            }
        }

    }
}
