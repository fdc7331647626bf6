/*
 * Describes one workflow header definition as JSON. It covers document and workflow type,
 * description, several text flags, and due times split into days, hours and minutes. It also holds
 * default officer, role and name ids, a hierarchy id, service descriptions, priority due times and
 * audit fields. It is the element type of
 * ApiResponseListOfWorkflowHeaderDefinitionBaseData.Result. ToJson and FromJson map it with
 * Newtonsoft.Json, carrying values as given without computing or checking any of them.
 */
namespace Ixlevan.Authority.WebApi.Models {
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class WorkflowHeaderDefinitionBaseData 
    {
        /// <summary>
        /// DocumentType is an integer but WorkflowType is text, so the JSON holds a number for one
        /// and a string for the other.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("documentType", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DocumentType { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("workflowType", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string WorkflowType { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("workflowDescription", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string WorkflowDescription { get; set; }
    
        /// <summary>
        /// The flags here are strings, not booleans, so whatever text the JSON carries is kept
        /// verbatim; only activeFlag below is a bool.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("serialFlag", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SerialFlag { get; set; }
    
        /// <summary>
        /// Due time is split over three members: totalDaysDue, totalsHoursDue and totalMinDue. The
        /// class neither combines them nor limits hours or minutes to a range, so 1 day, 30 hours
        /// and 90 minutes round-trip unchanged.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("totalDaysDue", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TotalDaysDue { get; set; }
    
        /// <summary>
        /// The default officer is text, separate from the numeric defaultRoleId and defaultNameId;
        /// the class does not link them.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("defaultOfficer", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DefaultOfficer { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("defaultRoleId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DefaultRoleId { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("defaultNameId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DefaultNameId { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("everyActionFlag", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EveryActionFlag { get; set; }
    
        /// <summary>
        /// A nullable bool: JSON true or false sets it, and a missing or null member leaves it
        /// null, which is not the same as false.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("activeFlag", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? ActiveFlag { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("calendarType", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CalendarType { get; set; }
    
        /// <summary>
        /// The JSON name is "totalsHoursDue", with an s; changing the attribute string would change
        /// which member is read and written.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("totalsHoursDue", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TotalsHoursDue { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("totalMinDue", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TotalMinDue { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("hierarchyId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? HierarchyId { get; set; }
    
        /// <summary>
        /// The service descriptions and their flags are independent strings, so a description may
        /// be present while its flag is null, and vice versa.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("serviceStandardDescription", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ServiceStandardDescription { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("displayServiceFlag", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DisplayServiceFlag { get; set; }
    
        /// <summary>
        /// The priority due time repeats the days, hours and minutes split of the total due time as
        /// three more independent nullable ints.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("priorityDaysDue", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PriorityDaysDue { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("priorityHoursDue", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PriorityHoursDue { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("priorityMinutesDue", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PriorityMinutesDue { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("extServiceDescription", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ExtServiceDescription { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("extServiceFlag", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ExtServiceFlag { get; set; }
    
        /// <summary>
        /// Audit times are written as ISO 8601 strings under default settings; this member is named
        /// creationDatetime, unlike createdDatetime in CheckListHeaderData.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("creationDatetime", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? CreationDatetime { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("modifiedDatetime", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDatetime { get; set; }
    
        /// <summary>
        /// Here the JSON name is modifiedOperatorId, while CheckListHeaderData uses modifiedOprId,
        /// so the two types do not share one member name.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("modifiedOperatorId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ModifiedOperatorId { get; set; }


        /// <summary>
        /// With only ActiveFlag set to false, the result is {"activeFlag":false}, since false is a
        /// value, not null.
        /// </summary>
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
    
        /// <summary>
        /// Throws on malformed JSON; a non-numeric string in an int member also fails to read.
        /// </summary>
        public static WorkflowHeaderDefinitionBaseData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<WorkflowHeaderDefinitionBaseData>(data);
        }
    }
}
