namespace Ixlevan.Authority.WebApi.Models {
    /// <summary>
    /// Data Transfer Object class to represent updatable data for Infringements Module Parameters entities.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class InfringementsModuleParameterData
    {
        
        [Newtonsoft.Json.JsonPropertyAttribute("lifoFlag", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LifoFlag { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("checkDigit", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CheckDigit { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("memoRequiredForChangeOfOffender", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MemoRequiredForChangeOfOffender { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("locationCode", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LocationCode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("defaultUdfFieldsForSameInfringement", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DefaultUdfFieldsForSameInfringement { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("newDpiFormatWA", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string NewDpiFormatWA { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("newCitecFormatQld", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string NewCitecFormatQld { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("newFerFormatWA", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string NewFerFormatWA { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("currentYear", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CurrentYear { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ticketsPerBook", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TicketsPerBook { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("bankAccount", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BankAccount { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("courtYear", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CourtYear { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("withdrawalReasonCode", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? WithdrawalReasonCode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("percentBalanceToReverseCourt", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PercentBalanceToReverseCourt { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("costCodeToReverseCourt", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CostCodeToReverseCourt { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("userDefinedFieldForCustomerNumber", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? UserDefinedFieldForCustomerNumber { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("courtAgencyCode", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CourtAgencyCode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("regionCode", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RegionCode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("councilSearchCode", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CouncilSearchCode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("changeStatusOnUpdate", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ChangeStatusOnUpdate { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("defaultAttachmentType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DefaultAttachmentType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("withdrawalReasonCodeReplacementTicket", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string WithdrawalReasonCodeReplacementTicket { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("determinationCode", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DeterminationCode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("numberOfDaysSameOwner", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NumberOfDaysSameOwner { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("narIdForDeleteVic", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NarIdForDeleteVic { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("batchReferenceSperExportQld", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BatchReferenceSperExportQld { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("nextCrnNumberCourtExtractNZ", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NextCrnNumberCourtExtractNZ { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("startCourtNumberTas", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? StartCourtNumberTas { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("endCourtNumberTas", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? EndCourtNumberTas { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("nextCourtNumberTas", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NextCourtNumberTas { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("fileNumberHamilton", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? FileNumberHamilton { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("sequenceNumberCustomer", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SequenceNumberCustomer { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("roleId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? RoleId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("authorisingOfficerId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AuthorisingOfficerId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("courtSuspenseLedgerAccount", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CourtSuspenseLedgerAccount { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("writeOffLedgerAccount", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string WriteOffLedgerAccount { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("referringAgencyIdQld", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ReferringAgencyIdQld { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("exportFilePrefix", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ExportFilePrefix { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("councilName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CouncilName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("exportFileDirectory", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ExportFileDirectory { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("dateLastFileNumberCustomer", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? DateLastFileNumberCustomer { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("dateLastSequenceNumberCustomer", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? DateLastSequenceNumberCustomer { get; set; }
        
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static InfringementsModuleParameterData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<InfringementsModuleParameterData>(data);
        }
    }
}
