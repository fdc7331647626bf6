namespace Ixlevan.Authority.WebApi.Models {
	using System = global::System;

    /// <summary>A link record to be created or updated by the API.</summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class AuthorityLinkData
    {
        /// <summary>Unique identifier used to identify a record on the database.</summary>
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("sourceModuleReference", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SourceModuleReference { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("formattedAccount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FormattedAccount { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("sourceNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? SourceNumber { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("linkType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? LinkType { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("destinationModuleReference", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DestinationModuleReference { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("destinationAccount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DestinationAccount { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("destinationNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? DestinationNumber { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("accountDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AccountDescription { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("directionFlag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DirectionFlag { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("serialKey", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SerialKey { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("alphaKey", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AlphaKey { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("number1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Number1 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("number2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Number2 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("number3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Number3 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("number4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Number4 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("number5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Number5 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("number6", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Number6 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("alpha1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Alpha1 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("alpha2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Alpha2 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("alpha3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Alpha3 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("alpha4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Alpha4 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("alpha5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Alpha5 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("alpha6", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Alpha6 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("startDatetime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? StartDatetime { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("endDatetime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? EndDatetime { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("createdDatetime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? CreatedDatetime { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("modifiedDatetime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDatetime { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("modifiedOperatorId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ModifiedOperatorId { get; set; }


        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static AuthorityLinkData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<AuthorityLinkData>(data);
        }
    
    }
    
    /// <summary>The link record to create as the basis for the operation. Any fields specified as null 
    /// will not be incorporated into the new link record.</summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class AuthorityLinkRequest
    {
        [Newtonsoft.Json.JsonPropertyAttribute("linkType", Required = Newtonsoft.Json.Required.Always)]
        public int LinkType { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("sourceModuleReference", Required = Newtonsoft.Json.Required.Always)]
        public string SourceModuleReference { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("formattedAccount", Required = Newtonsoft.Json.Required.Always)]
        public string FormattedAccount { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("sourceNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? SourceNumber { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("destinationModuleReference", Required = Newtonsoft.Json.Required.Always)]
        public string DestinationModuleReference { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("destinationAccount", Required = Newtonsoft.Json.Required.Always)]
        public string DestinationAccount { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("destinationNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? DestinationNumber { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("accountDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AccountDescription { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("directionFlag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DirectionFlag { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("serialKey", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SerialKey { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("alphaKey", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AlphaKey { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("number1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Number1 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("number2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Number2 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("number3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Number3 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("number4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Number4 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("number5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Number5 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("number6", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Number6 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("alpha1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Alpha1 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("alpha2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Alpha2 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("alpha3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Alpha3 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("alpha4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Alpha4 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("alpha5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Alpha5 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("alpha6", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Alpha6 { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("startDatetime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? StartDatetime { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("endDatetime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? EndDatetime { get; set; }


        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static AuthorityLinkRequest FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<AuthorityLinkRequest>(data);
        }
    
    }
    
    /// <summary>Response to an API operation consisting of a list of API data objects.</summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ApiResponseListOfRecordIdResponse
    {
        /// <summary>Data returned by the API operation as a list of Objects.</summary>
        [Newtonsoft.Json.JsonPropertyAttribute("result", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<RecordIdResponse> Result { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("resultCount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("totalCount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TotalCount { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("status", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public ApiResponseListOfRecordIdResponseStatus? Status { get; set; }

        /// <summary>Error messages if any of the Ids failed to process.</summary>
        [Newtonsoft.Json.JsonPropertyAttribute("errors", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<string> Errors { get; set; }

        /// <summary>UTC Date/Time the response was recorded.</summary>
        [Newtonsoft.Json.JsonPropertyAttribute("timestamp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? Timestamp { get; set; }

        /// <summary>System Built-In Identifier that identifies the underlying request that initiated this response. Only returned with HTTP Status Code 500.</summary>
        [Newtonsoft.Json.JsonPropertyAttribute("requestId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RequestId { get; set; }

        /// <summary>Information on whether the operator has permissions to view, create, change, or delete one or more individual records in the Ixlevan system.</summary>
        [Newtonsoft.Json.JsonPropertyAttribute("accessResult", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ActionAuthorizationResponse> AccessResult { get; set; }


        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static ApiResponseListOfRecordIdResponse FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponseListOfRecordIdResponse>(data);
        }
    
    }
    
    /// <summary>Additional parameters passed to an API GET request that supports the OData pattern. 
    /// $filter, $orderby, $top and $skip parameters must be passed through the body of a POST request.</summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ODataRequestBaseOfResponsibleOfficerData
    {
        /// <summary>Optional OData filter, specified as a string. If OData Filters are required please use the HTTP POST method.</summary>
        [Newtonsoft.Json.JsonPropertyAttribute("$filter", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Filter { get; set; }

        /// <summary>Optional OData sort order. This controls the order of records returned from the OData endpoint.</summary>
        [Newtonsoft.Json.JsonPropertyAttribute("$orderby", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Orderby { get; set; }

        /// <summary>Optional number specifying how many elements of the result set should be returned, this also limits the number 
        /// of results returned at the data access level.</summary>
        [Newtonsoft.Json.JsonPropertyAttribute("$top", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Top { get; set; }

        /// <summary>Optional number of elements of the result set that should be skipped.</summary>
        [Newtonsoft.Json.JsonPropertyAttribute("$skip", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Skip { get; set; }


        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static ODataRequestBaseOfResponsibleOfficerData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ODataRequestBaseOfResponsibleOfficerData>(data);
        }
    
    }
    
    /// <summary>Response to an API operation consisting of a single API data object.</summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ApiResponseOfResponsibleOfficerData
    {
        [Newtonsoft.Json.JsonPropertyAttribute("result", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ResponsibleOfficerData Result { get; set; }

        /// <summary>Returns number of items in API result set.</summary>
        [Newtonsoft.Json.JsonPropertyAttribute("resultCount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("status", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public ApiResponseOfResponsibleOfficerDataStatus? Status { get; set; }

        /// <summary>Error messages if any of the Ids failed to process.</summary>
        [Newtonsoft.Json.JsonPropertyAttribute("errors", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<string> Errors { get; set; }

        /// <summary>UTC Date/Time the response was recorded.</summary>
        [Newtonsoft.Json.JsonPropertyAttribute("timestamp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? Timestamp { get; set; }

        /// <summary>System Built-In Identifier that identifies the underlying request that initiated this response. Only returned with HTTP Status Code 500.</summary>
        [Newtonsoft.Json.JsonPropertyAttribute("requestId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RequestId { get; set; }

        /// <summary>Information on whether the operator has permissions to view, create, change, or delete one or more individual records in the Ixlevan system.</summary>
        [Newtonsoft.Json.JsonPropertyAttribute("accessResult", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ActionAuthorizationResponse> AccessResult { get; set; }


        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static ApiResponseOfResponsibleOfficerData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponseOfResponsibleOfficerData>(data);
        }
    
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ResponsibleOfficerData
    {
        /// <summary>Unique identifier used to identify a record on the database.</summary>
        [Newtonsoft.Json.JsonPropertyAttribute("officerKeyNum", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? OfficerKeyNum { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("empId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? EmpId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("narId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NarId { get; set; }

        /// <summary>Unique identifier used to identify an operator record on the database.</summary>
        [Newtonsoft.Json.JsonPropertyAttribute("oprKeyNum", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? OprKeyNum { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("positionDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PositionDescription { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("officerInitials", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OfficerInitials { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("programCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ProgramCode { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("exitDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ExitDate { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("departmentNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DepartmentNumber { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("creationDatetime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? CreationDatetime { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("modifiedDatetime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDatetime { get; set; }

        /// <summary>Unique identifier used to identify an operator record on the database.</summary>
        [Newtonsoft.Json.JsonPropertyAttribute("modifiedOprKeyNum", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ModifiedOprKeyNum { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("nameAndAddressDetails", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public UserNameAddressBasicData NameAndAddressDetails { get; set; }

        /// <summary>A list of Security tokens that the operator has enabled (Login Operator Only).</summary>
        [Newtonsoft.Json.JsonPropertyAttribute("namedSecurityRoles", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<UserSecurityRoleData> NamedSecurityRoles { get; set; }


        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static ResponsibleOfficerData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ResponsibleOfficerData>(data);
        }
    
    }

}
