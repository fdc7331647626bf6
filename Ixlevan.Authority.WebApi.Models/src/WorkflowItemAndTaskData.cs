using System;
using System.Linq;
using Newtonsoft.Json;
#pragma warning disable // Disable all warnings

namespace Ixlevan.Authority.WebApi.Models
{
    /// <summary>
    /// Workflow Item and Task
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class WorkflowItemAndTaskData
    {
        /// <summary>
        /// Item Unique Identifier
        /// </summary>
        [JsonProperty("id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Id { get; set; }
        /// <summary>
        /// Key to the Mapping Document Types that this workflow process is associated to
        /// </summary>
        [JsonProperty("documentType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? DocumentType { get; set; }
        /// <summary>
        /// The code for the Workflow Type.
        /// </summary>
        [JsonProperty("workflowType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string WorkflowType { get; set; }
        /// <summary>
        /// The order in which individual workflow items are to be displayed.
        /// </summary>
        [JsonProperty("sequenceNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? SequenceNumber { get; set; }
        /// <summary>
        /// Code for this Step.
        /// </summary>
        [JsonProperty("taskActionCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string TaskActionCode { get; set; }
        /// <summary>
        /// A.K.A. owningUser 
        /// </summary>
        [JsonProperty("defaultOfficer", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DefaultOfficer { get; set; }
        /// <summary>
        /// Specifies the role (default: ADMIN 'ACTIONING OFFICER', first found in list) to which responsibility for the task will be allocated in the absence of any other rule
        /// </summary>
        [JsonProperty("defaultRoleId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? DefaultRoleId { get; set; }
        /// <summary>
        /// Specifies the named individual (System Operator) to whom responsibility for the task will be allocated in the absence of any other rule
        /// </summary>
        [JsonProperty("defaultNameId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? DefaultNameId { get; set; }
        /// <summary>
        /// Number of days in which this Workflow Item is scheduled to be completed.
        /// </summary>
        [JsonProperty("defaultDaysDue", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? DefaultDaysDue { get; set; }
        /// <summary>
        /// Number of hours in which this Workflow Item is scheduled to be completed.
        /// </summary>
        [JsonProperty("defaultHoursDue", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? DefaultHoursDue { get; set; }
        /// <summary>
        /// Number of minutes in which this Workflow Item is scheduled to be completed.
        /// </summary>
        [JsonProperty("defaultMinsDue", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? DefaultMinsDue { get; set; }
        /// <summary>
        /// Indicates whether automatic movement to the next item should take place once this item has been resolved.
        /// </summary>
        [JsonProperty("autoMovementFlag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string AutoMovementFlag { get; set; }
        /// <summary>
        /// The code for the parent Action
        /// </summary>
        [JsonProperty("parentActionCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ParentActionCode { get; set; }
        /// <summary>
        /// The key to the parent Action
        /// </summary>
        [JsonProperty("parentActionKey", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ParentActionKey { get; set; }
        /// <summary>
        /// Indicates whether the completion of this item is optional.
        /// </summary>
        [JsonProperty("optionalFlag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string OptionalFlag { get; set; }
        /// <summary>
        /// Indicates whether an action is a notification only 
        /// </summary>
        [JsonProperty("notificationFlag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string NotificationFlag { get; set; }
        /// <summary>
        /// Identifies the milestone ( High level step ) that individual tasks are linked to. Lowest number (1) appears at the top of the list and highest at the bottom
        /// </summary>
        [JsonProperty("milestoneNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? MilestoneNumber { get; set; }
        /// <summary>
        /// Used to indicate whether this is a booking workflow action.
        /// </summary>
        [JsonProperty("bookingFlag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string BookingFlag { get; set; }
        /// <summary>
        /// Specifies the key to the type of document that should be automatically produced when this item is resolved.
        /// </summary>
        [JsonProperty("autoDocumentType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? AutoDocumentType { get; set; }
        /// <summary>
        /// The horizontal position to use when re-drawing the diagram.
        /// </summary>
        [JsonProperty("xAxisPosition", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? XAxisPosition { get; set; }
        /// <summary>
        /// The vertical position to use when re-drawing the diagram.
        /// </summary>
        [JsonProperty("yAxisPosition", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? YAxisPosition { get; set; }
        /// <summary>
        /// Specifies whether the researcher can manually link this workflow action with other cases.
        /// </summary>
        [JsonProperty("linkAnswerFlag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string LinkAnswerFlag { get; set; }
        /// <summary>
        /// Gives a description to any workflow link that is manually created.
        /// </summary>
        [JsonProperty("linkLabel", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string LinkLabel { get; set; }
        /// <summary>
        /// Indicates whether this item can be changed to an eligible alternative item.
        /// </summary>
        [JsonProperty("newWorkflow", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string NewWorkflow { get; set; }
        /// <summary>
        /// Indicates whether a determination on this Action can lead to an escalation of the chronology.
        /// </summary>
        [JsonProperty("escalateFlag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string EscalateFlag { get; set; }
        /// <summary>
        /// reserved for future use
        /// </summary>
        [JsonProperty("sharedActionFlag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string SharedActionFlag { get; set; }
        /// <summary>
        /// The determination associated with this action / event
        /// </summary>
        [JsonProperty("newDeterminationCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string NewDeterminationCode { get; set; }
        /// <summary>
        /// Controls the appearance the link drawn between the two boxes (parent and child action) on the associated workflow diagram
        /// </summary>
        [JsonProperty("linkTypeCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? LinkTypeCode { get; set; }
        /// <summary>
        /// Controls whether the associated event should be created, or the action should be opened for an existing event.
        /// </summary>
        [JsonProperty("createFlag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string CreateFlag { get; set; }
        /// <summary>
        /// Indicates whether the responsibility data should be inherited from the parent task or determined dependent on the rules
        /// </summary>
        [JsonProperty("inheritResponsibilityFlag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string InheritResponsibilityFlag { get; set; }
        /// <summary>
        /// Identifies if the next workflow action should be automatically opened on event close.
        /// </summary>
        [JsonProperty("autoOpenNextFlag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string AutoOpenNextFlag { get; set; }
        /// <summary>
        /// The number of days before the workflow action is due by that the reminder should be raised.
        /// </summary>
        [JsonProperty("reminderDaysDue", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ReminderDaysDue { get; set; }
        /// <summary>
        /// The period of time in which the reminder should be managed.
        /// </summary>
        [JsonProperty("reminderManageDays", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ReminderManageDays { get; set; }
        /// <summary>
        /// Allows the due date to be extended by the specified length of time after a determination is applied.
        /// </summary>
        [JsonProperty("changeDueDateDays", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ChangeDueDateDays { get; set; }
        /// <summary>
        /// Indicates that an action must be completed within a created set time by type of case. This therefore means when the action is created the number of days to be completed is no longer dependent on escalation but is in fact predefined. It also means that the number of days to complete is dependent on the process in which the action is built and not the one in which it is actually performed.
        /// </summary>
        [JsonProperty("priorityDays", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? PriorityDays { get; set; }
        /// <summary>
        /// Used where actions are generic across different workflow processes e.g. 'Typing document' action has a default due date of 0d,0d and 1h whereas priority 'Typing document' actions could have a due date of 0d,0d,0h and 30m regardless of the process it is created on.
        /// </summary>
        [JsonProperty("priorityHours", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? PriorityHours { get; set; }
        /// <summary>
        /// As Priority Hours but in minutes.
        /// </summary>
        [JsonProperty("priorityMins", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? PriorityMins { get; set; }
        /// <summary>
        /// Upon the applying of a determination move dynamically to the next workflow process / action within the sequence specified.
        /// </summary>
        [JsonProperty("decisionPoint", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? DecisionPoint { get; set; }
        /// <summary>
        /// reserved for future use
        /// </summary>
        [JsonProperty("integer1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Integer1 { get; set; }
        /// <summary>
        /// reserved for future use
        /// </summary>
        [JsonProperty("integer2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Integer2 { get; set; }
        /// <summary>
        /// reserved for future use
        /// </summary>
        [JsonProperty("integer3", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Integer3 { get; set; }
        /// <summary>
        /// reserved for future use
        /// </summary>
        [JsonProperty("integer4", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Integer4 { get; set; }
        /// <summary>
        /// reserved for future use
        /// </summary>
        [JsonProperty("integer5", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Integer5 { get; set; }
        /// <summary>
        /// reserved for future use
        /// </summary>
        [JsonProperty("integer6", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Integer6 { get; set; }
        /// <summary>
        /// Code for use in suppressing the action exit flag when a given determination is entered
        /// </summary>
        [JsonProperty("character1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Character1 { get; set; }
        /// <summary>
        /// Code for use in suppressing the action exit flag when a given determination is entered
        /// </summary>
        [JsonProperty("character2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Character2 { get; set; }
        /// <summary>
        /// Code for use in suppressing the action exit flag when a given determination is entered
        /// </summary>
        [JsonProperty("character3", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Character3 { get; set; }
        /// <summary>
        /// Code for use in suppressing the action exit flag when a given determination is entered
        /// </summary>
        [JsonProperty("character4", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Character4 { get; set; }
        /// <summary>
        /// Code for use in suppressing the action exit flag when a given determination is entered
        /// </summary>
        [JsonProperty("character5", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Character5 { get; set; }
        /// <summary>
        /// Code for use in suppressing the action exit flag when a given determination is entered
        /// </summary>
        [JsonProperty("character6", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Character6 { get; set; }
        /// <summary>
        /// reserved for future use
        /// </summary>
        [JsonProperty("flag1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Flag1 { get; set; }
        /// <summary>
        /// reserved for future use
        /// </summary>
        [JsonProperty("flag2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Flag2 { get; set; }
        /// <summary>
        /// reserved for future use
        /// </summary>
        [JsonProperty("flag3", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Flag3 { get; set; }
        /// <summary>
        /// reserved for future use
        /// </summary>
        [JsonProperty("flag4", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Flag4 { get; set; }
        /// <summary>
        /// reserved for future use
        /// </summary>
        [JsonProperty("flag5", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Flag5 { get; set; }
        /// <summary>
        /// reserved for future use
        /// </summary>
        [JsonProperty("flag6", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Flag6 { get; set; }
        /// <summary>
        /// Determines whether responsibility should be passed to parent data and if that should be to roles or names.
        /// </summary>
        [JsonProperty("roleAssignmentRule", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? RoleAssignmentRule { get; set; }
        /// <summary>
        /// Reserved for future use.
        /// </summary>
        [JsonProperty("narAssignmentRule", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? NarAssignmentRule { get; set; }
        /// <summary>
        /// The determination that may be automatically applied.
        /// </summary>
        [JsonProperty("defaultDeterminationCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DefaultDeterminationCode { get; set; }
        /// <summary>
        /// Identifies if the authorising officer should be cleared after the workflow action associated is opened.
        /// </summary>
        [JsonProperty("autoCloseOnOpen", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string AutoCloseOnOpen { get; set; }

        /// <summary>
        /// Workflow Action Definition
        /// </summary>
        [JsonProperty("workflowActionDefinition", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public WorkflowActionDefinitionData WorkflowActionDefinition { get; set; }

        /// <summary>
        /// Allocated Specific Task / Workflow Action
        /// </summary>
        [JsonProperty("task", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ActioningOfficerTaskData Task { get; set; }

        public string ToJson()
        {
            return JsonConvert.SerializeObject(this);
        }

        public static WorkflowItemAndTaskData FromJson(string data)
        {
            return JsonConvert.DeserializeObject<WorkflowItemAndTaskData>(data);
        }
    }
}
