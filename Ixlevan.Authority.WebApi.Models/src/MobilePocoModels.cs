namespace Ixlevan.Authority.WebApi.Models {
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using System;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class MobileAttributeRuleData
    {
        [JsonProperty("assetAttributeId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? AssetAttributeId { get; set; }
        
        [JsonProperty("assetAttributeDescription", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string AssetAttributeDescription { get; set; }
        
        [JsonProperty("mandatoryFlag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MandatoryFlag { get; set; }
        
        [JsonProperty("multiplesAllowedFlag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MultiplesAllowedFlag { get; set; }
        
        [JsonProperty("addAttributesFlag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string AddAttributesFlag { get; set; }
        
        [JsonProperty("attributeUsageCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string AttributeUsageCode { get; set; }
        
        [JsonProperty("itemDefaults", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public List<MobileAssetChecklistItemData> ItemDefaults { get; set; }
    
        public string ToJson() 
        {
            return JsonConvert.SerializeObject(this);
        }
    
        public static MobileAttributeRuleData FromJson(string data) 
        {
            return JsonConvert.DeserializeObject<MobileAttributeRuleData>(data);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class MobileAssetTemplateLinkData
    {
        [JsonProperty("id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Id { get; set; }
        
        [JsonProperty("linkType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? LinkType { get; set; }
        
        [JsonProperty("destModuleReference", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DestModuleReference { get; set; }
        
        [JsonProperty("destinationAccount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DestinationAccount { get; set; }
        
        [JsonProperty("destinationNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? DestinationNumber { get; set; }
        
        [JsonProperty("accountDescription", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string AccountDescription { get; set; }
        
        [JsonProperty("directionFlag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DirectionFlag { get; set; }
        
        [JsonProperty("mandatoryFlag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MandatoryFlag { get; set; }
        
        [JsonProperty("multiplesAllowedFlag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MultiplesAllowedFlag { get; set; }
        
        [JsonProperty("linkOrCloneCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string LinkOrCloneCode { get; set; }
    
        public string ToJson() 
        {
            return JsonConvert.SerializeObject(this);
        }
    
        public static MobileAssetTemplateLinkData FromJson(string data) 
        {
            return JsonConvert.DeserializeObject<MobileAssetTemplateLinkData>(data);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ChecklistItemParm
    {
        [JsonProperty("itemNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ItemNumber { get; set; }
        
        [JsonProperty("dataTypeCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DataTypeCode { get; set; }
        
        [JsonProperty("labelText", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string LabelText { get; set; }
        
        [JsonProperty("commentFlag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? CommentFlag { get; set; }
        
        [JsonProperty("displaySequence", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? DisplaySequence { get; set; }
        
        [JsonProperty("mandatoryDataFlag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MandatoryDataFlag { get; set; }
        
        [JsonProperty("fieldLength", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? FieldLength { get; set; }
        
        [JsonProperty("defaultToday", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? DefaultToday { get; set; }
        
        [JsonProperty("minValue", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? MinValue { get; set; }
        
        [JsonProperty("maxValue", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? MaxValue { get; set; }
        
        [JsonProperty("defaultValue", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DefaultValue { get; set; }
        
        [JsonProperty("scoreFlag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ScoreFlag { get; set; }
        
        [JsonProperty("defaultScoreYes", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? DefaultScoreYes { get; set; }
        
        [JsonProperty("defaultScoreNo", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? DefaultScoreNo { get; set; }
        
        [JsonProperty("maxScore", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? MaxScore { get; set; }
        
        [JsonProperty("checkListOptions", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public List<ChecklistOptionParm> CheckListOptions { get; set; }
    
        public string ToJson() 
        {
            return JsonConvert.SerializeObject(this);
        }
    
        public static ChecklistItemParm FromJson(string data) 
        {
            return JsonConvert.DeserializeObject<ChecklistItemParm>(data);
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class MobileAssetChecklistItemData
    {
        [JsonProperty("itemNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ItemNumber { get; set; }
        
        [JsonProperty("dataValue", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DataValue { get; set; }
    
        public string ToJson() 
        {
            return JsonConvert.SerializeObject(this);
        }
    
        public static MobileAssetChecklistItemData FromJson(string data) 
        {
            return JsonConvert.DeserializeObject<MobileAssetChecklistItemData>(data);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ChecklistOptionParm
    {
        [JsonProperty("optionCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string OptionCode { get; set; }
        
        [JsonProperty("optionDescription", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string OptionDescription { get; set; }
        
        [JsonProperty("scoreValue", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ScoreValue { get; set; }
    
        public string ToJson() 
        {
            return JsonConvert.SerializeObject(this);
        }
    
        public static ChecklistOptionParm FromJson(string data) 
        {
            return JsonConvert.DeserializeObject<ChecklistOptionParm>(data);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class MobileAssetSearchRequest
    {
        [JsonProperty("typeCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string TypeCode { get; set; }
        
        [JsonProperty("typeName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string TypeName { get; set; }
        
        [JsonProperty("downloadAllFlag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? DownloadAllFlag { get; set; }
        
        [JsonProperty("assetId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? AssetId { get; set; }
        
        [JsonProperty("description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }
        
        [JsonProperty("parentAssetId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ParentAssetId { get; set; }
        
        [JsonProperty("parentDescription", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ParentDescription { get; set; }
        
        [JsonProperty("assetIdChildren", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? AssetIdChildren { get; set; }
        
        [JsonProperty("assetTypeId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? AssetTypeId { get; set; }
        
        [JsonProperty("assetAttributeType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string AssetAttributeType { get; set; }
        
        [JsonProperty("assetTemplateId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? AssetTemplateId { get; set; }
        
        [JsonProperty("streetId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? StreetId { get; set; }
        
        [JsonProperty("streetName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string StreetName { get; set; }
        
        [JsonProperty("suburbId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? SuburbId { get; set; }
        
        [JsonProperty("modifiedDateTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDateTime { get; set; }
    
        public string ToJson() 
        {
            return JsonConvert.SerializeObject(this);
        }
    
        public static MobileAssetSearchRequest FromJson(string data) 
        {
            return JsonConvert.DeserializeObject<MobileAssetSearchRequest>(data);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ApiResponseListOfMobileAssetSearchResult
    {
        [JsonProperty("result", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public List<MobileAssetSearchResult> Result { get; set; }
        
        [JsonProperty("resultCount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }
        
        [JsonProperty("totalCount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? TotalCount { get; set; }
        
        [JsonProperty("status", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(StringEnumConverter))]
        public ApiResponseListOfMobileAssetSearchResultStatus? Status { get; set; }
        
        [JsonProperty("errors", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public List<string> Errors { get; set; }
        
        [JsonProperty("timestamp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? Timestamp { get; set; }
        
        [JsonProperty("requestId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string RequestId { get; set; }
        
        [JsonProperty("accessResult", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public List<ActionAuthorizationResponse> AccessResult { get; set; }
    
        public string ToJson() 
        {
            return JsonConvert.SerializeObject(this);
        }
    
        public static ApiResponseListOfMobileAssetSearchResult FromJson(string data) 
        {
            return JsonConvert.DeserializeObject<ApiResponseListOfMobileAssetSearchResult>(data);
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class MobileAssetSearchResult
    {
        /// <summary>Identifier of the Asset</summary>
        [JsonProperty("assetId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? AssetId { get; set; }
        
        [JsonProperty("sequenceNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? SequenceNumber { get; set; }
        
        [JsonProperty("parentNodeId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ParentNodeId { get; set; }
        
        [JsonProperty("parentTemplateId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ParentTemplateId { get; set; }
        
        [JsonProperty("parentDescription", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ParentDescription { get; set; }
        
        /// <summary>Description of the node</summary>
        [JsonProperty("nodeDescription", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string NodeDescription { get; set; }
        
        [JsonProperty("startDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? StartDate { get; set; }
        
        [JsonProperty("endDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? EndDate { get; set; }
        
        /// <summary>Identifier of the template for this node</summary>
        [JsonProperty("assetTemplateId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? AssetTemplateId { get; set; }
        
        [JsonProperty("assetTemplateName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string AssetTemplateName { get; set; }
        
        [JsonProperty("attributes", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public List<MobileAssetAttributeData> Attributes { get; set; }
        
        [JsonProperty("links", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public List<MobileAssetLinkData> Links { get; set; }
        
        [JsonProperty("gpsLocations", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public List<MobileGpsParentData> GpsLocations { get; set; }
    
        public string ToJson() 
        {
            return JsonConvert.SerializeObject(this);
        }
    
        public static MobileAssetSearchResult FromJson(string data) 
        {
            return JsonConvert.DeserializeObject<MobileAssetSearchResult>(data);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class MobileAssetAttributeData
    {
        [JsonProperty("attributeUsageCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string AttributeUsageCode { get; set; }
        
        [JsonProperty("attributeType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? AttributeType { get; set; }
        
        [JsonProperty("sequenceNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? SequenceNumber { get; set; }
        
        [JsonProperty("items", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public List<AssetChecklistItemData> Items { get; set; }
    
        public string ToJson() 
        {
            return JsonConvert.SerializeObject(this);
        }
    
        public static MobileAssetAttributeData FromJson(string data) 
        {
            return JsonConvert.DeserializeObject<MobileAssetAttributeData>(data);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class MobileAssetLinkData
    {
        [JsonProperty("linkId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? LinkId { get; set; }
        
        [JsonProperty("linkType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? LinkType { get; set; }
        
        [JsonProperty("linkDescription", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string LinkDescription { get; set; }
        
        [JsonProperty("destinationModuleReference", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DestinationModuleReference { get; set; }
        
        [JsonProperty("destinationAccount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DestinationAccount { get; set; }
        
        [JsonProperty("accountDescription", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string AccountDescription { get; set; }
    
        public string ToJson() 
        {
            return JsonConvert.SerializeObject(this);
        }
    
        public static MobileAssetLinkData FromJson(string data) 
        {
            return JsonConvert.DeserializeObject<MobileAssetLinkData>(data);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class MobileGpsParentData
    {
        [JsonProperty("latitude", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? Latitude { get; set; }
        
        [JsonProperty("longitude", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? Longitude { get; set; }
        
        [JsonProperty("coordinates", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public List<MobileGpsCoordinateData> Coordinates { get; set; }
    
        public string ToJson() 
        {
            return JsonConvert.SerializeObject(this);
        }
    
        public static MobileGpsParentData FromJson(string data) 
        {
            return JsonConvert.DeserializeObject<MobileGpsParentData>(data);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class MobileGpsCoordinateData
    {
        [JsonProperty("sequence", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Sequence { get; set; }
        
        [JsonProperty("latitude", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? Latitude { get; set; }
        
        [JsonProperty("longitude", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? Longitude { get; set; }
    
        public string ToJson() 
        {
            return JsonConvert.SerializeObject(this);
        }
    
        public static MobileGpsCoordinateData FromJson(string data) 
        {
            return JsonConvert.DeserializeObject<MobileGpsCoordinateData>(data);
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class AssetCvrRequest
    {
        [JsonProperty("description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }
        
        [JsonProperty("facilityName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FacilityName { get; set; }
    
        public string ToJson() 
        {
            return JsonConvert.SerializeObject(this);
        }
    
        public static AssetCvrRequest FromJson(string data) 
        {
            return JsonConvert.DeserializeObject<AssetCvrRequest>(data);
        }
    }
}
