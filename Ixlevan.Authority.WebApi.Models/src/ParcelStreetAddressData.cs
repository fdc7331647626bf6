namespace Ixlevan.Authority.WebApi.Models 
{
    using System = global::System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ParcelStreetAddressData 
    {
        
        [Newtonsoft.Json.JsonPropertyAttribute("parcelId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ParcelId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("sequenceNumber", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SequenceNumber { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("addressId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AddressId { get; set; }
        
        public string StreetSideCode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("housePosition", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? HousePosition { get; set; }
        
        public int? ExtensionPosition { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("createdDateTime", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? CreatedDateTime { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("modifiedDateTime", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDateTime { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("modifiedOperatorId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ModifiedOperatorId { get; set; }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static ParcelStreetAddressData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ParcelStreetAddressData>(data);
        }
    }
}
