namespace Ixlevan.Authority.WebApi.Models 
{
    using System = global::System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ParcelData 
    {
        
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required=Newtonsoft.Json.Required.Always)]
        public int Id { get; set; }
        
        public string ParcelFlag { get; set; }
        
        public int LandTitleType { get; set; }
        
        public int? LandTitleInteger1 { get; set; }
        
        public string LandTitle1 { get; set; }
        
        public string LandTitle2 { get; set; }
        
        public string LandTitle3 { get; set; }
        
        public string LandTitle4 { get; set; }
        
        public int? LandTitleInteger5 { get; set; }
        
        public string LandTitle5 { get; set; }
        
        public string LandTitle6 { get; set; }
        
        public int? ParcelIndicator { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("formattedTitle", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FormattedTitle { get; set; }
        
        public int? ShopUnitNumber { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("area", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Area { get; set; }
        
        public string AreaIndicator { get; set; }
        
        public string LengthFront { get; set; }
        
        public string LengthBack { get; set; }
        
        public string LengthSide1 { get; set; }
        
        public string LengthSide2 { get; set; }
        
        public int? CensusCode { get; set; }
        
        public int? PreviousCensusCode { get; set; }
        
        public int? UnitEntitlement { get; set; }
        
        public int? RateAssessmentNumber { get; set; }
        
        public string BoundaryIndicator { get; set; }
        
        public int? LastDaApproved { get; set; }
        
        public int? LastBaApproved { get; set; }
        
        public int? NumericCode1 { get; set; }
        
        public int? NumericCode2 { get; set; }
        
        public int? NumericCode3 { get; set; }
        
        public int? NumericCode4 { get; set; }
        
        public int? NumericCode5 { get; set; }
        
        public int? NumericCode6 { get; set; }
        
        public string AlphaCode1 { get; set; }
        
        public string AlphaCode2 { get; set; }
        
        public string AlphaCode3 { get; set; }
        
        public string AlphaCode4 { get; set; }
        
        public string Field1 { get; set; }
        
        public string Field2 { get; set; }
        
        public string Field3 { get; set; }
        
        public string Field4 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("titleName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TitleName { get; set; }
        
        public int? StrataSequence { get; set; }
        
        public string DataCheck { get; set; }
        
        public System.DateTime CreatedDateTime { get; set; }
        
        public System.DateTime ModifiedDateTime { get; set; }
        
        public int ModifiedOperatorId { get; set; }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static ParcelData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ParcelData>(data);
        }
    }
}
