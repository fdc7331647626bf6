// Written from its callers (Upload, KfiBrowse): the browse dialogs that the upload fields and the KFI field
// share: a plain warning, the managed-metadata term picker for a taxonomy column and the workflow picker.
using System;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Interfaces;
using PriraTor.Plugins.Common;
using SharePoint_Library;
using SharePoint2013Plugin.Forms;

namespace SharePoint2013Plugin.Plugin
{
    internal static class BrowseCode
    {
        internal static void DisplayBasicUserWarning(string message)
        {
            MessageBox.Show(message, "SharePoint 2013", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Lets the user pick terms of the column's term set; value_out gets the names ("; " between them)
        /// and hidden_value_out the column value ("name|id", ";" between them). Returns OK or Cancel.
        /// </summary>
        internal static int BrowseTaxonomyColumn(Connection connection, SPColumn column, string folder_url, ref string value_out, ref string hidden_value_out)
        {
            using (var form = new ChooseTerms_Form(connection))
            {
                form.Initialise(folder_url, connection.SharePoint);
                SPTerm[] terms = new SPTerm[0];
                if (form.ShowForm(column.SspId, column.TermSetId, column.SharePointType == SharePoint.Interfaces.SPColumnBase.SP_TAXONOMYMULTI_TYPE, ref terms) != DialogResult.OK)
                    return (int)MessageBoxResult.Cancel;
                value_out = string.Join("; ", terms.Select(t => t.Name));
                hidden_value_out = string.Join(";", terms.Select(t => t.FieldValue));
                PluginLogger.LogInfoDetail("BrowseTaxonomyColumn: chosen {0}", hidden_value_out);
                return (int)MessageBoxResult.OK;
            }
        }

        /// <summary>
        /// Lets the user pick one of the library's SharePoint 2010 workflow associations that can be started
        /// by hand; value_out gets its name. Returns OK, Cancel, or Error when none can be listed.
        /// </summary>
        internal static int BrowseWorkflowTemplates(Connection connection, string folder_url, string content_type, ref string value_out)
        {
            SPWorkflowAssociation[] workflows;
            try
            {
                workflows = connection.SharePoint.GetListWorkflowAssociations(string.IsNullOrEmpty(folder_url) ? connection.SharePointURL : folder_url);
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                DisplayBasicUserWarning("The workflows of the library could not be listed.\r\n" + ex.Message);
                return (int)MessageBoxResult.Error;
            }
            using (var form = new ChooseFromList_Form(connection))
            {
                form.FieldName = "Select a workflow";
                form.FieldDescription = string.IsNullOrEmpty(content_type) ? "" : "Content type: " + content_type;
                form.Items = workflows.Select(w => w.Name).ToArray();
                form.SelectedItem = value_out;
                if (form.ShowDialog() != DialogResult.OK || form.SelectedItems.Length == 0)
                    return (int)MessageBoxResult.Cancel;
                value_out = form.SelectedItems[0];
                return (int)MessageBoxResult.OK;
            }
        }
    }
}
