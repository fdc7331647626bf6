/*
 * Lets the user pick a classification through a browse dialog and attach it to a document in the
 * records management service. The combo is empty after Initialise, and each confirmed browse adds
 * the chosen classification to it and selects it. AddClassificationToDocument later reads that
 * selection through SelectedItem and calls the client synchronously. The logger and client given
 * to the constructor are also passed to the browse dialog.
 */
using System;
using System.Windows.Forms;
using PriraTor.Connectors.Sdk.Core;

using PriraTor.Connectors.AlraVia.ContentServer.UI.WinForms;

using PriraTor.Connectors.AlraVia.ContentServer.Library;
using PriraTor.Connectors.AlraVia.ContentServer.Library.Models;

namespace PriraTor.Connectors.AlraVia.ContentServer.UI.Controls
{
    public partial class ClassificationPanel : UserControl
    {
        private readonly ILogger _logger;
        private readonly IRecordsManagementClient _client;


        public ClassificationPanel(ILogger logger,  IRecordsManagementClient client)
        {
            // Null arguments fail here, before any control is built.
            _logger = logger ?? throw new ArgumentNullException("logger");
            _client = client ?? throw new ArgumentNullException("client");
         
            InitializeComponent();
        }

        public void Initialise()
        {
            Classification_Combo.Items.Clear();
        }

        /// <summary>
        /// Does nothing when no classification is selected. Otherwise it blocks until the classify
        /// call completes, and throws with the service's error message if the call reports failure.
        /// </summary>
        public void AddClassificationToDocument(Int64 document_id)
        {
            if (this.SelectedItem != null)
            {
                ClassificationInfo class_info = this.SelectedItem;

                _logger.LogDebugMessage(LogLevel.Debug, string.Format("Adding ClassificationID of '{0}' to document", class_info.Id.ToString()));
                ClientResult<bool> result = _client.ClassifyAsync(document_id, class_info.Id, new ClassifyInfo()).GetAwaiter().GetResult();
                if (result.Success)
                {
                    _logger.LogDebugMessage(LogLevel.Info, "Added Classification '{0}' to document", class_info.Name);
                }
                else
                {
                    throw new Exception(string.Format("Unable to add Classification '{0}' to document!\n Error: {1}", class_info.Name, result.ErrorMessage));
                }
            }
        }

        public ClassificationInfo SelectedItem
        {
            get
            {
                return (ClassificationInfo)Classification_Combo.SelectedItem;
            }
        }


        #region Controls Events

        /// <summary>
        /// The dialog is created on the first click and the same instance is reused on later
        /// clicks. Only an OK result changes the combo, and the chosen item is appended rather than
        /// replacing earlier entries.
        /// </summary>
        private void Browse_Button_Click(object sender, EventArgs e)
        {
            if (_browser == null)
            {
                _browser = new BrowseClassifications_Form(_logger, _client);
            }

            if (_browser.ShowDialog(this) == DialogResult.OK)
            {
                ClassificationInfo class_info = _browser.SelectedClassification;

                int index = Classification_Combo.Items.Add(class_info);
                Classification_Combo.SelectedIndex = index;
            }
        }

        #endregion

        private PriraTor.Connectors.AlraVia.ContentServer.UI.WinForms.BrowseClassifications_Form _browser;
    }
}
