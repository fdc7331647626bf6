namespace Ixlevan.Authority.WebApi.Models {
	using System;
	using System.Collections.Generic;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
	public class PutWorkOrderRequest 
	{
		[Newtonsoft.Json.JsonProperty("workOrderStatusCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string WorkOrderStatusCode { get; set; }
	
		[Newtonsoft.Json.JsonProperty("determinationCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string DeterminationCode { get; set; }
	
		[Newtonsoft.Json.JsonProperty("scheduledStartDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTime? ScheduledStartDate { get; set; }
	
		[Newtonsoft.Json.JsonProperty("scheduledCompletionDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTime? ScheduledCompletionDate { get; set; }
	
		[Newtonsoft.Json.JsonProperty("dueDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTime? DueDate { get; set; }
	
		[Newtonsoft.Json.JsonProperty("actualStartDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTime? ActualStartDate { get; set; }
	
		[Newtonsoft.Json.JsonProperty("actualCompletionDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTime? ActualCompletionDate { get; set; }
	
		[Newtonsoft.Json.JsonProperty("financialEndDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTime? FinancialEndDate { get; set; }
	
	
	    public string ToJson() 
	    {
	        return Newtonsoft.Json.JsonConvert.SerializeObject(this);
	    }
	
	    public static PutWorkOrderRequest FromJson(string data) 
	    {
	        return Newtonsoft.Json.JsonConvert.DeserializeObject<PutWorkOrderRequest>(data);
	    }
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
	public class ODataRequestBaseOfWorkOrderClassificationData 
	{
		[Newtonsoft.Json.JsonProperty("$filter", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Filter { get; set; }
	
		[Newtonsoft.Json.JsonProperty("$orderby", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Orderby { get; set; }
	
		[Newtonsoft.Json.JsonProperty("$top", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? Top { get; set; }
	
		[Newtonsoft.Json.JsonProperty("$skip", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? Skip { get; set; }
	
	
	    public string ToJson() 
	    {
	        return Newtonsoft.Json.JsonConvert.SerializeObject(this);
	    }
	
	    public static ODataRequestBaseOfWorkOrderClassificationData FromJson(string data) 
	    {
	        return Newtonsoft.Json.JsonConvert.DeserializeObject<ODataRequestBaseOfWorkOrderClassificationData>(data);
	    }
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
	public class ApiResponseOfWorkOrderClassificationData 
	{
		[Newtonsoft.Json.JsonProperty("result", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public WorkOrderClassificationData Result { get; set; }
	
		[Newtonsoft.Json.JsonProperty("resultCount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? ResultCount { get; set; }
	
		[Newtonsoft.Json.JsonProperty("status", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		[Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
		public ApiResponseOfWorkOrderClassificationDataStatus? Status { get; set; }
	
		[Newtonsoft.Json.JsonProperty("errors", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.List<string> Errors { get; set; }
	
		[Newtonsoft.Json.JsonProperty("timestamp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTime? Timestamp { get; set; }
	
		[Newtonsoft.Json.JsonProperty("requestId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string RequestId { get; set; }
	
		[Newtonsoft.Json.JsonProperty("accessResult", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.List<ActionAuthorizationResponse> AccessResult { get; set; }
	
	
	    public string ToJson() 
	    {
	        return Newtonsoft.Json.JsonConvert.SerializeObject(this);
	    }
	
	    public static ApiResponseOfWorkOrderClassificationData FromJson(string data) 
	    {
	        return Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResponseOfWorkOrderClassificationData>(data);
	    }
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
	public class WorkOrderClassificationData 
	{
		[Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? Id { get; set; }
	
		[Newtonsoft.Json.JsonProperty("classificationCode1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ClassificationCode1 { get; set; }
	
		[Newtonsoft.Json.JsonProperty("classificationDescription1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ClassificationDescription1 { get; set; }
	
		[Newtonsoft.Json.JsonProperty("classificationCode2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ClassificationCode2 { get; set; }
	
		[Newtonsoft.Json.JsonProperty("classificationDescription2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ClassificationDescription2 { get; set; }
	
		[Newtonsoft.Json.JsonProperty("classificationCode3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ClassificationCode3 { get; set; }
	
		[Newtonsoft.Json.JsonProperty("classificationDescription3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ClassificationDescription3 { get; set; }
	
		[Newtonsoft.Json.JsonProperty("classificationCode4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ClassificationCode4 { get; set; }
	
		[Newtonsoft.Json.JsonProperty("classificationDescription4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ClassificationDescription4 { get; set; }
	
		[Newtonsoft.Json.JsonProperty("assetFunction", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? AssetFunction { get; set; }
	
		[Newtonsoft.Json.JsonProperty("activityCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? ActivityCode { get; set; }
	
		[Newtonsoft.Json.JsonProperty("subActivityCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? SubActivityCode { get; set; }
	
		[Newtonsoft.Json.JsonProperty("assetTypeCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? AssetTypeCode { get; set; }
	
		[Newtonsoft.Json.JsonProperty("subTypeCode1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? SubTypeCode1 { get; set; }
	
		[Newtonsoft.Json.JsonProperty("subTypeCode2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? SubTypeCode2 { get; set; }
	
		[Newtonsoft.Json.JsonProperty("subTypeCode3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? SubTypeCode3 { get; set; }
	
		[Newtonsoft.Json.JsonProperty("internalExternalCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string InternalExternalCode { get; set; }
	
		[Newtonsoft.Json.JsonProperty("operationType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string OperationType { get; set; }
	
		[Newtonsoft.Json.JsonProperty("operationCapital", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string OperationCapital { get; set; }
	
		[Newtonsoft.Json.JsonProperty("actioningOfficerId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? ActioningOfficerId { get; set; }
	
		[Newtonsoft.Json.JsonProperty("actioningOfficerDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ActioningOfficerDescription { get; set; }
	
		[Newtonsoft.Json.JsonProperty("contractRef", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ContractRef { get; set; }
	
		[Newtonsoft.Json.JsonProperty("defaultPriority", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string DefaultPriority { get; set; }
	
		[Newtonsoft.Json.JsonProperty("defaultPriorityDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string DefaultPriorityDescription { get; set; }
	
		[Newtonsoft.Json.JsonProperty("finalisationCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string FinalisationCode { get; set; }
	
		[Newtonsoft.Json.JsonProperty("finalisationCodeDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string FinalisationCodeDescription { get; set; }
	
		[Newtonsoft.Json.JsonProperty("closeActionRequired", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string CloseActionRequired { get; set; }
	
		[Newtonsoft.Json.JsonProperty("historyDays", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? HistoryDays { get; set; }
	
		[Newtonsoft.Json.JsonProperty("kpiDays", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? KpiDays { get; set; }
	
		[Newtonsoft.Json.JsonProperty("kpiHours", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTime? KpiHours { get; set; }
	
		[Newtonsoft.Json.JsonProperty("nfiType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string NfiType { get; set; }
	
		[Newtonsoft.Json.JsonProperty("quantity", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? Quantity { get; set; }
	
		[Newtonsoft.Json.JsonProperty("workFlow", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string WorkFlow { get; set; }
	
		[Newtonsoft.Json.JsonProperty("documentType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? DocumentType { get; set; }
	
		[Newtonsoft.Json.JsonProperty("invoicePercentage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? InvoicePercentage { get; set; }
	
		[Newtonsoft.Json.JsonProperty("createdDatetime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTime? CreatedDatetime { get; set; }
	
		[Newtonsoft.Json.JsonProperty("modifiedDatetime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTime? ModifiedDatetime { get; set; }
	
		[Newtonsoft.Json.JsonProperty("modifiedOperatorId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? ModifiedOperatorId { get; set; }
	
		[Newtonsoft.Json.JsonProperty("defaultChecklist", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? DefaultChecklist { get; set; }
	
		[Newtonsoft.Json.JsonProperty("defaultChecklistDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string DefaultChecklistDescription { get; set; }
	
		[Newtonsoft.Json.JsonProperty("postingLevel", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? PostingLevel { get; set; }
	
		[Newtonsoft.Json.JsonProperty("internalContractCostFlag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string InternalContractCostFlag { get; set; }
	
		[Newtonsoft.Json.JsonProperty("startDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTime? StartDate { get; set; }
	
		[Newtonsoft.Json.JsonProperty("endDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTime? EndDate { get; set; }
	
		[Newtonsoft.Json.JsonProperty("costFlag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string CostFlag { get; set; }
	
		[Newtonsoft.Json.JsonProperty("emailFlag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string EmailFlag { get; set; }
	
		[Newtonsoft.Json.JsonProperty("fullClassificationDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string FullClassificationDescription { get; set; }
	
		[Newtonsoft.Json.JsonProperty("moduleLinks", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.List<WorkOrderClassificationModuleLinkData> ModuleLinks { get; set; }
	
		[Newtonsoft.Json.JsonProperty("roles", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.List<WorkOrderClassificationRolesData> Roles { get; set; }
	
		[Newtonsoft.Json.JsonProperty("billTypes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.List<WorkOrderClassificationBillTypeData> BillTypes { get; set; }
	
		[Newtonsoft.Json.JsonProperty("taskParameters", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.List<WorkOrderClassificationTaskParameterData> TaskParameters { get; set; }
	
		[Newtonsoft.Json.JsonProperty("taskDetails", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.List<WorkOrderClassificationTaskDetailData> TaskDetails { get; set; }
	
	
	    public string ToJson() 
	    {
	        return Newtonsoft.Json.JsonConvert.SerializeObject(this);
	    }
	
	    public static WorkOrderClassificationData FromJson(string data) 
	    {
	        return Newtonsoft.Json.JsonConvert.DeserializeObject<WorkOrderClassificationData>(data);
	    }
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
	public class WorkOrderClassificationModuleLinkData 
	{
		[Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Id { get; set; }
	
		[Newtonsoft.Json.JsonProperty("classificationCode1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ClassificationCode1 { get; set; }
	
		[Newtonsoft.Json.JsonProperty("classificationCode2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ClassificationCode2 { get; set; }
	
		[Newtonsoft.Json.JsonProperty("classificationCode3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ClassificationCode3 { get; set; }
	
		[Newtonsoft.Json.JsonProperty("classificationCode4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ClassificationCode4 { get; set; }
	
		[Newtonsoft.Json.JsonProperty("destinationModule", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string DestinationModule { get; set; }
	
		[Newtonsoft.Json.JsonProperty("destinationAccount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string DestinationAccount { get; set; }
	
	
	    public string ToJson() 
	    {
	        return Newtonsoft.Json.JsonConvert.SerializeObject(this);
	    }
	
	    public static WorkOrderClassificationModuleLinkData FromJson(string data) 
	    {
	        return Newtonsoft.Json.JsonConvert.DeserializeObject<WorkOrderClassificationModuleLinkData>(data);
	    }
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
	public class WorkOrderClassificationRolesData 
	{
		[Newtonsoft.Json.JsonProperty("hiroleId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? HiroleId { get; set; }
	
		[Newtonsoft.Json.JsonProperty("woclasId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? WoclasId { get; set; }
	
		[Newtonsoft.Json.JsonProperty("classificationCode1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ClassificationCode1 { get; set; }
	
		[Newtonsoft.Json.JsonProperty("classificationCode2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ClassificationCode2 { get; set; }
	
		[Newtonsoft.Json.JsonProperty("classificationCode3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ClassificationCode3 { get; set; }
	
		[Newtonsoft.Json.JsonProperty("classificationCode4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ClassificationCode4 { get; set; }
	
		[Newtonsoft.Json.JsonProperty("defaultRoleFlag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string DefaultRoleFlag { get; set; }
	
		[Newtonsoft.Json.JsonProperty("creationDatetime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTime? CreationDatetime { get; set; }
	
		[Newtonsoft.Json.JsonProperty("modifiedOprId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? ModifiedOprId { get; set; }
	
		[Newtonsoft.Json.JsonProperty("startDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTime? StartDate { get; set; }
	
		[Newtonsoft.Json.JsonProperty("endDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTime? EndDate { get; set; }
	
	
	    public string ToJson() 
	    {
	        return Newtonsoft.Json.JsonConvert.SerializeObject(this);
	    }
	
	    public static WorkOrderClassificationRolesData FromJson(string data) 
	    {
	        return Newtonsoft.Json.JsonConvert.DeserializeObject<WorkOrderClassificationRolesData>(data);
	    }
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
	public class WorkOrderClassificationBillTypeData 
	{
		[Newtonsoft.Json.JsonProperty("billType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string BillType { get; set; }
	
		[Newtonsoft.Json.JsonProperty("woclasId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? WoclasId { get; set; }
	
		[Newtonsoft.Json.JsonProperty("classificationCode1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ClassificationCode1 { get; set; }
	
		[Newtonsoft.Json.JsonProperty("classificationCode2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ClassificationCode2 { get; set; }
	
		[Newtonsoft.Json.JsonProperty("classificationCode3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ClassificationCode3 { get; set; }
	
		[Newtonsoft.Json.JsonProperty("classificationCode4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ClassificationCode4 { get; set; }
	
		[Newtonsoft.Json.JsonProperty("autoCreateFlag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string AutoCreateFlag { get; set; }
	
		[Newtonsoft.Json.JsonProperty("incomeTask", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? IncomeTask { get; set; }
	
		[Newtonsoft.Json.JsonProperty("debtorAccount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string DebtorAccount { get; set; }
	
		[Newtonsoft.Json.JsonProperty("armastId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? ArmastId { get; set; }
	
		[Newtonsoft.Json.JsonProperty("debtorCategory", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? DebtorCategory { get; set; }
	
		[Newtonsoft.Json.JsonProperty("billPeriod", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string BillPeriod { get; set; }
	
		[Newtonsoft.Json.JsonProperty("startDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTime? StartDate { get; set; }
	
		[Newtonsoft.Json.JsonProperty("endDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTime? EndDate { get; set; }
	
		[Newtonsoft.Json.JsonProperty("creationDatetime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTime? CreationDatetime { get; set; }
	
		[Newtonsoft.Json.JsonProperty("modifiedOprId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? ModifiedOprId { get; set; }
	
		[Newtonsoft.Json.JsonProperty("defaultResource", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? DefaultResource { get; set; }
	
	
	    public string ToJson() 
	    {
	        return Newtonsoft.Json.JsonConvert.SerializeObject(this);
	    }
	
	    public static WorkOrderClassificationBillTypeData FromJson(string data) 
	    {
	        return Newtonsoft.Json.JsonConvert.DeserializeObject<WorkOrderClassificationBillTypeData>(data);
	    }
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
	public class WorkOrderClassificationTaskParameterData 
	{
		[Newtonsoft.Json.JsonProperty("wotskpId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? WotskpId { get; set; }
	
		[Newtonsoft.Json.JsonProperty("classificationCode1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ClassificationCode1 { get; set; }
	
		[Newtonsoft.Json.JsonProperty("classificationCode2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ClassificationCode2 { get; set; }
	
		[Newtonsoft.Json.JsonProperty("classificationCode3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ClassificationCode3 { get; set; }
	
		[Newtonsoft.Json.JsonProperty("classificationCode4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ClassificationCode4 { get; set; }
	
		[Newtonsoft.Json.JsonProperty("taskCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? TaskCode { get; set; }
	
		[Newtonsoft.Json.JsonProperty("openFlag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string OpenFlag { get; set; }
	
		[Newtonsoft.Json.JsonProperty("transactionModule", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string TransactionModule { get; set; }
	
		[Newtonsoft.Json.JsonProperty("transactionAccount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string TransactionAccount { get; set; }
	
		[Newtonsoft.Json.JsonProperty("costCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? CostCode { get; set; }
	
		[Newtonsoft.Json.JsonProperty("sequenceNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? SequenceNumber { get; set; }
	
		[Newtonsoft.Json.JsonProperty("taskBillingDefaultFlag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string TaskBillingDefaultFlag { get; set; }
	
		[Newtonsoft.Json.JsonProperty("checklistType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? ChecklistType { get; set; }
	
		[Newtonsoft.Json.JsonProperty("workflowType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string WorkflowType { get; set; }
	
		[Newtonsoft.Json.JsonProperty("taskGroup", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? TaskGroup { get; set; }
	
		[Newtonsoft.Json.JsonProperty("defaultHiroleId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? DefaultHiroleId { get; set; }
	
		[Newtonsoft.Json.JsonProperty("woclasid", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? Woclasid { get; set; }
	
		[Newtonsoft.Json.JsonProperty("startDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTime? StartDate { get; set; }
	
		[Newtonsoft.Json.JsonProperty("endDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTime? EndDate { get; set; }
	
	
	    public string ToJson() 
	    {
	        return Newtonsoft.Json.JsonConvert.SerializeObject(this);
	    }
	
	    public static WorkOrderClassificationTaskParameterData FromJson(string data) 
	    {
	        return Newtonsoft.Json.JsonConvert.DeserializeObject<WorkOrderClassificationTaskParameterData>(data);
	    }
	}
}
