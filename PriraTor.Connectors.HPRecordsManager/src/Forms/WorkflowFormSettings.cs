/*
 * Two data classes: the option values for a workflow form, and the template, title and next
 * assignee picked to start a workflow, with read-only name properties taken from the template and
 * the assignee.
 */
using System.Reflection;
using PriraTor.Connectors.HPRecordsManager.Library;
using PriraTor.Connectors.Sdk.Client;

namespace PriraTor.Connectors.HPRecordsManager.Forms
{
    internal class WorkflowFormSettings
    {
        public ISetting PositionSetting { get; set; }

        public bool AllowMulti {get; set;}

        public string DefaultWorkflowName { get; set; }
        
        public string DefaultWorkflowTitle { get; set; }
        
        public string DefaultNextAssignee { get; set; }
        
        public LocationDialogOptions LocationOptions { get; set; }
    }

    [Obfuscation( Exclude = true, ApplyToMembers = true )]
    internal class WorkflowStartInfo
    {
        public IWorkflowTemplateInfo Template { get; set; }
        
        /// <summary>
        /// Null while Template is unset, so reading it needs no check first.
        /// </summary>
        public string TemplateName => Template?.Name;
        
        public string Title { get; set; }
        
        public ILocationInfo NextAssignee { get; set; }
        
        /// <summary>
        /// Takes the assignee's SortName, and is null while NextAssignee is unset.
        /// </summary>
        public string NextAssigneeName => NextAssignee?.SortName;
    }
}
