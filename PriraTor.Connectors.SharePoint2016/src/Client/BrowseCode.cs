/*
 * Opens modal pickers for SharePoint values and turns the user's choice into a display string and
 * an encoded string that the caller stores. Each public method builds a data source from the
 * SharePointClient: a people searcher, a taxonomy client or lists of workflow associations. It
 * hands that source to a form shown over context.OwnerWindow with the supplied position setting,
 * and writes the outputs only when the form returns OK. Every public method catches any exception,
 * logs it, shows its message to the user and returns ActionResult.Error.
 */
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.SharePoint2016.Forms;
using PriraTor.Connectors.SharePoint2016.Library;
using PriraTor.Connectors.SharePoint2016.Library.Workflow;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace PriraTor.Connectors.SharePoint2016.Client
{
    static class BrowseCode
    {
        /// <summary>
        /// Lets the user pick one or more people and/or groups. Both outputs are set to null first,
        /// so they stay null whenever the result is not Success, whether the user cancels (Failure)
        /// or an exception occurs (Error).
        /// </summary>
        public static ActionResult BrowsePeopleAndGroups(IContext context, SharePointClient connection, ISetting position_setting, string site_url, bool include_users, bool include_groups, string user_group, out string value_out, out string hidden_value_out)
        {
            value_out = null;
            hidden_value_out = null;

            try
            {
                // The searcher is still needed after the dialog closes, because it turns login
                // names into the hidden field value. Both it and the form are disposed however the
                // block exits.
                using (var people_searcher = connection.CreatePeopleSearcher(site_url, include_users, include_groups, user_group))
                using (var people_forms = new MemberSearch_Form())
                {
                    List<string> type_list = new List<string>();
                    if (include_users)
                        type_list.Add("Person");
                    if (include_groups)
                        type_list.Add("Group");

                    // With both flags set this gives "Select Person Or Group". With neither flag
                    // set the list is empty, and the title is just "Select ".
                    people_forms.FieldName = "Select " + string.Join(" Or ", type_list);
                    people_forms.MultiSelect = true;
                    people_forms.PositionSetting = position_setting;


                    if (people_forms.ShowDialog(context, people_searcher, context.OwnerWindow) == DialogResult.OK)
                    {
                        var people_chosen = people_forms.SelectedMembers;
                        // Display texts are joined with ";" and the per-login field values with
                        // ";#", both in selection order. For example, two members give
                        // "first;second" and "v1;#v2".
                        value_out = string.Join(";", people_chosen.Select(member => member.DisplayText));
                        hidden_value_out = string.Join(";#", people_chosen.Select(member => people_searcher.GetFieldValueForLoginName(member.Key)));

                        context.LogDebugMessage(LogLevel.Trace, $"Lookup value chosen {value_out} : {hidden_value_out}");
                        return ActionResult.Success;
                    }
                    else
                    {
                        return ActionResult.Failure;
                    }
                }
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage("BrowsePeopleAndGroups Ex: " + ex.Message);
                return ActionResult.Error;
            }
        }

        /// <summary>
        /// Shows the term picker for a managed metadata column. The outputs are ref parameters, so
        /// on cancel or on a validation error the caller's existing values are kept. The current
        /// hidden value also seeds the form's initial selection.
        /// </summary>
        public static ActionResult BrowseTaxonomyColumn(IContext context, SharePointClient connection, ISetting position_setting, SPColumn column, string folder_url, ref string user_value_out, ref string hidden_value_out)
        {
            try
            {
                // The taxonomy client needs both the term store ID and the term set ID, so an
                // empty GUID in either stops the method before any dialog is shown.
                if (column.SspId == Guid.Empty)
                {
                    context.LogDebugMessage(LogLevel.Error, "Unable to obtain Term Store ID from column info");
                    context.LogUserErrorMessage("Unable to obtain Term Store ID from column info");
                    return ActionResult.Error;
                }

                if (column.TermSetId == Guid.Empty)
                {
                    context.LogDebugMessage(LogLevel.Error, "Unable to obtain Term Set ID from column info");
                    context.LogUserErrorMessage("Unable to obtain Term Set ID from column info");
                    return ActionResult.Error;
                }

                using (var forms = new ChooseTerms_Form())
                {
                    // Only the multi-value taxonomy type allows several terms; any other
                    // SharePointType gives single selection.
                    forms.AllowMultiSelect = column.SharePointType == "TaxonomyFieldTypeMulti";
                    forms.SelectedItems = SPHelper.HiddenFieldValueToTermInfoArray(hidden_value_out, column.TermSetId);
                    forms.PositionSetting = position_setting;

                    using (var taxonomy_client = connection.CreateTaxonomyClient(folder_url, column.SspId, column.TermSetId))
                    {
                        if (forms.ShowDialog(context, taxonomy_client, context.OwnerWindow) == DialogResult.OK)
                        {
                            // Both outputs are built from the same SelectedTerms, so the display
                            // text and the hidden value describe the same terms.
                            user_value_out = SPHelper.TermInfoArrayToUserFieldValue(forms.SelectedTerms);
                            hidden_value_out = SPHelper.TermInfoArrayToHiddenFieldValue(forms.SelectedTerms);
                            return ActionResult.Success;
                        }
                        else
                        {
                            return ActionResult.Failure;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage("BrowseTaxonomyColumn Ex: " + ex.Message);
                return ActionResult.Error;
            }
        }

        /// <summary>
        /// Lets the user pick workflows associated with the library at folder_url, and with
        /// content_type when one is given, and returns the choice as one string. A blank folder_url
        /// is rejected before any server call.
        /// </summary>
        public static ActionResult BrowseWorkflowTemplates(IContext context, SharePointClient connection, ISetting position_setting, string folder_url, string content_type, ref string value_out)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(folder_url))
                {
                    context.LogDebugMessage(LogLevel.Warning, "Unable browse for workflow templates. A valid document library Url is required.");
                    context.LogUserErrorMessage("Unable browse for workflow templates.\r\nA valid document library url is required.");
                    return ActionResult.Error;
                }

                var workflow_and_types = new List<Tuple<SPWorkflowAssociation, WorkflowAssociationTypes>>();

                var List_workflows = connection.GetListWorkflowAssociations(folder_url).NonNull().ToList();

                // Each association is tagged with its source, so a name that appears at both list
                // and content type level stays distinguishable.
                List_workflows.ForEach(workflow => { workflow_and_types.Add(new Tuple<SPWorkflowAssociation, WorkflowAssociationTypes>(workflow, WorkflowAssociationTypes.List)); });

                // Content type associations are fetched only for a non-empty content_type.
                // Otherwise the list holds only list-level workflows.
                if (!string.IsNullOrEmpty(content_type))
                {
                    var content_type_workflows = connection.GetContentTypeWorkflowAssociations(folder_url, content_type).NonNull().ToList();

                    content_type_workflows.ForEach(workflow => { workflow_and_types.Add(new Tuple<SPWorkflowAssociation, WorkflowAssociationTypes>(workflow, WorkflowAssociationTypes.ContentType)); });
                }

                if (workflow_and_types.Any())
                {
                    // Sorting by name and materialising with ToList fixes the order before
                    // display. The form's SelectedIndices are later applied to this same list, so
                    // it must not be reordered between showing the form and reading the selection.
                    workflow_and_types = workflow_and_types.OrderBy(tuple => tuple.Item1.Name).ToList();
                    var workflow_names = workflow_and_types.Select(tuple => BuildWorkflowAssociationDescription(tuple.Item2, tuple.Item1));

                    using (var form = new ChooseFromList_Form())
                    {
                        form.MultiSelect = true;
                        form.FieldName = "Run Workflow(s)";
                        form.Items = workflow_names;
                        form.PositionSetting = position_setting;

                        if (form.ShowDialog(context, context.OwnerWindow) == DialogResult.OK)
                        {
                            // Maps the chosen row positions back to the association and type
                            // pairs.
                            var selected_workflows_and_types = ArrayUtil.GetItemsAtIndexes(workflow_and_types.ToArray(), form.SelectedIndices);

                            // Each choice becomes a typed link, and the links are joined with " ||
                            // ". For example, list workflow Approve and content type workflow
                            // Review give "List::Approve || ContentType::Review".
                            value_out = string.Join(" || ", selected_workflows_and_types.Select(tuple => BuildWorkflowAssociationLink(tuple.Item2, tuple.Item1)));

                            return ActionResult.Success;
                        }
                        else
                        {
                            // Cancelling returns Cancel and leaves value_out unchanged.
                            return ActionResult.Cancel;
                        }
                    }
                }
                else
                {
                    // An empty combined list is reported to the user and returns Failure, leaving
                    // value_out unchanged.
                    context.LogUserErrorMessage("No workflow templates found.");
                    return ActionResult.Failure;
                }
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage("BrowseWorkflowTemplates Ex: " + ex.Message);
                return ActionResult.Error;
            }
        }

        /// <summary>
        /// Builds the stored form of an association by prefixing its name with its source. An
        /// unrecognised type falls back to the bare name.
        /// </summary>
        private static string BuildWorkflowAssociationLink(WorkflowAssociationTypes association_type, SPWorkflowAssociation workflow_assocation)
        {
            switch (association_type)
            {
                case WorkflowAssociationTypes.List:
                    return $"List::{workflow_assocation.Name}";
                case WorkflowAssociationTypes.ContentType:
                    return $"ContentType::{workflow_assocation.Name}";
                default:
                    return workflow_assocation.Name;
            }
        }

        /// <summary>
        /// Builds the label shown in the picker by adding the source in brackets, e.g. "Approve
        /// [List]". The bare name is the fallback.
        /// </summary>
        private static string BuildWorkflowAssociationDescription(WorkflowAssociationTypes association_type, SPWorkflowAssociation workflow_assocation)
        {
            switch (association_type)
            {
                case WorkflowAssociationTypes.List:
                    return $"{workflow_assocation.Name} [List]";
                case WorkflowAssociationTypes.ContentType:
                    return $"{workflow_assocation.Name} [ContentType]";
                default:
                    return workflow_assocation.Name;
            }
        }
    }
}
