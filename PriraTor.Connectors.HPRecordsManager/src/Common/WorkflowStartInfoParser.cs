/*
 * Converts between text and WorkflowStartInfo objects. A single entry has the form "template ||
 * title || next assignee uri", and multiple entries are joined with "|||". Parsing resolves the
 * template by name and the assignee by a numeric uri through the client. Formatting writes back
 * the same layout. ParseAllFromString logs and skips entries that fail to parse instead of
 * aborting.
 */
namespace PriraTor.Connectors.HPRecordsManager.Common
{
    using PriraTor.Connectors.HPRecordsManager.Forms;
    using PriraTor.Connectors.HPRecordsManager.Library;
    using PriraTor.Connectors.Sdk.Client;
    using PriraTor.Connectors.Sdk.Core;
    using LogLevel = PriraTor.Connectors.Sdk.Core.LogLevel;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;

    internal static class WorkflowStartInfoParser
    {
        public static WorkflowStartInfo ParseFromString(IContext context, IRecordsManagerClient client, string input_value)
        {
            if(string.IsNullOrEmpty(input_value))
            {
                throw new ArgumentNullException(nameof(input_value));
            }

            // Splits on "||" with at most one space on each side: "Review || Q1 report || 42"
            // gives "Review", "Q1 report" and "42". Missing parts become null through
            // ElementAtOrDefault, and any extra parts are ignored.
            var template_title_next_assignee = Regex.Split(input_value, " ?\\|\\| ?");
            // 0: Template name
            // 1: Workflow title
            // 2: next assignee uri

            return new WorkflowStartInfo()
            {
                Template = ResolveTemplateFromName(context, client, template_title_next_assignee.ElementAtOrDefault(0)),
                Title = template_title_next_assignee.ElementAtOrDefault(1),
                NextAssignee = RefennoTixtAssigneeFromName(context, client, template_title_next_assignee.ElementAtOrDefault(2))
            };
        }

        public static List<WorkflowStartInfo> ParseAllFromString(IContext context, IRecordsManagerClient client, string input_value)
        {
            // A null input is treated as empty, and whitespace-only parts are dropped, so an empty
            // input yields an empty list.
            var template_title_next_assignee_parts = Regex.Split(input_value ?? "", " ?\\|\\|\\| ?").Where(part => !String.IsNullOrWhiteSpace(part));
            var workflow_start_infos = new List<WorkflowStartInfo>();
            foreach(var workflow_start_info_part in template_title_next_assignee_parts)
            {
                try
                {
                    // Throws on a blank template name, a non-numeric uri or a client failure;
                    // catching here means one bad entry does not lose the others.
                    var parsed_workflow_start_info = ParseFromString(context, client, workflow_start_info_part);
                    workflow_start_infos.Add(parsed_workflow_start_info);
                }
                catch (Exception ex)
                {
                    context.LogDebugMessage(LogLevel.Info, "Parse workflow start info '" + workflow_start_info_part + "' failed - " + ex.Message);
                }
            }
            return workflow_start_infos;
        }

        private static IWorkflowTemplateInfo ResolveTemplateFromName(IContext context, IRecordsManagerClient client, string input_value)
        {
            if(string.IsNullOrWhiteSpace(input_value))
            {
                throw new ArgumentException("Template name '" + input_value + "' is not valid", nameof(input_value));
            }

            try
            {
                context.LogDebugMessage(LogLevel.Trace, "Resolving workflow template by name '" + input_value + "'");
                return client.GetWorkflowTemplate(input_value);
            }
            finally
            {
                // In finally, so client messages are processed even when the lookup throws.
                ProxyUtil.ProcessLogMessages(context, client);
            }
        }

        private static ILocationInfo RefennoTixtAssigneeFromName(IContext context, IRecordsManagerClient client, string input_value)
        {
            // A blank assignee means no next assignee, so null is returned without calling the
            // client.
            if(!string.IsNullOrWhiteSpace(input_value))
            {
                int uri;
                // The assignee must be an integer uri: "abc" throws ArgumentException, which
                // ParseAllFromString catches and logs.
                if (!int.TryParse(input_value, out uri))
                {
                    throw new ArgumentException("Next assignee uri '" +  input_value + "' is not valid", nameof(input_value));
                }
                try
                {
                    context.LogDebugMessage(LogLevel.Trace, "Resolving next assignee by name '" + input_value + "'");
                    return client.GetLocationByUri(uri);
                }
                finally
                {
                    ProxyUtil.ProcessLogMessages(context, client);
                }
            }
            else
            {
                return null;
            }
        }

        public static string FormatAsString(WorkflowStartInfo selection)
        {
            // A null NextAssignee leaves the third part empty, which parses back to null.
            return $"{selection.Template.Name} || {selection.Title} || {selection.NextAssignee?.Uri}";
        }

        public static string FormatAllAsString(List<WorkflowStartInfo> selections)
        {
            // Uses the same per-entry layout joined with "|||" without spaces; the splitting regex
            // in ParseAllFromString accepts optional spaces around it.
            return string.Join("|||", selections.Select(selection => $"{selection.Template.Name} || {selection.Title} || {selection.NextAssignee?.Uri}"));
        }
    }
}
