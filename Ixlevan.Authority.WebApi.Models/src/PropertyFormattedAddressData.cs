namespace Ixlevan.Authority.WebApi.Models 
{
    using System = global::System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class PropertyFormattedAddressData 
    {
        
        [Newtonsoft.Json.JsonPropertyAttribute("parcelId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ParcelId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("unitNumber", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? UnitNumber { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("unitAlpha", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string UnitAlpha { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("houseNumber", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? HouseNumber { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("houseAlpha", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string HouseAlpha { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("houseEndNumber", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? HouseEndNumber { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("houseEndAlpha", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string HouseEndAlpha { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("streetName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string StreetName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("streetTypeCode", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string StreetTypeCode { get; set; }
        
        public string StreetTypeDescription { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("suburb", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Suburb { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("state", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string State { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("postcode", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Postcode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("formattedAddressNoState", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FormattedAddressNoState { get; set; }
        
        public string FormattedAddressNoSuburb { get; set; }
        
        public string FormattedHouseNumber { get; set; }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static PropertyFormattedAddressData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<PropertyFormattedAddressData>(data);
        }
    }
}
