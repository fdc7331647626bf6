namespace Ixlevan.Authority.WebApi.Models {
    using System;
    
    /// <summary>
    /// WorkflowRequestDocumentData
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class WorkflowRequestDocumentData {
    
        /// <summary>
        /// Document type reference data code. 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("documentType", Required=Newtonsoft.Json.Required.Always)]
        public int DocumentType { get; set; }
    
        /// <summary>
        /// Document year of creation. 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("documentYear", Required=Newtonsoft.Json.Required.Always)]
        public int DocumentYear { get; set; }
    
        /// <summary>
        /// Document number. 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("documentNumber", Required=Newtonsoft.Json.Required.Always)]
        public int DocumentNumber { get; set; }
    
        /// <summary>
        /// Document version part. This determines whether the document is a latest version (Part=0) or a previous version (Part=majorVersion:minorVersion) 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("documentPart", Required=Newtonsoft.Json.Required.Always)]
        public int DocumentPart { get; set; }
    
        /// <summary>
        /// Document received date. 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("receivedDatetime", Required=Newtonsoft.Json.Required.Always)]
        public System.DateTime ReceivedDatetime { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("dueNumberDays", Required=Newtonsoft.Json.Required.Always)]
        public int DueNumberDays { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("dueDate", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? DueDate { get; set; }
    
        /// <summary>
        /// Document creation datetime. 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("createdDatetime", Required=Newtonsoft.Json.Required.Always)]
        public System.DateTime CreatedDatetime { get; set; }
    
        /// <summary>
        /// Document modified datetime. 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("modifiedDatetime", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDatetime { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("modifiedOperatorId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ModifiedOperatorId { get; set; }
    
        /// <summary>
        /// Document precis details. 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("documentPrecis", Required=Newtonsoft.Json.Required.Always)]
        public string DocumentPrecis { get; set; }
    
        /// <summary>
        /// Code identifying workflow process. 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("workflowCode", Required=Newtonsoft.Json.Required.Always)]
        public string WorkflowCode { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("folioNumber", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? FolioNumber { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("externalReference", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ExternalReference { get; set; }
    
        /// <summary>
        /// The conveyance reference. 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("conveyanceReference", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ConveyanceReference { get; set; }
    
        /// <summary>
        /// Document date on which the document was written or wrote. 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("writtenDatetime", Required=Newtonsoft.Json.Required.Always)]
        public System.DateTime WrittenDatetime { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("dueNumberHours", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DueNumberHours { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("dueNumberMins", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DueNumberMins { get; set; }
    
        /// <summary>
        /// Document determination date. 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("determinationDatetime", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? DeterminationDatetime { get; set; }
    
        /// <summary>
        /// Id of operator name creating document. 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("determationNameId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DetermationNameId { get; set; }
    
        /// <summary>
        /// Code for document determination 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("determinationCode", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DeterminationCode { get; set; }
    
        /// <summary>
        /// Document date on which the document determination was changed 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("changedDatetime", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ChangedDatetime { get; set; }
    
        /// <summary>
        /// Name id of the actioning name 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("actioningNameId", Required=Newtonsoft.Json.Required.Always)]
        public int ActioningNameId { get; set; }
    
        /// <summary>
        /// name type that the document is being sent to 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("actioningRoleId", Required=Newtonsoft.Json.Required.Always)]
        public int ActioningRoleId { get; set; }
    
        /// <summary>
        /// Name id of delegating name responsible for external communication 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("delegatingNameId", Required=Newtonsoft.Json.Required.Always)]
        public int DelegatingNameId { get; set; }
    
        /// <summary>
        /// name type which the delegating name is fulfilling 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("delegatingRoleId", Required=Newtonsoft.Json.Required.Always)]
        public int DelegatingRoleId { get; set; }
    
        /// <summary>
        /// Code for court determination 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("courtDeterminationCode", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CourtDeterminationCode { get; set; }
    
        /// <summary>
        /// Document date sent to court as a court determination 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("courtDeterminationDatetime", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? CourtDeterminationDatetime { get; set; }
    
        /// <summary>
        /// Date the document was sent as an interim date 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("interimDatetime", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? InterimDatetime { get; set; }
    
        /// <summary>
        /// Preferred method of contact 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("contactMethodCode", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ContactMethodCode { get; set; }
    
        /// <summary>
        /// Category being send to from the document 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("categoryId", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CategoryId { get; set; }
    
        /// <summary>
        /// document number that is a numeric 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ddnCode1", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DdnCode1 { get; set; }
    
        /// <summary>
        /// document number that is a numeric 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ddnCode2", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DdnCode2 { get; set; }
    
        /// <summary>
        /// document numbers that is a numeric 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ddnCode3", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DdnCode3 { get; set; }
    
        /// <summary>
        /// document number that is a numeric 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ddnCode4", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DdnCode4 { get; set; }
    
        /// <summary>
        /// document numbers that is a numeric 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ddnCode5", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DdnCode5 { get; set; }
    
        /// <summary>
        /// document numbers that is a numeric 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ddnCode6", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DdnCode6 { get; set; }
    
        /// <summary>
        /// document numbers that is alphanumeric 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ddaCode1", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DdaCode1 { get; set; }
    
        /// <summary>
        /// document numbers that is alphanumeric 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ddaCode2", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DdaCode2 { get; set; }
    
        /// <summary>
        /// document numbers that is alphanumeric 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ddaCode3", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DdaCode3 { get; set; }
    
        /// <summary>
        /// document numbers that is alphanumeric 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ddaCode4", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DdaCode4 { get; set; }
    
        /// <summary>
        /// document numbers that is alphanumeric 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ddaCode5", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DdaCode5 { get; set; }
    
        /// <summary>
        /// document numbers that is alphanumeric 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ddaCode6", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DdaCode6 { get; set; }
    
        /// <summary>
        /// document numbers that is a given and surname 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ddfCode1", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DdfCode1 { get; set; }
    
        /// <summary>
        /// document numbers that is a given and surname 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ddfCode2", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DdfCode2 { get; set; }
    
        /// <summary>
        /// document numbers that is a given and surname 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ddfCode3", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DdfCode3 { get; set; }
    
        /// <summary>
        /// document numbers that is a given and surname 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ddfCode4", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DdfCode4 { get; set; }
    
        /// <summary>
        /// document numbers that is a given and surname 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ddfCode5", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DdfCode5 { get; set; }
    
        /// <summary>
        /// document numbers that is a given and surname 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ddfCode6", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DdfCode6 { get; set; }
    
        /// <summary>
        /// document numbers that is a date 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("date1", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? Date1 { get; set; }
    
        /// <summary>
        /// document numbers that is a date 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("date2", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? Date2 { get; set; }
    
        /// <summary>
        /// document numbers that is a date 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("date3", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? Date3 { get; set; }
    
        /// <summary>
        /// document numbers that is a date 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("date4", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? Date4 { get; set; }
    
        /// <summary>
        /// document numbers that is a date 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("date5", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? Date5 { get; set; }
    
        /// <summary>
        /// document numbers that is a date 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("date6", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? Date6 { get; set; }
    
        /// <summary>
        /// document numbers that is a logical 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("flag1", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Flag1 { get; set; }
    
        /// <summary>
        /// document numbers that is a logical 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("flag2", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Flag2 { get; set; }
    
        /// <summary>
        /// document numbers that is a logical 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("flag3", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Flag3 { get; set; }
    
        /// <summary>
        /// document numbers that is a logical 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("flag4", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Flag4 { get; set; }
    
        /// <summary>
        /// document numbers that is a logical 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("flag5", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Flag5 { get; set; }
    
        /// <summary>
        /// document numbers that is a logical 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("flag6", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Flag6 { get; set; }
    
        /// <summary>
        /// document numbers that is a logical 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("flag7", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Flag7 { get; set; }
    
        /// <summary>
        /// document numbers that is a logical 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("flag8", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Flag8 { get; set; }
    
        /// <summary>
        /// document numbers that is a logical 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("flag9", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Flag9 { get; set; }
    
        /// <summary>
        /// document numbers that is a logical 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("flag10", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Flag10 { get; set; }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
    
        public static WorkflowRequestDocumentData FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<WorkflowRequestDocumentData>(data);
        }
    }
    
}
