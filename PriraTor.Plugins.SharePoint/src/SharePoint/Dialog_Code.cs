/*
 * Runs the two browse actions that let a user pick a value for a SharePoint column: taxonomy terms
 * through a term-chooser form, and workflow templates through a multi-select list. Each returns 1
 * only when the user confirms a choice and the ref outputs have been written, and 0 for missing
 * input, cancel or any exception. Problems are shown in an exclamation message box and most are
 * also logged through PluginLogger, so no exception reaches the caller.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Plugins.Common;
using SharePoint.Interfaces;
using SharePoint.Taxonomy;

namespace PriraTor.Plugins.SharePoint
{
    internal static class Dialog_Code
    {
        internal static void DisplayBasicUserWarning (String warning_message)
        {
            MessageBox.Show(warning_message,"",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
        }

        internal static Int32 BrowseTaxonomyColumn (Connection connection, SPColumnBase column, String folder_url, ref String user_value_out, ref String hidden_value_out)
        {
            // Stays 0 unless the user confirms in the chooser, and is also what a caught exception
            // returns.
            Int32 return_value = 0;

            try
            {
                //Make sure we've got what we need
                if (column.SspId == Guid.Empty)
                {
                    // The chooser needs both the term store ID and the term set ID; an empty GUID
                    // means the column info lacks one, so the user is warned and the outputs stay
                    // unchanged.
                    PluginLogger.LogWarnSevere("Unable to obtain Term Store ID from column info");
                    DisplayBasicUserWarning("Unable to obtain Term Store ID from column info");
                    return 0;
                }

                if (column.TermSetId == Guid.Empty)
                {
                    PluginLogger.LogWarnSevere("Unable to obtain Term Set ID from column info");
                    DisplayBasicUserWarning("Unable to obtain Term Set ID from column info");
                    return 0;
                }

                //Need to get all the Term Store IDs and URLs from the web URL
                using (TaxonomyClient taxonomy_client = new TaxonomyClient(PluginSettings.Instance,PluginLogger.Instance))
                {
                    // The site URL is derived from the folder URL so the taxonomy client is
                    // initialised against the site that holds the library.
                    WebUrl web_url = connection.SharePoint.WebUrlFromPageUrl(folder_url);

                    taxonomy_client.Initialise(connection.ConnectionOptions,web_url.SiteUrl);

                    // Only the exact type string TaxonomyFieldTypeMulti allows several terms; any
                    // other type, including null, gives single selection.
                    Boolean allow_multiple_values = column.SharePointType == "TaxonomyFieldTypeMulti";

                    //convert the hidden field value to a term info array
                    TermInfo[] term_info_array = TaxonomyClient.HiddenFieldValueToTermInfoArray(hidden_value_out,column.TermSetId);

                    //show the dialog
                    using (ChooseTerms_Form choose_form = new ChooseTerms_Form(connection))
                    {
                        choose_form.Initialise(taxonomy_client);

                        // term_info_array starts as the parsed current hidden value and is passed
                        // by ref, so after the form closes it holds whatever the chooser left in
                        // it.
                        choose_form.ShowForm(column.SspId,column.TermSetId,allow_multiple_values,ref term_info_array);

                        //copy the term info array to the user and hidden values
                        if (choose_form.DialogResult == System.Windows.Forms.DialogResult.OK)
                        {
                            // Both outputs are rebuilt from the same array so the display text and
                            // the hidden value stay in step; on cancel both keep their incoming
                            // values.
                            user_value_out = TaxonomyClient.TermInfoArrayToUserFieldValue(term_info_array);
                            hidden_value_out = TaxonomyClient.TermInfoArrayToHiddenFieldValue(term_info_array);

                            return_value = 1;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                DisplayBasicUserWarning("Browse taxonomy column failed - " + ex.Message);
            }

            return return_value;
        }

        internal static Int32 BrowseWorkflowTemplates (Connection connection, String folder_url, ref String value_out)
        {
            Int32 return_value = 0;

            try
            {
                //make sure we've been given a folder URL
                if (String.IsNullOrWhiteSpace(folder_url))
                {
                    // Templates are read per library, so a blank or whitespace-only folder URL
                    // stops here with 0.
                    PluginLogger.LogWarnNormal("Unable browse for workflow templates. A valid document library Url is required.");
                    DisplayBasicUserWarning("Unable browse for workflow templates.\r\nA valid document library url is required.");
                    return 0;
                }

                //get the list value names
                WorkflowTemplate[] workflow_templates = connection.SharePoint.GetLibraryWorkflowTemplates(folder_url);

                String[] value_names = new String[0];

                if ((workflow_templates != null) && (workflow_templates.Length > 0))
                {
                    for (Int32 i = 0; i < workflow_templates.Length; i++)
                    {
                        // Grows the array by one slot per template, so three templates give three
                        // names in the same order as the returned templates.
                        Array.Resize<String>(ref value_names,value_names.Length + 1);
                        value_names[value_names.GetUpperBound(0)] = workflow_templates[i].Name;
                    }

                    //show the dialog
                    using (ChooseFromListDialog choose_dlg = new ChooseFromListDialog(connection))
                    {
                        choose_dlg.AllowMultipleSelections = true;
                        choose_dlg.FieldName = "Run Workflow(s)";
                        choose_dlg.Items = value_names;

                        if (choose_dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            // Selected names are joined into one string with " || " between them,
                            // so picks A and B give "A || B".
                            value_out = String.Join(" || ",choose_dlg.SelectedItems);

                            return_value = 1;
                        }
                    }
                }
                else
                {
                    // A null or empty template list is only reported to the user, not logged, and
                    // the method returns 0.
                    DisplayBasicUserWarning("No workflow templates found.");
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
                DisplayBasicUserWarning("Browse workflow templates failed - " + ex.Message);
            }

            return return_value;
        }
    }
}
