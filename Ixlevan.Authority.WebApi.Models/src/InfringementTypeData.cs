namespace Ixlevan.Authority.WebApi.Models {
    /// <summary>
    /// Data Transfer Object class to represent all data for Infringement Type entities.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class InfringementTypeData {
        
        /// <summary>
        /// The infringement type.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("type", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> Type { get; set; }
        
        /// <summary>
        /// The description associated with the infringement type.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("description", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Description { get; set; }
        
        /// <summary>
        /// The bye-law reference code.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("byLawReferenceCode", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ByLawReferenceCode { get; set; }
        
        /// <summary>
        /// The ID of the infringement officer.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("officerId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> OfficerId { get; set; }
        
        /// <summary>
        /// The control account.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("controlAccount", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ControlAccount { get; set; }
        
        /// <summary>
        /// The fines income account.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("finesIncomeAccount", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FinesIncomeAccount { get; set; }
        
        /// <summary>
        /// The costs income account.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("costsIncomeAccount", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CostsIncomeAccount { get; set; }
        
        /// <summary>
        /// The write-off account.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("writeoffAccount", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string WriteoffAccount { get; set; }
        
        /// <summary>
        /// The search cost's ledger account.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("searchCostAccount", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SearchCostAccount { get; set; }
        
        /// <summary>
        /// The search cost status.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("searchStatus", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> SearchStatus { get; set; }
        
        /// <summary>
        /// The search cost amount.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("searchFee", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<double> SearchFee { get; set; }
        
        /// <summary>
        /// The PIN cost ledger code.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("searchCreditorAccount", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SearchCreditorAccount { get; set; }
        
        /// <summary>
        /// The court cost's ledger account.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("courtCostAccount", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CourtCostAccount { get; set; }
        
        /// <summary>
        /// Reserved for future use
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("courtStatus", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> CourtStatus { get; set; }
        
        /// <summary>
        /// The court cost amount.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("courtFee", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<double> CourtFee { get; set; }
        
        /// <summary>
        /// The court cost creditor account.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("courtCreditorAccount", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CourtCreditorAccount { get; set; }
        
        /// <summary>
        /// The court cost debtor account.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("courtDebtorAccount", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CourtDebtorAccount { get; set; }
        
        /// <summary>
        /// The module reference infringement type.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("moduleReference", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ModuleReference { get; set; }
        
        /// <summary>
        /// The external reference infringement type.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("externalReference", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ExternalReference { get; set; }
        
        /// <summary>
        /// Reserved for future use
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("costNumber1", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<double> CostNumber1 { get; set; }
        
        /// <summary>
        /// Reserved for future use
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("costNumber2", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<double> CostNumber2 { get; set; }
        
        /// <summary>
        /// Reserved for future use
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("costNumber3", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<double> CostNumber3 { get; set; }
        
        /// <summary>
        /// Reserved for future use
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("costNumber4", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<double> CostNumber4 { get; set; }
        
        /// <summary>
        /// Reserved for future use
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("costNumber5", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<double> CostNumber5 { get; set; }
        
        /// <summary>
        /// The user defined date and time for when the infringement type was created.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("createdDateTime", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<System.DateTime> CreatedDateTime { get; set; }
        
        /// <summary>
        /// The system date and time when the infringement type was last modified.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("modifiedDateTime", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<System.DateTime> ModifiedDateTime { get; set; }
        
        /// <summary>
        /// The ID of the system user that last modified the infringement type.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("modifiedOperatorId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<int> ModifiedOperatorId { get; set; }
        
        /// <summary>
        /// Any legal paragraphs required to be recorded on the ticket, and related printouts.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("legalParagraphs", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LegalParagraphs { get; set; }
        
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static InfringementTypeData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<InfringementTypeData>(data);
        }
    }
}
