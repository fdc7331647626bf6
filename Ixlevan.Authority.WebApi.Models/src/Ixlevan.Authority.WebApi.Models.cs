namespace Ixlevan.Authority.WebApi.Models {
    using System;
    using System.Collections.Generic;
    
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class PlanningClassificationTypeData
    {
        [JsonProperty("type", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Type { get; set; }

        [JsonProperty("description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }

        [JsonProperty("createdDateTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? CreatedDateTime { get; set; }

        [JsonProperty("modifiedDatetime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDatetime { get; set; }

        [JsonProperty("modifiedOperatorId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ModifiedOperatorId { get; set; }


        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static PlanningClassificationTypeData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<PlanningClassificationTypeData>(data);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ODataRequestBaseOfPrimaryGroupTypeData
    {
        [JsonProperty("$filter", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Filter { get; set; }

        [JsonProperty("$orderby", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Orderby { get; set; }

        [JsonProperty("$top", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Top { get; set; }

        [JsonProperty("$skip", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Skip { get; set; }


        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static ODataRequestBaseOfPrimaryGroupTypeData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ODataRequestBaseOfPrimaryGroupTypeData>(data);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ApiResponseListOfPrimaryGroupTypeData
    {
        [JsonProperty("result", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<PrimaryGroupTypeData> Result { get; set; }

        [JsonProperty("resultCount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }

        [JsonProperty("totalCount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? TotalCount { get; set; }

        [JsonProperty("status", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public ApiResponseListOfPrimaryGroupTypeDataStatus? Status { get; set; }

        [JsonProperty("errors", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<string> Errors { get; set; }

        [JsonProperty("timestamp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? Timestamp { get; set; }

        [JsonProperty("requestId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string RequestId { get; set; }

        [JsonProperty("accessResult", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ActionAuthorizationResponse> AccessResult { get; set; }


        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static ApiResponseListOfPrimaryGroupTypeData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponseListOfPrimaryGroupTypeData>(data);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class PrimaryGroupTypeData
    {
        [JsonProperty("type", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Type { get; set; }

        [JsonProperty("description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }

        [JsonProperty("createdDatetime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? CreatedDatetime { get; set; }

        [JsonProperty("modifiedDatetime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDatetime { get; set; }

        [JsonProperty("modifiedOperatorId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ModifiedOperatorId { get; set; }


        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static PrimaryGroupTypeData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<PrimaryGroupTypeData>(data);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ApiResponseOfAssetModuleParameterData
    {
        [JsonProperty("result", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public AssetModuleParameterData Result { get; set; }

        [JsonProperty("resultCount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }

        [JsonProperty("status", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public ApiResponseOfAssetModuleParameterDataStatus? Status { get; set; }

        [JsonProperty("errors", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<string> Errors { get; set; }

        [JsonProperty("timestamp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? Timestamp { get; set; }

        [JsonProperty("requestId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string RequestId { get; set; }

        [JsonProperty("accessResult", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ActionAuthorizationResponse> AccessResult { get; set; }


        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static ApiResponseOfAssetModuleParameterData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponseOfAssetModuleParameterData>(data);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class AssetModuleParameterData
    {
        [JsonProperty("moduleReference", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ModuleReference { get; set; }

        [JsonProperty("assetHierarchyId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? AssetHierarchyId { get; set; }

        [JsonProperty("assetTemplateHierarchyId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? AssetTemplateHierarchyId { get; set; }

        [JsonProperty("inspectionWorkOrderType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string InspectionWorkOrderType { get; set; }

        [JsonProperty("defectWorkOrderType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DefectWorkOrderType { get; set; }

        [JsonProperty("categoryDefaultsChecklistType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? CategoryDefaultsChecklistType { get; set; }

        [JsonProperty("valuationsChecklistType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ValuationsChecklistType { get; set; }

        [JsonProperty("reservedRangeChecklists", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ReservedRangeChecklists { get; set; }

        [JsonProperty("reallocationJournalsImporttype", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ReallocationJournalsImporttype { get; set; }

        [JsonProperty("allowMaintenanceWOsToLink", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string AllowMaintenanceWOsToLink { get; set; }

        [JsonProperty("doNotDisplayImage", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DoNotDisplayImage { get; set; }

        [JsonProperty("assetTemplateLinkType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? AssetTemplateLinkType { get; set; }

        [JsonProperty("externalReferenceLinkType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ExternalReferenceLinkType { get; set; }

        [JsonProperty("srLinkType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? SrLinkType { get; set; }

        [JsonProperty("hrPositionLinkType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? HrPositionLinkType { get; set; }

        [JsonProperty("creationDatetime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? CreationDatetime { get; set; }

        [JsonProperty("modifiedDatetime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDatetime { get; set; }

        [JsonProperty("modifiedOprId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ModifiedOprId { get; set; }


        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static AssetModuleParameterData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<AssetModuleParameterData>(data);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ODataRequestBaseOfAssetDescriptionData
    {
        [JsonProperty("$filter", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Filter { get; set; }

        [JsonProperty("$orderby", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Orderby { get; set; }

        [JsonProperty("$top", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Top { get; set; }

        [JsonProperty("$skip", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Skip { get; set; }


        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static ODataRequestBaseOfAssetDescriptionData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ODataRequestBaseOfAssetDescriptionData>(data);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ApiResponseOfAssetDescriptionData
    {
        [JsonProperty("result", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public AssetDescriptionData Result { get; set; }

        [JsonProperty("resultCount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }

        [JsonProperty("status", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public ApiResponseOfAssetDescriptionDataStatus? Status { get; set; }

        [JsonProperty("errors", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<string> Errors { get; set; }

        [JsonProperty("timestamp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? Timestamp { get; set; }

        [JsonProperty("requestId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string RequestId { get; set; }

        [JsonProperty("accessResult", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ActionAuthorizationResponse> AccessResult { get; set; }


        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static ApiResponseOfAssetDescriptionData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponseOfAssetDescriptionData>(data);
        }
    }
}
