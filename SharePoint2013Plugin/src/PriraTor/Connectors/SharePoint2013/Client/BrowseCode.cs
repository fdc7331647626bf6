/*
 * Opens modal pickers for SharePoint people and groups, taxonomy terms and workflow associations,
 * and turns the user's choice into a display string plus, where needed, a hidden string for
 * storing the value. Each public method builds a helper from the SharePoint connection (a people
 * searcher, a taxonomy client or a list of workflow associations), hands it to a form shown over
 * the context's owner window, and maps the form's result to Success, Cancel or Error. Exceptions
 * are caught inside each public method, logged and shown to the user, so callers only ever see an
 * ActionResult. The two private helpers give each workflow association its picker label and its
 * stored link.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;

using PriraTor.Connectors.SharePoint2013.Forms;
using PriraTor.Connectors.SharePoint2013.Library;
using PriraTor.Connectors.SharePoint2013.Library.Workflow;

namespace PriraTor.Connectors.SharePoint2013.Client
{
    static class BrowseCode
    {
        /// <summary>
        /// The out values start as null, so they stay null on Cancel. On OK both strings are built
        /// from the same selection in the same order, so the nth display name lines up with the nth
        /// hidden entry; for two picks value_out looks like "Ann;Bob" while hidden_value_out joins
        /// their two field values with ";#".
        /// </summary>
        public static ActionResult BrowsePeopleAndGroups(IContext context, SharePointClient connection, ISetting position_setting, string site_url, bool include_users, bool include_groups, string user_group, out string value_out, out string hidden_value_out)
        {
            value_out = null;
            hidden_value_out = null;

            try
            {
                // The searcher is disposed when the method leaves, whether by a return inside the
                // dialog block or by an exception, so the hidden values must be built before that
                // point.
                using (var people_searcher = connection.CreatePeopleSearcher(site_url, include_users, include_groups, user_group))
                {
                    // These type names only feed the dialog title; with both flags set the title
                    // reads "Select Person Or Group".
                    var types = new List<string>();

                    if (include_users)
                        types.Add("Person");

                    if (include_groups)
                        types.Add("Group");

                    using (var dialog = new MemberSearch_Form())
                    {
                        dialog.FieldName = "Select " + string.Join(" Or ", types);
                        dialog.MultiSelect = true;
                        dialog.PositionSetting = position_setting;

                        if (dialog.ShowDialog(context, people_searcher, context.OwnerWindow) == DialogResult.OK)
                        {
                            var members = dialog.SelectedMembers;

                            // create semi-colon separated list of all items selected
                            value_out = string.Join(";", members.Select(member => member.DisplayText));

                            // tag on the login name so a valid user or group can be found. format: "domain\name;#domain\name..."
                            hidden_value_out = string.Join(";#", members.Select(member => people_searcher.GetFieldValueForLoginName(member.Key)));

                            context.LogDebugMessage(LogLevel.Debug, "Lookup value chosen " + value_out + " : " + hidden_value_out);

                            return ActionResult.Success;
                        }
                        else
                            return ActionResult.Cancel;
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures from the searcher, the dialog or the login lookup all land here. If the
                // failure comes while building hidden_value_out, value_out has already been
                // assigned and is left as it is.
                context.LogException(LogLevel.Error, ex, false);
                context.LogUserErrorMessage("BrowsePeopleAndGroups Ex: " + ex.Message);
                return ActionResult.Error;
            }
        }

        /// <summary>
        /// Both outputs are ref: hidden_value_out arrives holding the current stored value so the
        /// dialog can open with those terms selected, and both are overwritten only on OK. On
        /// Cancel or Error they keep their incoming values. The column must carry both a term store
        /// ID and a term set ID, or Error is returned before any dialog opens.
        /// </summary>
        public static ActionResult BrowseTaxonomyColumn(IContext context, SharePointClient connection, ISetting position_setting, SPColumn column, string folder_url, ref string user_value_out, ref string hidden_value_out)
        {
            try
            {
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

                using (var termsform = new ChooseTerms_Form())
                {
                    // Single select unless the column's SharePoint type is exactly
                    // "TaxonomyFieldTypeMulti".
                    termsform.AllowMultiSelect = column.SharePointType == "TaxonomyFieldTypeMulti";
                    // Parses the incoming hidden value, together with the column's term set ID,
                    // into the terms shown as already selected.
                    termsform.SelectedItems = SPHelper.HiddenFieldValueToTermInfoArray(hidden_value_out, column.TermSetId);
                    termsform.PositionSetting = position_setting;

                    // The client is created from the folder URL and the column's store and term
                    // set IDs, and is disposed once the dialog closes.
                    using (var taxonomy_client = connection.CreateTaxonomyClient(folder_url, column.SspId, column.TermSetId))
                    {
                        if (termsform.ShowDialog(context, taxonomy_client, context.OwnerWindow) == DialogResult.OK)
                        {
                            // The display and hidden strings are both built from the same
                            // SelectedTerms list, so they describe the same terms.
                            user_value_out = SPHelper.TermInfoArrayToUserFieldValue(termsform.SelectedTerms);
                            hidden_value_out = SPHelper.TermInfoArrayToHiddenFieldValue(termsform.SelectedTerms);

                            return ActionResult.Success;
                        }
                        else
                            return ActionResult.Cancel;
                    }
                }
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex, false);
                context.LogUserErrorMessage("BrowseTaxonomyColumn Ex: " + ex.Message);
                return ActionResult.Error;
            }
        }

        /// <summary>
        /// value_out is ref and is replaced only on OK. A blank folder URL returns Error, while
        /// finding no associations is reported to the user but returned as Cancel.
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
                else
                {
                    // Each association is tagged with its source, so the label and the stored link
                    // can tell list-level entries from content-type-level entries.
                    var workflows_and_types = new List<Tuple<SPWorkflowAssociation, WorkflowAssociationTypes>>();

                    List<SPWorkflowAssociation> folder_workflow_associations = connection.GetListWorkflowAssociations(folder_url).NonNull().ToList();

                    folder_workflow_associations.ForEach(workflow => workflows_and_types.Add(new Tuple<SPWorkflowAssociation, WorkflowAssociationTypes>(workflow, WorkflowAssociationTypes.List)));

                    // Content type associations are fetched only when a content type is given;
                    // otherwise the choice is limited to list associations.
                    if (!string.IsNullOrEmpty(content_type))
                    {
                        folder_workflow_associations = connection.GetContentTypeWorkflowAssociations(folder_url, content_type).NonNull().ToList();

                        folder_workflow_associations.ForEach(workflow => workflows_and_types.Add(new Tuple<SPWorkflowAssociation, WorkflowAssociationTypes>(workflow, WorkflowAssociationTypes.ContentType)));
                    }

                    if (workflows_and_types.Any())
                    {
                        // order by workflow name
                        workflows_and_types = workflows_and_types.OrderBy(tuple => tuple.Item1.Name).ToList();

                        // The labels come from the sorted list, and the dialog's selected indices
                        // are mapped back through that same list, so it must not be reordered
                        // between here and the lookup below. OrderBy is stable, so entries with
                        // equal names keep list entries ahead of content type ones.
                        var string_array = workflows_and_types.Select(tuple => BuildWorkflowAssociationDescription(tuple.Item2, tuple.Item1));

                        using (var chooseform = new ChooseFromList_Form())
                        {
                            chooseform.MultiSelect = true;
                            chooseform.FieldName = "Run Workflow(s)";
                            chooseform.Items = string_array;
                            chooseform.PositionSetting = position_setting;

                            if (chooseform.ShowDialog(context, context.OwnerWindow) == DialogResult.OK)
                            {
                                // Picking "Approval [List]" and "Review [ContentType]" gives
                                // value_out "List::Approval || ContentType::Review".
                                var selected_tuples = ArrayUtil.GetItemsAtIndexes(workflows_and_types.ToArray(), chooseform.SelectedIndices);

                                value_out = string.Join(" || ", selected_tuples.Select(tuple => BuildWorkflowAssociationLink(tuple.Item2, tuple.Item1)));

                                return ActionResult.Success;
                            }
                            else
                                return ActionResult.Cancel;
                        }
                    }
                    else
                    {
                        context.LogUserErrorMessage("No workflow templates found.");
                        return ActionResult.Cancel;
                    }
                }
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex, false);
                context.LogUserErrorMessage("BrowseWorkflowTemplates Ex: " + ex.Message);
                return ActionResult.Error;
            }
        }

        /// <summary>
        /// Builds the stored form "&lt;source&gt;::&lt;name&gt;"; a type other than List or
        /// ContentType stores the bare name.
        /// </summary>
        static string BuildWorkflowAssociationLink(WorkflowAssociationTypes association_type, SPWorkflowAssociation workflow_assocation)
        {
            switch (association_type)
            {
                case WorkflowAssociationTypes.List:
                    {
                        return string.Format("List::{0}", workflow_assocation.Name);
                    }
                case WorkflowAssociationTypes.ContentType:
                    {
                        return string.Format("ContentType::{0}", workflow_assocation.Name);
                    }
                default:
                    return workflow_assocation.Name;
            }
        }

        /// <summary>
        /// Builds the label shown in the picker, the name followed by its source in brackets, e.g.
        /// "Approval [List]".
        /// </summary>
        static string BuildWorkflowAssociationDescription(WorkflowAssociationTypes association_type, SPWorkflowAssociation workflow_assocation)
        {
            switch (association_type)
            {
                case WorkflowAssociationTypes.List:
                    {
                        return string.Format("{0} [List]", workflow_assocation.Name);
                    }
                case WorkflowAssociationTypes.ContentType:
                    {
                        return string.Format("{0} [ContentType]", workflow_assocation.Name);
                    }
                default:
                    return workflow_assocation.Name;
            }
        }
    }
}
