namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;

    /// <summary>Task Details</summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class InspectionTask
    {
        /// <summary>Task ID.</summary>
        [Newtonsoft.Json.JsonProperty("altaskKeyNum", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AltaskKeyNum { get; set; }

        /// <summary>Module Reference.</summary>
        [Newtonsoft.Json.JsonProperty("moduleReference", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ModuleReference { get; set; }

        /// <summary>Formatted Account.</summary>
        [Newtonsoft.Json.JsonProperty("formattedAccount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FormattedAccount { get; set; }

        /// <summary>Document Type that launched the task.</summary>
        [Newtonsoft.Json.JsonProperty("documentType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DocumentType { get; set; }

        /// <summary>Document Number that launched the task.</summary>
        [Newtonsoft.Json.JsonProperty("documentNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DocumentNumber { get; set; }

        /// <summary>Work Flow Action Code.</summary>
        [Newtonsoft.Json.JsonProperty("workflowActionCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string WorkflowActionCode { get; set; }

        /// <summary>The date the task was opened.</summary>
        [Newtonsoft.Json.JsonProperty("openDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? OpenDate { get; set; }

        /// <summary>The date the task is due.</summary>
        [Newtonsoft.Json.JsonProperty("dueDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? DueDate { get; set; }

        /// <summary>Date and time that the task was last modified on.</summary>
        [Newtonsoft.Json.JsonProperty("modifiedDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDateTime { get; set; }

        /// <summary>Indicates whether the task has checklists from incompatible OU packages applied. The task should not be opened on the device if incompatible packages have been applied.</summary>
        [Newtonsoft.Json.JsonProperty("hasIncompatibleChecklist", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? HasIncompatibleChecklist { get; set; }

        /// <summary>A list of checklists for the task.</summary>
        [Newtonsoft.Json.JsonProperty("checklists", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<InspectionTaskChecklist> Checklists { get; set; }

        /// <summary>Optional task inspection response model.</summary>
        [Newtonsoft.Json.JsonProperty("inspection", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public TaskInspection Inspection { get; set; }


        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        public static InspectionTask FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<InspectionTask>(data);
        }
    }
}
