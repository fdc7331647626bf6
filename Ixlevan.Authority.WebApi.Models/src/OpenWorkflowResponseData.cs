namespace Ixlevan.Authority.WebApi.Models {
    using System;
    
    /// <summary>
    /// Result of opening a workflow.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class OpenWorkflowResponseData {
    
        /// <summary>
        /// Success Flag on transaction.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("successFlag", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? SuccessFlag { get; set; }
    
        /// <summary>
        /// Exception message populated if unsuccessful.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("exceptionMessage", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ExceptionMessage { get; set; }
    
        /// <summary>
        /// Id of Workflow Request Document that was opened.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("documentId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DocumentId { get; set; }
    
        /// <summary>
        /// Tasks opened on the workflow.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("tasksOpened", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<OpenTaskResponseData> TasksOpened { get; set; }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
    
        public static OpenWorkflowResponseData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<OpenWorkflowResponseData>(data);
        }
    }
    
}
