namespace Ixlevan.Authority.WebApi.Models
{
	#pragma warning disable // Disable all warnings

	/// <summary>
	/// Metadata for Contracts
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
	public partial class ContractsCodeData 
	{
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Id { get; set; }
    
        [Newtonsoft.Json.JsonProperty("description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Description { get; set; }
    
        [Newtonsoft.Json.JsonProperty("detailsLine1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DetailsLine1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("detailsLine2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DetailsLine2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("responsibility", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Responsibility { get; set; }
    
        [Newtonsoft.Json.JsonProperty("projectIdNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ProjectIdNo { get; set; }
    
        [Newtonsoft.Json.JsonProperty("competitiveTenderingFlag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CompetitiveTenderingFlag { get; set; }
    
        [Newtonsoft.Json.JsonProperty("initialSumOfTheContract", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? InitialSumOfTheContract { get; set; }
    
        [Newtonsoft.Json.JsonProperty("statusCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? StatusCode { get; set; }
    
        [Newtonsoft.Json.JsonProperty("startDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? StartDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("endDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? EndDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("contractType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ContractType { get; set; }
    
        [Newtonsoft.Json.JsonProperty("category", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Category { get; set; }
    
        [Newtonsoft.Json.JsonProperty("nameNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NameNo { get; set; }
    
        [Newtonsoft.Json.JsonProperty("hourlyRate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? HourlyRate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("minimumHours", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? MinimumHours { get; set; }
    
        [Newtonsoft.Json.JsonProperty("minimumCost", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? MinimumCost { get; set; }
    
        [Newtonsoft.Json.JsonProperty("emergencyCalloutRate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? EmergencyCalloutRate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("emergencyCalloutMinimumHours", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? EmergencyCalloutMinimumHours { get; set; }
    
        [Newtonsoft.Json.JsonProperty("emergencyCalloutMinimumCost", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? EmergencyCalloutMinimumCost { get; set; }
    
        [Newtonsoft.Json.JsonProperty("creditorNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CreditorNo { get; set; }
    
        [Newtonsoft.Json.JsonProperty("creditorCategory", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CreditorCategory { get; set; }
    
        [Newtonsoft.Json.JsonProperty("debtorNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DebtorNo { get; set; }
    
        [Newtonsoft.Json.JsonProperty("debtorCategory", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DebtorCategory { get; set; }
    
        [Newtonsoft.Json.JsonProperty("trustCategory", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TrustCategory { get; set; }
    
        [Newtonsoft.Json.JsonProperty("trustNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TrustNo { get; set; }
    
        [Newtonsoft.Json.JsonProperty("department", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Department { get; set; }
    
        [Newtonsoft.Json.JsonProperty("totalAmount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TotalAmount { get; set; }
    
        [Newtonsoft.Json.JsonProperty("reportingPeriod", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ReportingPeriod { get; set; }
    
        [Newtonsoft.Json.JsonProperty("workingDays", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? WorkingDays { get; set; }
    
        [Newtonsoft.Json.JsonProperty("documentSign", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DocumentSign { get; set; }
    
        [Newtonsoft.Json.JsonProperty("purchaseOrderNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PurchaseOrderNo { get; set; }
    
        [Newtonsoft.Json.JsonProperty("orderAmount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? OrderAmount { get; set; }
    
        [Newtonsoft.Json.JsonProperty("awardDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? AwardDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("actualStart", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ActualStart { get; set; }
    
        [Newtonsoft.Json.JsonProperty("anniversary", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? Anniversary { get; set; }
    
        [Newtonsoft.Json.JsonProperty("completionDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? CompletionDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("practicalCompletionDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? PracticalCompletionDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("datePracticalCompletionCertificateIssued", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? DatePracticalCompletionCertificateIssued { get; set; }
    
        [Newtonsoft.Json.JsonProperty("finalInspectionDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? FinalInspectionDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("dateFinalInspectionCertificateIssued", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? DateFinalInspectionCertificateIssued { get; set; }
    
        [Newtonsoft.Json.JsonProperty("dateOfDefectsMaintenanceAndLiability", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? DateOfDefectsMaintenanceAndLiability { get; set; }
    
        [Newtonsoft.Json.JsonProperty("endDateOfDefectsMaintenanceAndLiability", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? EndDateOfDefectsMaintenanceAndLiability { get; set; }
    
        [Newtonsoft.Json.JsonProperty("lowestTender", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LowestTender { get; set; }
    
        [Newtonsoft.Json.JsonProperty("awardReasonIfNotTheLowest1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AwardReasonIfNotTheLowest1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("awardReasonIfNotTheLowest2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AwardReasonIfNotTheLowest2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("delegatedAuthorisation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DelegatedAuthorisation { get; set; }
    
        [Newtonsoft.Json.JsonProperty("delegationUnderAuthorisationReason", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DelegationUnderAuthorisationReason { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ministerApprovalFlag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MinisterApprovalFlag { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ministerReferenceForContractApproval", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MinisterReferenceForContractApproval { get; set; }
    
        [Newtonsoft.Json.JsonProperty("dateMinisterApprovedTheContract", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? DateMinisterApprovedTheContract { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ministerReferenceFoExtensionOfContract", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MinisterReferenceFoExtensionOfContract { get; set; }
    
        [Newtonsoft.Json.JsonProperty("dateMinisterApprovedExtension", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? DateMinisterApprovedExtension { get; set; }
    
        [Newtonsoft.Json.JsonProperty("previouslyDoneByCouncil", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PreviouslyDoneByCouncil { get; set; }
    
        [Newtonsoft.Json.JsonProperty("inHouseAgreement", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string InHouseAgreement { get; set; }
    
        [Newtonsoft.Json.JsonProperty("dateTenderWasApproved", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? DateTenderWasApproved { get; set; }
    
        [Newtonsoft.Json.JsonProperty("meetingDetails", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MeetingDetails { get; set; }
    
        [Newtonsoft.Json.JsonProperty("meetingReference", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MeetingReference { get; set; }
    
        [Newtonsoft.Json.JsonProperty("referenceToMeetingMinutes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ReferenceToMeetingMinutes { get; set; }
    
        [Newtonsoft.Json.JsonProperty("currentSequenceNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CurrentSequenceNumber { get; set; }
    
        [Newtonsoft.Json.JsonProperty("documentType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DocumentType { get; set; }
    
        [Newtonsoft.Json.JsonProperty("documentYear", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DocumentYear { get; set; }
    
        [Newtonsoft.Json.JsonProperty("documentNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DocumentNumber { get; set; }
    
        [Newtonsoft.Json.JsonProperty("documentPart", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DocumentPart { get; set; }
    
        [Newtonsoft.Json.JsonProperty("publicLiabilityRequired", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PublicLiabilityRequired { get; set; }
    
        [Newtonsoft.Json.JsonProperty("publicLiabilityValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PublicLiabilityValue { get; set; }
    
        [Newtonsoft.Json.JsonProperty("professionalIndemnityRequired", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ProfessionalIndemnityRequired { get; set; }
    
        [Newtonsoft.Json.JsonProperty("professionalIndemnityValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ProfessionalIndemnityValue { get; set; }
    
        [Newtonsoft.Json.JsonProperty("productLiabilityRequired", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ProductLiabilityRequired { get; set; }
    
        [Newtonsoft.Json.JsonProperty("productLiabilityValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ProductLiabilityValue { get; set; }
    
        [Newtonsoft.Json.JsonProperty("workcoverRequired", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string WorkcoverRequired { get; set; }
    
        [Newtonsoft.Json.JsonProperty("occupationalHealthAndSafetyRequired", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OccupationalHealthAndSafetyRequired { get; set; }
    
        [Newtonsoft.Json.JsonProperty("contractTotalIncludingVariations", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ContractTotalIncludingVariations { get; set; }
    
        [Newtonsoft.Json.JsonProperty("amountOfProgressiveCertificates", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AmountOfProgressiveCertificates { get; set; }
    
        [Newtonsoft.Json.JsonProperty("totalRetained", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TotalRetained { get; set; }
    
        [Newtonsoft.Json.JsonProperty("maximumRetainable", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? MaximumRetainable { get; set; }
    
        [Newtonsoft.Json.JsonProperty("contractStage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ContractStage { get; set; }
    
        [Newtonsoft.Json.JsonProperty("dateStageChanged", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? DateStageChanged { get; set; }
    
        [Newtonsoft.Json.JsonProperty("formattedAccount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FormattedAccount { get; set; }
    
        [Newtonsoft.Json.JsonProperty("creationDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? CreationDateTime { get; set; }
    
        [Newtonsoft.Json.JsonProperty("modificationDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ModificationDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("modifyingOperator", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ModifyingOperator { get; set; }
    
        [Newtonsoft.Json.JsonProperty("itemisedCost", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ItemisedCost { get; set; }
    
        [Newtonsoft.Json.JsonProperty("quoteSkippedFlag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? QuoteSkippedFlag { get; set; }
    
        [Newtonsoft.Json.JsonProperty("marginPercent", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? MarginPercent { get; set; }
    
        [Newtonsoft.Json.JsonProperty("clientAuthorisationRole", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ClientAuthorisationRole { get; set; }
    
        [Newtonsoft.Json.JsonProperty("clientAdministrationRole", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ClientAdministrationRole { get; set; }
    
        [Newtonsoft.Json.JsonProperty("providerAuthorisationRole", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ProviderAuthorisationRole { get; set; }
    
        [Newtonsoft.Json.JsonProperty("providerAdministrationRole", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ProviderAdministrationRole { get; set; }
    
        [Newtonsoft.Json.JsonProperty("supplierNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SupplierNumber { get; set; }
    
        [Newtonsoft.Json.JsonProperty("categoryCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CategoryCode { get; set; }
    
        [Newtonsoft.Json.JsonProperty("tenderNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TenderNumber { get; set; }
    
        [Newtonsoft.Json.JsonProperty("approvalRole", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ApprovalRole { get; set; }
    
        [Newtonsoft.Json.JsonProperty("siteNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SiteNumber { get; set; }
    
        [Newtonsoft.Json.JsonProperty("retentionAccount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RetentionAccount { get; set; }
    
        [Newtonsoft.Json.JsonProperty("defaultProgressPaymentRetention", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DefaultProgressPaymentRetention { get; set; }
    
        [Newtonsoft.Json.JsonProperty("maximumRetentionPercentage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? MaximumRetentionPercentage { get; set; }
    
        [Newtonsoft.Json.JsonProperty("maximumRetentionValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? MaximumRetentionValue { get; set; }
    
        [Newtonsoft.Json.JsonProperty("retentionBondValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? RetentionBondValue { get; set; }
    
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static ContractsCodeData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ContractsCodeData>(data);
        }
    }
    /// <summary>
    /// The OData Request Data
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class ODataRequestBaseOfTaskNoteData 
    {
        /// <summary>
        /// An OData $filter query option.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("$filter", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Filter { get; set; }
    
        /// <summary>
        /// An OData $orderby query option.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("$orderby", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Orderby { get; set; }
    
        /// <summary>
        /// An OData $top query option.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("$top", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Top { get; set; }
    
        /// <summary>
        /// An OData $skip query option.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("$skip", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Skip { get; set; }
    
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static ODataRequestBaseOfTaskNoteData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ODataRequestBaseOfTaskNoteData>(data);
        }
    }
}
