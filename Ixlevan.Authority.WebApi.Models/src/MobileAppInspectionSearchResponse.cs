namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;

    /// <summary>Response Model</summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class MobileAppInspectionSearchResponse
    {
        /// <summary>A list of apworks tasks.</summary>
        [Newtonsoft.Json.JsonProperty("tasks", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<InspectionTask> Tasks { get; set; }

        /// <summary>A list of ids of deleted tasks.</summary>
        [Newtonsoft.Json.JsonProperty("tasksDeleted", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<int> TasksDeleted { get; set; }

        /// <summary>A list of assets in a task.</summary>
        [Newtonsoft.Json.JsonProperty("assets", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<InspectionAsset> Assets { get; set; }


        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        public static MobileAppInspectionSearchResponse FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<MobileAppInspectionSearchResponse>(data);
        }
    }
}
