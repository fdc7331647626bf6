using System.Collections.Generic;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

#pragma warning disable // Disable all warnings

namespace Ixlevan.Authority.WebApi.Models
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class NameDetailRequest 
    {
        [JsonProperty("title", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Title { get; set; }
    
        [JsonProperty("givenName1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string GivenName1 { get; set; }
    
        [JsonProperty("givenName2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string GivenName2 { get; set; }
    
        [JsonProperty("familyName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FamilyName { get; set; }
    
        [JsonProperty("organisationName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string OrganisationName { get; set; }
    
        [JsonProperty("emailAddress", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string EmailAddress { get; set; }
    
        [JsonProperty("homePhone", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string HomePhone { get; set; }
    
        [JsonProperty("businessPhone", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string BusinessPhone { get; set; }
    
        [JsonProperty("mobilePhone", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MobilePhone { get; set; }
    
        [JsonProperty("faxPhone", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FaxPhone { get; set; }

        [JsonProperty("streetAddress", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<AddressRequest> StreetAddress { get; set; }
    
        [JsonProperty("postalAddress", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<AddressRequest> PostalAddress { get; set; }
    
        public string ToJson() 
        {
            return JsonConvert.SerializeObject(this);
        }
    
        public static NameDetailRequest FromJson(string data) 
        {
            return JsonConvert.DeserializeObject<NameDetailRequest>(data);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class GpsCoordinateRequest 
    {                
        [JsonProperty("sequenceNumber", Required = Required.Always)]
        public int SequenceNumber { get; set; }
    
        [JsonProperty("latitude", Required = Required.Always)]
        public double Latitude { get; set; }
    
        [JsonProperty("longitude", Required = Required.Always)]
        public double Longitude { get; set; }
    
        public string ToJson() 
        {
            return JsonConvert.SerializeObject(this);
        }
    
        public static GpsCoordinateRequest FromJson(string data) 
        {
            return JsonConvert.DeserializeObject<GpsCoordinateRequest>(data);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class AddressRequest 
    {
        [JsonProperty("address1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Address1 { get; set; }
    
        [JsonProperty("address2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Address2 { get; set; }
    
        [JsonProperty("address3", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Address3 { get; set; }
    
        [JsonProperty("address4", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Address4 { get; set; }
    
        [JsonProperty("address5", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Address5 { get; set; }
    
        [JsonProperty("postcode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Postcode { get; set; }
    
        public string ToJson() 
        {
            return JsonConvert.SerializeObject(this);
        }
    
        public static AddressRequest FromJson(string data) 
        {
            return JsonConvert.DeserializeObject<AddressRequest>(data);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ApiResponseOfCrmResponse 
    {
        [JsonProperty("result", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public CrmResponse Result { get; set; }
    
        [JsonProperty("resultCount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }
    
        [JsonProperty("status", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(StringEnumConverter))]
        public ApiResponseOfCrmResponseStatus? Status { get; set; }
    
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
            return JsonConvert.SerializeObject(this);
        }
    
        public static ApiResponseOfCrmResponse FromJson(string data) 
        {
            return JsonConvert.DeserializeObject<ApiResponseOfCrmResponse>(data);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class CrmResponse 
    {
        [JsonProperty("id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Id { get; set; }
    
        [JsonProperty("moduleReference", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ModuleReference { get; set; }
    
        [JsonProperty("formattedAccount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FormattedAccount { get; set; }

        public string ToJson() 
        {
            return JsonConvert.SerializeObject(this);
        }
    
        public static CrmResponse FromJson(string data) 
        {
            return JsonConvert.DeserializeObject<CrmResponse>(data);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ApiResponseListOfDocumentAttachmentTypeData 
    {
        [JsonProperty("result", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<DocumentAttachmentTypeData> Result { get; set; }
    
        [JsonProperty("resultCount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }
    
        [JsonProperty("totalCount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? TotalCount { get; set; }
    
        [JsonProperty("status", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(StringEnumConverter))]
        public ApiResponseListOfDocumentAttachmentTypeDataStatus? Status { get; set; }
    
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
            return JsonConvert.SerializeObject(this);
        }
    
        public static ApiResponseListOfDocumentAttachmentTypeData FromJson(string data) 
        {
            return JsonConvert.DeserializeObject<ApiResponseListOfDocumentAttachmentTypeData>(data);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class DocumentAttachmentTypeData 
    {
        [JsonProperty("externalDocumentType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ExternalDocumentType { get; set; }
    
        [JsonProperty("moduleReference", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ModuleReference { get; set; }
    
        [JsonProperty("documentType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DocumentType { get; set; }
    
        [JsonProperty("externalDocumentDescription", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ExternalDocumentDescription { get; set; }
    
        [JsonProperty("moduleSubType3", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ModuleSubType3 { get; set; }
    
        [JsonProperty("moduleSubType4", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ModuleSubType4 { get; set; }
    
        [JsonProperty("moduleSubType5", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ModuleSubType5 { get; set; }
    
        [JsonProperty("moduleSubType6", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ModuleSubType6 { get; set; }
    
        public string ToJson() 
        {
            return JsonConvert.SerializeObject(this);
        }
    
        public static DocumentAttachmentTypeData FromJson(string data) 
        {
            return JsonConvert.DeserializeObject<DocumentAttachmentTypeData>(data);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ODataRequestBaseOfGPSData 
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
            return JsonConvert.SerializeObject(this);
        }
    
        public static ODataRequestBaseOfGPSData FromJson(string data) 
        {
            return JsonConvert.DeserializeObject<ODataRequestBaseOfGPSData>(data);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ApiResponseListOfGPSData 
    {
        [JsonProperty("result", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<GPSData> Result { get; set; }
    
        [JsonProperty("resultCount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }
    
        [JsonProperty("totalCount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? TotalCount { get; set; }
    
        [JsonProperty("status", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(StringEnumConverter))]
        public ApiResponseListOfGPSDataStatus? Status { get; set; }
    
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
            return JsonConvert.SerializeObject(this);
        }
    
        public static ApiResponseListOfGPSData FromJson(string data) 
        {
            return JsonConvert.DeserializeObject<ApiResponseListOfGPSData>(data);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class GPSData 
    {
        [JsonProperty("coordinates", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<GpsBoundaryData> Coordinates { get; set; }
    
        [JsonProperty("latitude", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? Latitude { get; set; }
    
        [JsonProperty("longitude", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? Longitude { get; set; }

        public string ToJson() 
        {
            return JsonConvert.SerializeObject(this);
        }
    
        public static GPSData FromJson(string data) 
        {
            return JsonConvert.DeserializeObject<GPSData>(data);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class GpsBoundaryData 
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
    
        public static GpsBoundaryData FromJson(string data) 
        {
            return JsonConvert.DeserializeObject<GpsBoundaryData>(data);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ApiResponseListOfDocumentDescriptionData 
    {

        [JsonProperty("result", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<DocumentDescriptionData> Result { get; set; }
    
        [JsonProperty("resultCount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }
    
        [JsonProperty("totalCount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? TotalCount { get; set; }
    
        [JsonProperty("status", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(StringEnumConverter))]
        public ApiResponseListOfDocumentDescriptionDataStatus? Status { get; set; }
    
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
            return JsonConvert.SerializeObject(this);
        }
    
        public static ApiResponseListOfDocumentDescriptionData FromJson(string data) 
        {
            return JsonConvert.DeserializeObject<ApiResponseListOfDocumentDescriptionData>(data);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class DocumentDescriptionData 
    {
        [JsonProperty("description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }
    
        public string ToJson() 
        {
            return JsonConvert.SerializeObject(this);
        }
    
        public static DocumentDescriptionData FromJson(string data) 
        {
            return JsonConvert.DeserializeObject<DocumentDescriptionData>(data);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ApiResponseListOfCrmValueData 
    {
        [JsonProperty("result", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<CrmValueData> Result { get; set; }
    
        [JsonProperty("resultCount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }
    
        [JsonProperty("totalCount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? TotalCount { get; set; }
    
        [JsonProperty("status", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(StringEnumConverter))]
        public ApiResponseListOfCrmValueDataStatus? Status { get; set; }
    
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
            return JsonConvert.SerializeObject(this);
        }
    
        public static ApiResponseListOfCrmValueData FromJson(string data) 
        {
            return JsonConvert.DeserializeObject<ApiResponseListOfCrmValueData>(data);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class CrmValueData 
    {
        [JsonProperty("accountDescription", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string AccountDescription { get; set; }
    
        [JsonProperty("number", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Number { get; set; }
    
        [JsonProperty("values", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<string> Values { get; set; }
    
        public string ToJson() 
        {
            return JsonConvert.SerializeObject(this);
        }
    
        public static CrmValueData FromJson(string data) 
        {
            return JsonConvert.DeserializeObject<CrmValueData>(data);
        }
    }
}

#pragma warning restore // Restore all warnings
