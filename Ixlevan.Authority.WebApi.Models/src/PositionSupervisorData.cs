namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class PositionSupervisorData 
    {
        [Newtonsoft.Json.JsonProperty("supervisorNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SupervisorNumber { get; set; }
    
        [Newtonsoft.Json.JsonProperty("supervisorNarId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SupervisorNarId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("supervisorName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SupervisorName { get; set; }
    
        [Newtonsoft.Json.JsonProperty("supervisorSurname", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SupervisorSurname { get; set; }
    
        [Newtonsoft.Json.JsonProperty("supervisorFamiliar", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SupervisorFamiliar { get; set; }
    
        [Newtonsoft.Json.JsonProperty("supervisorPosition", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SupervisorPosition { get; set; }
    
        [Newtonsoft.Json.JsonProperty("supervisorPositionIns", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SupervisorPositionIns { get; set; }
    
        [Newtonsoft.Json.JsonProperty("supervisorPositionDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SupervisorPositionDescription { get; set; }
    
        [Newtonsoft.Json.JsonProperty("supervisorRole", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SupervisorRole { get; set; }
    
        [Newtonsoft.Json.JsonProperty("supervisorStatus", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SupervisorStatus { get; set; }
    
        [Newtonsoft.Json.JsonProperty("supervisorRdoDay", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? SupervisorRdoDay { get; set; }
    
        [Newtonsoft.Json.JsonProperty("supervisorNormalDay", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? SupervisorNormalDay { get; set; }
    
        [Newtonsoft.Json.JsonProperty("supervisorNormalHours", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? SupervisorNormalHours { get; set; }
    
        [Newtonsoft.Json.JsonProperty("supervisorAutoPay", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SupervisorAutoPay { get; set; }
    
        [Newtonsoft.Json.JsonProperty("supervisorPayrate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? SupervisorPayrate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("supervisorShortTitle", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SupervisorShortTitle { get; set; }
    
        [Newtonsoft.Json.JsonProperty("supervisorTerm", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SupervisorTerm { get; set; }
    
        [Newtonsoft.Json.JsonProperty("supervisorFte", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SupervisorFte { get; set; }
    
        [Newtonsoft.Json.JsonProperty("supervisorStartDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? SupervisorStartDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("supervisorEndDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? SupervisorEndDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("supervisorOccupationStatus", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SupervisorOccupationStatus { get; set; }
    
        [Newtonsoft.Json.JsonProperty("supervisorGender", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SupervisorGender { get; set; }
    
        [Newtonsoft.Json.JsonProperty("supervisorOccupationType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SupervisorOccupationType { get; set; }
    
        [Newtonsoft.Json.JsonProperty("supervisorRangeStart", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SupervisorRangeStart { get; set; }
    
        [Newtonsoft.Json.JsonProperty("supervisorRangeEnd", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SupervisorRangeEnd { get; set; }
    
        [Newtonsoft.Json.JsonProperty("supervisorPositionClass", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SupervisorPositionClass { get; set; }
    
        [Newtonsoft.Json.JsonProperty("supervisorPositionFte", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? SupervisorPositionFte { get; set; }
    
        [Newtonsoft.Json.JsonProperty("supervisorPositionEmpType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SupervisorPositionEmpType { get; set; }
    
        [Newtonsoft.Json.JsonProperty("supervisorPositionStartDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? SupervisorPositionStartDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("supervisorPositionEndDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? SupervisorPositionEndDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("supervisorDeptNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SupervisorDeptNumber { get; set; }
    
        [Newtonsoft.Json.JsonProperty("employeeNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? EmployeeNumber { get; set; }
    
        [Newtonsoft.Json.JsonProperty("employeeNarId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? EmployeeNarId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("employeeName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EmployeeName { get; set; }
    
        [Newtonsoft.Json.JsonProperty("employeeSurname", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EmployeeSurname { get; set; }
    
        [Newtonsoft.Json.JsonProperty("employeeFamiliar", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EmployeeFamiliar { get; set; }
    
        [Newtonsoft.Json.JsonProperty("employeePosition", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EmployeePosition { get; set; }
    
        [Newtonsoft.Json.JsonProperty("employeePositionIns", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? EmployeePositionIns { get; set; }
    
        [Newtonsoft.Json.JsonProperty("employeePositionName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EmployeePositionName { get; set; }
    
        [Newtonsoft.Json.JsonProperty("employeeRole", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? EmployeeRole { get; set; }
    
        [Newtonsoft.Json.JsonProperty("employeeStatus", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? EmployeeStatus { get; set; }
    
        [Newtonsoft.Json.JsonProperty("employeeRdoDay", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? EmployeeRdoDay { get; set; }
    
        [Newtonsoft.Json.JsonProperty("employeeNormalDay", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? EmployeeNormalDay { get; set; }
    
        [Newtonsoft.Json.JsonProperty("employeeNormalHours", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? EmployeeNormalHours { get; set; }
    
        [Newtonsoft.Json.JsonProperty("employeeAutoPay", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EmployeeAutoPay { get; set; }
    
        [Newtonsoft.Json.JsonProperty("employeePayRate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? EmployeePayRate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("employeeShortTitle", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EmployeeShortTitle { get; set; }
    
        [Newtonsoft.Json.JsonProperty("employeeTerm", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? EmployeeTerm { get; set; }
    
        [Newtonsoft.Json.JsonProperty("employeeFte", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? EmployeeFte { get; set; }
    
        [Newtonsoft.Json.JsonProperty("employeeStartDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? EmployeeStartDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("employeeEndDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? EmployeeEndDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("employeeOccupationStatus", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EmployeeOccupationStatus { get; set; }
    
        [Newtonsoft.Json.JsonProperty("employeeGender", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EmployeeGender { get; set; }
    
        [Newtonsoft.Json.JsonProperty("employeeOccupationType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EmployeeOccupationType { get; set; }
    
        [Newtonsoft.Json.JsonProperty("employeeRangeStart", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? EmployeeRangeStart { get; set; }
    
        [Newtonsoft.Json.JsonProperty("employeeRangeEnd", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? EmployeeRangeEnd { get; set; }
    
        [Newtonsoft.Json.JsonProperty("employeePositionClass", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EmployeePositionClass { get; set; }
    
        [Newtonsoft.Json.JsonProperty("employeePositionFte", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? EmployeePositionFte { get; set; }
    
        [Newtonsoft.Json.JsonProperty("employeePositionEmployeeType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? EmployeePositionEmployeeType { get; set; }
    
        [Newtonsoft.Json.JsonProperty("employeePositionStartDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? EmployeePositionStartDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("employeePositionEndDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? EmployeePositionEndDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("employeeDepartmentNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? EmployeeDepartmentNumber { get; set; }
    
        [Newtonsoft.Json.JsonProperty("employeeOltRequired", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EmployeeOltRequired { get; set; }
    
        [Newtonsoft.Json.JsonProperty("employeeOltForm", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EmployeeOltForm { get; set; }
    
        [Newtonsoft.Json.JsonProperty("employeeOltSelfApprove", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EmployeeOltSelfApprove { get; set; }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static PositionSupervisorData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<PositionSupervisorData>(data);
        }
    }
}
