using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class InfringementMasterData
    {
        [JsonProperty("transactionId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? TransactionId { get; set; }
    
        [JsonProperty("bookRegisterId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string BookRegisterId { get; set; }
    
        [JsonProperty("infringementId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? InfringementId { get; set; }
    
        [JsonProperty("officerId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? OfficerId { get; set; }
    
        [JsonProperty("infringementType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? InfringementType { get; set; }
    
        [JsonProperty("offenceCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? OffenceCode { get; set; }
    
        [JsonProperty("infringementStatus", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? InfringementStatus { get; set; }
    
        [JsonProperty("dateStatusSet", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? DateStatusSet { get; set; }
    
        [JsonProperty("nextStatus", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? NextStatus { get; set; }
    
        [JsonProperty("dateStatusToChange", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? DateStatusToChange { get; set; }
    
        [JsonProperty("infringementDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? InfringementDate { get; set; }
    
        [JsonProperty("infringementDateTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? InfringementDateTime { get; set; }
    
        [JsonProperty("beginDateTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? BeginDateTime { get; set; }
    
        [JsonProperty("endDateTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime? EndDateTime { get; set; }
    
        [JsonProperty("streetId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? StreetId { get; set; }
    
        [JsonProperty("streetBlockId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? StreetBlockId { get; set; }
    
        [JsonProperty("houseNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string HouseNumber { get; set; }
    
        [JsonProperty("betweenStreetId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? BetweenStreetId { get; set; }
    
        [JsonProperty("betweenStreetBlockId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? BetweenStreetBlockId { get; set; }
    
        [JsonProperty("andStreetId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? AndStreetId { get; set; }
    
        [JsonProperty("andStreetBlockId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? AndStreetBlockId { get; set; }
    
        [JsonProperty("moduleReference", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ModuleReference { get; set; }
    
        [JsonProperty("moduleAccount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ModuleAccount { get; set; }
    
        [JsonProperty("originalPenalty", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? OriginalPenalty { get; set; }
    
        [JsonProperty("balanceOfPenalty", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? BalanceOfPenalty { get; set; }
    
        [JsonProperty("costsCharged1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? CostsCharged1 { get; set; }
    
        [JsonProperty("costsCharged2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? CostsCharged2 { get; set; }
    
        [JsonProperty("costsCharged3", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? CostsCharged3 { get; set; }
    
        [JsonProperty("costsCharged4", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? CostsCharged4 { get; set; }
    
        [JsonProperty("costsCharged5", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? CostsCharged5 { get; set; }
    
        [JsonProperty("balanceOfCosts", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? BalanceOfCosts { get; set; }
    
        [JsonProperty("totalOutstanding", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? TotalOutstanding { get; set; }
    
        [JsonProperty("caseRecordNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string CaseRecordNumber { get; set; }
    
        [JsonProperty("description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }
    
        [JsonProperty("narId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? NarId { get; set; }
    
        [JsonProperty("offenderName1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string OffenderName1 { get; set; }
    
        [JsonProperty("offenderName2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string OffenderName2 { get; set; }
    
        [JsonProperty("offenderAddress1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string OffenderAddress1 { get; set; }
    
        [JsonProperty("offenderAddress2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string OffenderAddress2 { get; set; }
    
        [JsonProperty("offenderAddress3", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string OffenderAddress3 { get; set; }
    
        [JsonProperty("offenderPostcode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string OffenderPostcode { get; set; }
    
        [JsonProperty("offenderPostalAddress1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string OffenderPostalAddress1 { get; set; }
    
        [JsonProperty("offenderPostalAddress2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string OffenderPostalAddress2 { get; set; }
    
        [JsonProperty("offenderPostalAddress3", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string OffenderPostalAddress3 { get; set; }
    
        [JsonProperty("offenderPostalPostcode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string OffenderPostalPostcode { get; set; }
    
        [JsonProperty("externalResponseCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ExternalResponseCode { get; set; }
    
        [JsonProperty("registrationCode", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string RegistrationCode { get; set; }
    
        [JsonProperty("engineNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string EngineNumber { get; set; }
    
        [JsonProperty("registrationLabel", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string RegistrationLabel { get; set; }
    
        [JsonProperty("registrationState", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string RegistrationState { get; set; }
    
        [JsonProperty("nameFlag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string NameFlag { get; set; }
    
        [JsonProperty("offenderAddress4", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string OffenderAddress4 { get; set; }
    
        [JsonProperty("offenderAddress5", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string OffenderAddress5 { get; set; }
    
        [JsonProperty("offenderAddress6", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string OffenderAddress6 { get; set; }
    
        [JsonProperty("offenderPostalAddress4", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string OffenderPostalAddress4 { get; set; }
    
        [JsonProperty("offenderPostalAddress5", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string OffenderPostalAddress5 { get; set; }
    
        [JsonProperty("offenderPostalAddress6", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string OffenderPostalAddress6 { get; set; }
    
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static InfringementMasterData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<InfringementMasterData>(data);
        }
    
    }
    
}
