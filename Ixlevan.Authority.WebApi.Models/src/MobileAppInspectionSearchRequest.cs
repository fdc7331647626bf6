namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;

    /// <summary>Search request to obtain a list of open tasks</summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class MobileAppInspectionSearchRequest
    {
        /// <summary>An optional list of asset group code ids to filter the asset list</summary>
        [Newtonsoft.Json.JsonProperty("assetGroup", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<string> AssetGroup { get; set; }

        /// <summary>A list of asset asset.numberinternal ids to search for.</summary>
        [Newtonsoft.Json.JsonProperty("assetIds", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<int> AssetIds { get; set; }

        /// <summary>An optional list of existing task ids to filter the task list</summary>
        [Newtonsoft.Json.JsonProperty("existingTaskIds", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<int> ExistingTaskIds { get; set; }

        /// <summary>Start date to filter results by.</summary>
        [Newtonsoft.Json.JsonProperty("openStartDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? OpenStartDate { get; set; }

        /// <summary>End date to filter results by.</summary>
        [Newtonsoft.Json.JsonProperty("openEndDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? OpenEndDate { get; set; }

        /// <summary>Start date to filter results by.</summary>
        [Newtonsoft.Json.JsonProperty("dueStartDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? DueStartDate { get; set; }

        /// <summary>End date to filter results by.</summary>
        [Newtonsoft.Json.JsonProperty("dueEndDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? DueEndDate { get; set; }

        /// <summary>Date and time that the task was last updated.</summary>
        [Newtonsoft.Json.JsonProperty("modifiedDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDateTime { get; set; }

        /// <summary>Report type.<br />
        /// 3 will return formEnquiryNumber 4 will return altaskKeyNum  </summary>
        [Newtonsoft.Json.JsonProperty("userDataTypeCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string UserDataTypeCode { get; set; }

        /// <summary>The report type, to limit the response to just one type of report. Not applicable to Works Management only.</summary>
        [Newtonsoft.Json.JsonProperty("userDataTypeName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string UserDataTypeName { get; set; }

        /// <summary>An optional list of work order classification ids to filter the tasks list by.</summary>
        [Newtonsoft.Json.JsonProperty("workOrderClassificationIds", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<int> WorkOrderClassificationIds { get; set; }


        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        public static MobileAppInspectionSearchRequest FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<MobileAppInspectionSearchRequest>(data);
        }
    }
}
