namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    using Newtonsoft = global::Newtonsoft.Json;
    using System.Collections.Generic;
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ApiResponseListOfAddressExtendedData 
    {
        [Newtonsoft.JsonProperty("result", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<AddressExtendedData> Result { get; set; }
        
        [Newtonsoft.JsonProperty("resultCount", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public int? ResultCount { get; set;
 }
        
        [Newtonsoft.JsonProperty("totalCount", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public int? TotalCount { get; set;
 }
        
        [Newtonsoft.JsonProperty("status", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        [Newtonsoft.JsonConverter(typeof(Newtonsoft.Converters.StringEnumConverter))]
        public ApiResponseListOfAddressExtendedDataStatus? Status { get; set; }
        
        [Newtonsoft.JsonProperty("errors", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<string> Errors { get; set; }
        
        [Newtonsoft.JsonProperty("timestamp", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public System.DateTime? Timestamp { get; set; }
        
        [Newtonsoft.JsonProperty("requestId", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public string RequestId { get; set;
 }
        
        [Newtonsoft.JsonProperty("accessResult", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ActionAuthorizationResponse> AccessResult { get; set; }
        
    
        public string ToJson() 
        {
            return Newtonsoft.JsonConvert.SerializeObject(this);
        }
        
        public static ApiResponseListOfAddressExtendedData FromJson(string data) 
        {
            return Newtonsoft.JsonConvert.DeserializeObject<ApiResponseListOfAddressExtendedData>(data);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class AddressExtendedData 
    {
        [Newtonsoft.JsonProperty("propertyAddressLinks", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<PropertyAddressLinkData> PropertyAddressLinks { get; set; }
        
        [Newtonsoft.JsonProperty("id", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public int? Id { get; set;
 }
        
        [Newtonsoft.JsonProperty("addressType", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public string AddressType { get; set; }
        
        [Newtonsoft.JsonProperty("levelNumber", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public string LevelNumber { get; set; }
        
        [Newtonsoft.JsonProperty("levelType", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public string LevelType { get; set; }
        
        [Newtonsoft.JsonProperty("unitPrefix", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public string UnitPrefix { get; set; }
        
        [Newtonsoft.JsonProperty("unitNumber", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public int? UnitNumber { get; set;
 }
        
        [Newtonsoft.JsonProperty("unitAlpha", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public string UnitAlpha { get; set; }
        
        [Newtonsoft.JsonProperty("endUnitPrefix", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public string EndUnitPrefix { get; set; }
        
        [Newtonsoft.JsonProperty("endUnitNumber", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public int? EndUnitNumber { get; set;
 }
        
        [Newtonsoft.JsonProperty("endUnitAlpha", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public string EndUnitAlpha { get; set; }
        
        [Newtonsoft.JsonProperty("unitType", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public string UnitType { get; set; }
        
        [Newtonsoft.JsonProperty("housePrefix", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public string HousePrefix { get; set; }
        
        [Newtonsoft.JsonProperty("houseNumber", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public int? HouseNumber { get; set;
 }
        
        [Newtonsoft.JsonProperty("houseAlpha", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public string HouseAlpha { get; set; }
        
        [Newtonsoft.JsonProperty("endHousePrefix", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public string EndHousePrefix { get; set; }
        
        [Newtonsoft.JsonProperty("endHouseNumber", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public int? EndHouseNumber { get; set;
 }
        
        [Newtonsoft.JsonProperty("endHouseAlpha", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public string EndHouseAlpha { get; set; }
        
        [Newtonsoft.JsonProperty("addressQualifier", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public string AddressQualifier { get; set; }
        
        [Newtonsoft.JsonProperty("postalDeliveryNumber", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public string PostalDeliveryNumber { get; set; }
        
        [Newtonsoft.JsonProperty("postalDeliveryType", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public string PostalDeliveryType { get; set; }
        
        [Newtonsoft.JsonProperty("streetName", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public string StreetName { get; set; }
        
        [Newtonsoft.JsonProperty("streetType", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public string StreetType { get; set; }
        
        [Newtonsoft.JsonProperty("streetSuffixType", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public string StreetSuffixType { get; set; }
        
        [Newtonsoft.JsonProperty("suburbName", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public string SuburbName { get; set; }
        
        [Newtonsoft.JsonProperty("stateName", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public string StateName { get; set; }
        
        [Newtonsoft.JsonProperty("localityName", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public string LocalityName { get; set; }
        
        [Newtonsoft.JsonProperty("postTown", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public string PostTown { get; set; }
        
        [Newtonsoft.JsonProperty("postcode", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public string Postcode { get; set; }
        
        [Newtonsoft.JsonProperty("formattedAddress1", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public string FormattedAddress1 { get; set; }
        
        [Newtonsoft.JsonProperty("formattedAddress2", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public string FormattedAddress2 { get; set; }
        
        [Newtonsoft.JsonProperty("formattedAddress3", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public string FormattedAddress3 { get; set; }
        
        [Newtonsoft.JsonProperty("formattedAddress4", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public string FormattedAddress4 { get; set; }
        
        [Newtonsoft.JsonProperty("formattedAddress5", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public string FormattedAddress5 { get; set; }
        
        [Newtonsoft.JsonProperty("formattedAddress6", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public string FormattedAddress6 { get; set; }
        
        [Newtonsoft.JsonProperty("country", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public string Country { get; set; }
        
        [Newtonsoft.JsonProperty("buildingName", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public string BuildingName { get; set; }
        
        [Newtonsoft.JsonProperty("deliveryPointId", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public string DeliveryPointId { get; set; }
        
        [Newtonsoft.JsonProperty("barcode", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public string Barcode { get; set; }
        
        [Newtonsoft.JsonProperty("databaseSyncStatus", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public string DatabaseSyncStatus { get; set; }
        
        [Newtonsoft.JsonProperty("addressable", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public string Addressable { get; set; }
        
        [Newtonsoft.JsonProperty("streetId", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public int? StreetId { get; set;
 }
        
        [Newtonsoft.JsonProperty("blockId", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public int? BlockId { get; set;
 }
        
        [Newtonsoft.JsonProperty("createdDateTime", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public System.DateTime? CreatedDateTime { get; set;
 }
        
        [Newtonsoft.JsonProperty("modifiedDateTime", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDateTime { get; set;
 }
        
        [Newtonsoft.JsonProperty("modifiedOperatorId", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public int? ModifiedOperatorId { get; set;
 }
        
        [Newtonsoft.JsonProperty("rowVersion", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public long? RowVersion { get; set;
 }
        
    
        public string ToJson() 
        {
            return Newtonsoft.JsonConvert.SerializeObject(this);
        }
        
        public static AddressExtendedData FromJson(string data) 
        {
            return Newtonsoft.JsonConvert.DeserializeObject<AddressExtendedData>(data);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class PropertyAddressLinkData 
    {
        [Newtonsoft.JsonProperty("parcelNumber", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public int? ParcelNumber { get; set;
 }
        
        [Newtonsoft.JsonProperty("sequenceNumber", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public int? SequenceNumber { get; set;
 }
        
        [Newtonsoft.JsonProperty("addressId", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public int? AddressId { get; set;
 }
        
        [Newtonsoft.JsonProperty("streetSide", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public string StreetSide { get; set; }
        
        [Newtonsoft.JsonProperty("housePosition", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public int? HousePosition { get; set;
 }
        
        [Newtonsoft.JsonProperty("positionExtension", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public int? PositionExtension { get; set;
 }
        
        [Newtonsoft.JsonProperty("createdDateTime", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public System.DateTime? CreatedDateTime { get; set;
 }
        
        [Newtonsoft.JsonProperty("modifiedDateTime", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDateTime { get; set;
 }
        
        [Newtonsoft.JsonProperty("modifiedOperatorId", Required = Newtonsoft.Required.Default, NullValueHandling = Newtonsoft.NullValueHandling.Ignore)]
        public int? ModifiedOperatorId { get; set;
 }
        
    
        public string ToJson() 
        {
            return Newtonsoft.JsonConvert.SerializeObject(this);
        }
        
        public static PropertyAddressLinkData FromJson(string data) 
        {
            return Newtonsoft.JsonConvert.DeserializeObject<PropertyAddressLinkData>(data);
        }
    }
}
