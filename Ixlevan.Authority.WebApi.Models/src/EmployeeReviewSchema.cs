using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Ixlevan.Authority.WebApi.Models {
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class AddEmployeeReviewLastPeriodTrainingData
    {
        [JsonProperty("employeeReviewId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? EmployeeReviewId { get; set; }

        [JsonProperty("trainingName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string TrainingName { get; set; }

        [JsonProperty("isCompleted", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? IsCompleted { get; set; }

        [JsonProperty("comments", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Comments { get; set; }

        public string ToJson() {
            return JsonConvert.SerializeObject(this);
        }

        public static AddEmployeeReviewLastPeriodTrainingData FromJson(string data) {
            return JsonConvert.DeserializeObject<AddEmployeeReviewLastPeriodTrainingData>(data);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class EditEmployeeReviewLastPeriodTrainingData 
    {
        [JsonProperty("id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Id { get; set; }

        [JsonProperty("rowVersion", Required = Required.Always)]
        public long RowVersion { get; set; }

        [JsonProperty("employeeReviewId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? EmployeeReviewId { get; set; }

        [JsonProperty("trainingName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string TrainingName { get; set; }

        [JsonProperty("isCompleted", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? IsCompleted { get; set; }

        [JsonProperty("comments", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Comments { get; set; }

        public string ToJson() {
            return JsonConvert.SerializeObject(this);
        }

        public static EditEmployeeReviewLastPeriodTrainingData FromJson(string data) {
            return JsonConvert.DeserializeObject<EditEmployeeReviewLastPeriodTrainingData>(data);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class AddEmployeeReviewFutureTrainingData 
    {
        [JsonProperty("employeeReviewId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? EmployeeReviewId { get; set; }

        [JsonProperty("trainingName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string TrainingName { get; set; }

        [JsonProperty("trainingProvider", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string TrainingProvider { get; set; }

        [JsonProperty("employeeComment", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string EmployeeComment { get; set; }

        [JsonProperty("reviewerComment", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ReviewerComment { get; set; }

        [JsonProperty("isManagerAuthorizationRequired", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? IsManagerAuthorizationRequired { get; set; }

        public string ToJson() {
            return JsonConvert.SerializeObject(this);
        }

        public static AddEmployeeReviewFutureTrainingData FromJson(string data) {
            return JsonConvert.DeserializeObject<AddEmployeeReviewFutureTrainingData>(data);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class EditEmployeeReviewFutureTrainingData 
    {
        [JsonProperty("id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Id { get; set; }

        [JsonProperty("rowVersion", Required = Required.Always)]
        public long RowVersion { get; set; }

        [JsonProperty("employeeReviewId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? EmployeeReviewId { get; set; }

        [JsonProperty("trainingName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string TrainingName { get; set; }

        [JsonProperty("trainingProvider", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string TrainingProvider { get; set; }

        [JsonProperty("employeeComment", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string EmployeeComment { get; set; }

        [JsonProperty("reviewerComment", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ReviewerComment { get; set; }

        [JsonProperty("isManagerAuthorizationRequired", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? IsManagerAuthorizationRequired { get; set; }

        public string ToJson() {
            return JsonConvert.SerializeObject(this);
        }

        public static EditEmployeeReviewFutureTrainingData FromJson(string data) {
            return JsonConvert.DeserializeObject<EditEmployeeReviewFutureTrainingData>(data);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ApiResponseOfHRModuleParametersData 
    {
        [JsonProperty("result", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public HRModuleParametersData Result { get; set; }

        [JsonProperty("resultCount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }

        [JsonProperty("status", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public ApiResponseOfHRModuleParametersDataStatus? Status { get; set; }

        [JsonProperty("errors", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public List<string> Errors { get; set; }

        [JsonProperty("timestamp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Timestamp { get; set; }

        [JsonProperty("requestId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string RequestId { get; set; }

        [JsonProperty("accessResult", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public List<ActionAuthorizationResponse> AccessResult { get; set; }

        public string ToJson() {
            return JsonConvert.SerializeObject(this);
        }

        public static ApiResponseOfHRModuleParametersData FromJson(string data) {
            return JsonConvert.DeserializeObject<ApiResponseOfHRModuleParametersData>(data);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class HRModuleParametersData 
    {
        [JsonProperty("defaultTemplateId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? DefaultTemplateId { get; set; }

        [JsonProperty("pdfAttachmentType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PdfAttachmentType { get; set; }

        [JsonProperty("workflowLinkTypeId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? WorkflowLinkTypeId { get; set; }

        [JsonProperty("workflowDocumentTypeId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? WorkflowDocumentTypeId { get; set; }

        [JsonProperty("ppdrAccessSecurityRoleId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? PpdrAccessSecurityRoleId { get; set; }

        public string ToJson() {
            return JsonConvert.SerializeObject(this);
        }

        public static HRModuleParametersData FromJson(string data) {
            return JsonConvert.DeserializeObject<HRModuleParametersData>(data);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class ApiResponseOfEmployeeReviewCustomPartData 
    {
        [JsonProperty("result", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public EmployeeReviewCustomPartData Result { get; set; }

        [JsonProperty("resultCount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ResultCount { get; set; }

        [JsonProperty("status", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public ApiResponseOfEmployeeReviewCustomPartDataStatus? Status { get; set; }

        [JsonProperty("errors", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public List<string> Errors { get; set; }

        [JsonProperty("timestamp", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Timestamp { get; set; }

        [JsonProperty("requestId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string RequestId { get; set; }

        [JsonProperty("accessResult", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public List<ActionAuthorizationResponse> AccessResult { get; set; }

        public string ToJson() {
            return JsonConvert.SerializeObject(this);
        }

        public static ApiResponseOfEmployeeReviewCustomPartData FromJson(string data) {
            return JsonConvert.DeserializeObject<ApiResponseOfEmployeeReviewCustomPartData>(data);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class EmployeeReviewCustomPartData 
    {
        [JsonProperty("id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Id { get; set; }

        [JsonProperty("partTypeId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? PartTypeId { get; set; }

        [JsonProperty("isAdditionalInputRequired", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? IsAdditionalInputRequired { get; set; }

        [JsonProperty("instructions", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public List<EmployeeReviewPartKeyValueData> Instructions { get; set; }

        [JsonProperty("questionAnswerMaster", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public EmployeeReviewQuestionAnswerMasterData QuestionAnswerMaster { get; set; }

        [JsonProperty("responseOptions", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public List<EmployeeReviewQuestionResponseOptionData> ResponseOptions { get; set; }

        [JsonProperty("additionalInputMaster", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public EmployeeReviewAdditionalInputMasterData AdditionalInputMaster { get; set; }

        [JsonProperty("createdDateTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? CreatedDateTime { get; set; }

        [JsonProperty("modifiedDateTime", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? ModifiedDateTime { get; set; }

        [JsonProperty("modifiedOperatorId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ModifiedOperatorId { get; set; }

        [JsonProperty("rowVersion", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public long? RowVersion { get; set; }

        public string ToJson() {
            return JsonConvert.SerializeObject(this);
        }

        public static EmployeeReviewCustomPartData FromJson(string data) {
            return JsonConvert.DeserializeObject<EmployeeReviewCustomPartData>(data);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class EmployeeReviewPartKeyValueData 
    {
        [JsonProperty("label", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Label { get; set; }

        [JsonProperty("value", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Value { get; set; }

        public string ToJson() {
            return JsonConvert.SerializeObject(this);
        }

        public static EmployeeReviewPartKeyValueData FromJson(string data) {
            return JsonConvert.DeserializeObject<EmployeeReviewPartKeyValueData>(data);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class EmployeeReviewQuestionAnswerMasterData 
    {
        [JsonProperty("questionTitle", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string QuestionTitle { get; set; }

        [JsonProperty("responseTypeId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? ResponseTypeId { get; set; }

        [JsonProperty("canEmployeeRespond", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? CanEmployeeRespond { get; set; }

        [JsonProperty("canReviewerRespond", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? CanReviewerRespond { get; set; }

        [JsonProperty("allowAddingMoreDuringReview", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? AllowAddingMoreDuringReview { get; set; }

        [JsonProperty("questionAnswer", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public List<EmployeeReviewQuestionAnswerData> QuestionAnswer { get; set; }

        public string ToJson() {
            return JsonConvert.SerializeObject(this);
        }

        public static EmployeeReviewQuestionAnswerMasterData FromJson(string data) {
            return JsonConvert.DeserializeObject<EmployeeReviewQuestionAnswerMasterData>(data);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class EmployeeReviewQuestionResponseOptionData 
    {
        [JsonProperty("id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Id { get; set; }

        [JsonProperty("sequence", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Sequence { get; set; }

        [JsonProperty("responseLabel", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ResponseLabel { get; set; }

        public string ToJson() {
            return JsonConvert.SerializeObject(this);
        }

        public static EmployeeReviewQuestionResponseOptionData FromJson(string data) {
            return JsonConvert.DeserializeObject<EmployeeReviewQuestionResponseOptionData>(data);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class EmployeeReviewAdditionalInputMasterData 
    {
        [JsonProperty("instructions", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Instructions { get; set; }

        [JsonProperty("title", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Title { get; set; }

        [JsonProperty("canEmployeeInput", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? CanEmployeeInput { get; set; }

        [JsonProperty("canReviewerInput", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? CanReviewerInput { get; set; }

        [JsonProperty("isManagerApprovalRequired", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool? IsManagerApprovalRequired { get; set; }

        [JsonProperty("additionalInputs", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public List<EmployeeReviewAdditionalInputData> AdditionalInputs { get; set; }

        public string ToJson() {
            return JsonConvert.SerializeObject(this);
        }

        public static EmployeeReviewAdditionalInputMasterData FromJson(string data) {
            return JsonConvert.DeserializeObject<EmployeeReviewAdditionalInputMasterData>(data);
        }
    }
}
