namespace Ixlevan.Authority.WebApi.Models
{
    #pragma warning disable // Disable all warnings
    
    /// <summary>
    /// Manage Payroll Resources - Pay Runs, Pay Events and system codes
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NSwag", "13.0.3.0 (NJsonSchema v10.0.21.0 (Newtonsoft.Json v10.0.0.0))")]
    public interface IPayrollClient
    {
    
        /// <summary>
        /// Retrieve all Allowance Bonus Types for use in configuring Allowances
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfAllowanceBonusTypeData> AllowanceBonusTypesAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Retrieve all Allowance Calculation Types for use in configuring Allowances
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfAllowanceCalculationTypeData> AllowanceCalculationTypesAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Retrieve all Allowance Codes for use in configuring Allowances
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfAllowanceCodesData> AllowanceCodesAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Retrieve all Award Classificctions for use in configuring Awards
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfAwardClassificationsData> AwardClassificationCodesAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Retrieve all Award Codes for use in configuring Awards
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfAwardCodesData> AwardCodesAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Retrieve all Award Instrument Types for use in configuring Awards
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfAwardInstrumentTypesData> AwardInstrumentTypesAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Returns the working hours for an employee
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfWorkingHoursResponse> GetWorkingHoursAsync(WorkingHoursRequest request, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Retrieve all records from the calendar holidays table that are greater than or equal to the annual calendar's start date and less than or equal to the annual calendar's end date.
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfCalendarHolidayData> GetCalendarHolidaysAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Retrieves all deduction codes
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfDeductionCodesData> DeductionCodesAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Returns all valid payroll Departments
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfPayrollDepartmentData> GetDepartmentsAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Returns all employees with pay details
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfPayrollEmployeeData> GetEmployeeDataAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Returns an employee with pay details
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfPayrollEmployeeData> GetEmployeeDataByEmployeeNumberAsync(int employeeNumber, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Returns all valid payroll Employee Attributes
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfEmployeeAttributeData> GetEmployeeAttributesAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Retrieves all employees
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfEmployeeNumberData> EmployeesAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Retrieve all hours codes grouped
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfHoursCodeData> HoursCodesAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Retrieve all hours codes.
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfHoursCodeInternalData> GetHoursCodesAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Retrieves all hours type code data.
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfHoursTypeCodesData> GetHoursTypeCodesAsync(System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Creates a leave application.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfLeaveApplicationResponse> CreateLeaveApplicationAsync(LeaveApplicationRequest request, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Retrieves leave application details
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfPayrollLeaveApplicationData> GetPayrollLeaveApplicationDetailsAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Retrieves leave approved dates
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfPayrollLeaveApplicationAllDayData> GetLeaveApplicationAllDaysAsync(LeaveApplicationAllDaysRequest request, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Retrieves leave application details, based on leave application number
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfPayrollLeaveApplicationData> GetLeaveApplicationDetailsAsync(int applicationNumber, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Update an existing leave application by changing status to approved, denied or part approved.
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> UpdateLeaveApplicationOutcomeAsync(int applicationId, LeaveApplicationOutcomeRequest request, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Returns a list of all leave applications
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfLeaveApplicationData> GetLeaveApplicationsAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Returns a list of leave application statuses
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfStaticTypeData> GetLeaveApplicationStatusesAsync(System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Returns all leave tasks
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfLeaveApplicationTaskData> GetAllLeaveApplicationTasksAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Retrieves the leave application tasks, with warnings, for a given name ID
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfLeaveApplicationTaskWithWarningsData> GetLeaveApplicationTasksAsync(int nameId, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Retrieves all leave application tasks by employee ID
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfLeaveApplicationTaskData> GetLeaveApplicationTasksByEmployeeIdAsync(int employeeId, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Returns a list of leave balances for a specified employee ID
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfEmployeeLeaveBalanceData> GetEmployeeLeaveBalanceAsync(int employeeId, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Returns a list of leave certificate types
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfStaticTypeData> GetLeaveCertificateTypesAsync(System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Returns all leave scales
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfLeaveScaleData> GetLeaveScalesAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Returns the current payroll module parameters
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfPayrollModuleParameterData> GetModuleParametersAsync(System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Retrieve all Overtime Payable Types for use in configuring OT Payable Types
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfOvertimePayableTypeData> OvertimePayableTypesAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Retrieves all pay cycle numbers
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfPayCycleData> PayCycleNumberAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Returns all pay rate codes
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfPayRateCodeData> PayRatecodesAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Returns a list of payroll cost allocations
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfPayrollCostAllocationData> GetPayrollCostAllocationAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Returns all payroll history data
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfPayrollHistoryData> GetPayrollHistoryAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Retrieves all positions
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfPositionData> GetPositionsAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Returns a leave balance forecast for a given employee and given leave types.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfForecastLeaveBalanceResponse> GetForecastLeaveBalanceAsync(ForecastLeaveBalanceRequest request, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Retrieves all provider numbers
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfProviderNumberData> ProviderAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Returns all third party timesheets.
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfThirdPartyTimesheetData> GetThirdPartyTimesheetsAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Creates and updates Timesheets.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<object> TimeSheetsAsync(TimesheetRequest request, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Delete a timesheet by batch number.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<object> TimeSheetDeleteAsync(int batchNumber, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Retrieves time sheet header data
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfTimeSheetHeaderData> GetTimeSheetHeaderAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Updates an existing leave application.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<object> UpdateLeaveApplicationAsync(int applicationNumber, LeaveApplicationData request, System.Threading.CancellationToken cancellationToken = default);
    }
    
    /// <summary>
    /// Manage Plant Resources
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NSwag", "13.0.3.0 (NJsonSchema v10.0.21.0 (Newtonsoft.Json v10.0.0.0))")]
    public interface IPlantClient
    {
    
        /// <summary>
        /// Returns all plants
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfPlantData> GetPlantsAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    }
    
    /// <summary>
    /// Manage Project Resources
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NSwag", "13.0.3.0 (NJsonSchema v10.0.21.0 (Newtonsoft.Json v10.0.0.0))")]
    public interface IProjectClient
    {
    
        /// <summary>
        /// Returns all project management attachment metadata
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfAttachmentMetadataResponse> GetAttachmentMetadataAsync(System.Collections.Generic.IEnumerable<string> formattedAccounts = null, string moduleReference = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Uploads an attachment
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<object> AttachmentUploadAsync(string moduleReference, string formattedAccount, FileParameter fileUpload, string externalDocumentType, string filename, string description = null, bool? onHold = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Deletes an attachment
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<object> AttachmentAsync(string id, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Returns the current project module parameters, for use with the update project module parameters
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfProjectModuleParametersData> GetModuleParametersAsync(System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// This will update the project module parameters, please ensure all data from the get is passed on with some modifications.
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> UpdateModuleParameterAsync(EditProjectModuleParametersData request, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Returns a project's Work Order Links
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfProjectWorkOrderData> GetProjectWorkOrdersAsync(int id, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Returns Work Order Links attached to a Project or Descendant Projects
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfProjectWorkOrderData> GetProjectWorkOrdersIncludingDescendantsAsync(int id, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Removes Work Order link from a Project
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> DeleteWorkOrderLinkFromProjectAsync(int id, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Returns all project data
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfProjectData> GetProjectsAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Creates a new project. It will return the new record number of the project created.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> CreateProjectAsync(AddProjectData request, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Updates a project
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> UpdateProjectAsync(int id, EditProjectData request, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Deletes a project
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> DeleteProjectAsync(int id, long rowVersion, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Returns a projects' authority links
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfProjectAuthorityLinkData> GetAuthorityLinksAsync(int id, string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Creates a new Authority Link for the project
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> CreateAuthorityLinksAsync(int id, AddProjectAuthorityLinkData request, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Deletes a project's authority links
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> DeleteAuthorityLinkFromProjectAsync(int id, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Updates a projects' authority links
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> UpdateProjectAuthorityLinksAsync(int id, int palid, EditProjectAuthorityLinkData request, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Returns a projects' financial lines
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfProjectFinancialLineData> GetProjectFinancialLinesAsync(int id, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Returns a project's calculated GPS information
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfGPSData> GetProjectCalculateGpsAsync(int id, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Returns a project's project contract links
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfProjectContractLinkExtendedData> GetProjectContractLinksExtendedAsync(int id, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Returns a project's financial data
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfProjectFinancialSummaryData> GetProjectFinancialSummaryAsync(int id, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Returns all extended financial data related to a project
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfProjectFinancialSummaryExtendedData> GetProjectFinancialSummaryExtendedDataAsync(int id, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Returns the associated project's financial data and all descendant project data.
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfProjectFinancialSummaryExtendedData> GetProjectFinancialSummaryWithDescendantsDataAsync(int id, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Returns a project's GPS locations
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfGpsParentData> GetGpsLocationsAsync(int id, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Creates new GPS Locations for a project
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> CreateGpsLocationsAsync(int id, AddProjectGpsData projectGpsData, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Deletes a projects' GPS locations
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> DeleteGpsLocationsAsync(int id, int gpsid, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Returns a project's project names
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfProjectNameData> GetProjectNamesAsync(int id, string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Creates new Project Names for a project
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> CreateProjectNameAsync(int id, AddProjectNameData request, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Updates project names for a project
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> UpdateProjectNameAsync(int id, int prnid, EditProjectNameData request, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Deletes a projects' project names
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> DeleteProjectNameAsync(int id, int prnid, long rowVersion, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Returns a projects' extended information
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfProjectExtendedData> GetProjectsExtendedAsync(int id, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Reparents a project.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> ProjectReparentAsync(int id, ProjectReparentData request, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Resequence parent and descendant projects' seq numbers
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> ProjectResequenceAsync(int id, ProjectResequenceData request, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Returns a project's project security roles
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfProjectSecurityRoleData> GetProjectSecurityRolesAsync(int id, string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Creates new Project Security Roles for a project
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> CreateProjectSecurityRoleAsync(int id, AddProjectSecurityRoleData request, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Updates project security roles for a project
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> UpdateProjectSecurityRoleAsync(int id, int psrid, EditProjectSecurityRoleData request, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Deletes a projects' project security roles
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> DeleteProjectSecurityRoleAsync(int id, int psrid, long rowVersion, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Returns a project's project status codes
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfProjectStatusCodeData> GetProjectStatusCodesAsync(int id, string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Creates new Project Status Codes for a project
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> CreateProjectStatusCodeAsync(int id, AddProjectStatusCodeData request, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Updates project status codes for a project
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> UpdateProjectStatusCodeAsync(int id, int prscid, EditProjectStatusCodeData request, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Deletes a projects' project status codes
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> DeleteProjectStatusCodeAsync(int id, int prscid, long rowVersion, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Returns a Project Status Code Workflow
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfProjectStatusCodeWorkflowProjectedData> GetProjectStatusCodeWorkflowProjectedAsync(int id, int prscid, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Opens a workflow for a Project Status
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfOpenWorkflowResponseData> OpenWorkflowForProjectStatusAsync(int id, int prsid, System.DateTime openDate, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Returns a project's project checklists
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfProjectChecklistData> GetProjectChecklistsAsync(int id, int prsidd, string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Creates new Project Checklists for a project
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> CreateProjectChecklistsAsync(int id, int prsidd, ProjectChecklistData checklist, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Creates a new project. It will return the new record number of the project created.
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> CreateProjectExtendedAsync(AddProjectExtendedData request, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Updates a project
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> UpdateProjectExtendedAsync(int id, EditProjectExtendedData request, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Returns a hierarchy of all projects
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfProjectsHierarchyData> GetProjectsHierarchyAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Returns project associated with current project start at the ancestor.
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfProjectsHierarchyData> GetProjectsHierarchyAncestorsAsync(int id, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Returns a hierarchy of all projects
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfProjectsHierarchyExtendedData> GetProjectsHierarchyExtendedAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Returns data for all Project Templates
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfProjectTemplateData> GetProjectTemplatesAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Creates a new project template
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> CreateProjectTemplateAsync(AddProjectTemplateData request, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Updates a project template
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> UpdateProjectTemplateAsync(int id, EditProjectTemplateData request, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Deletes a project template
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> DeleteProjectTemplateAsync(int id, long rowVersion, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Returns a project template's project template link types
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfProjectTemplateLinkTypeData> GetProjectTemplateLinkTypesAsync(int id, string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Creates new Project Template Link Types for a project
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> CreateProjectTemplateLinkTypeAsync(int id, AddProjectTemplateLinkTypeData request, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Updates project template link types for a project
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> UpdateProjectTemplateLinkTypeAsync(int id, int ptlid, EditProjectTemplateLinkTypeData request, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Deletes a project template's project template link types
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> DeleteProjectTemplateLinkTypeAsync(int id, int ptlid, long rowVersion, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Returns a project's project template name types
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfProjectTemplateNameTypeData> GetProjectTemplateNameTypesAsync(int id, string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Creates new Project Template Name Types for a project
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> CreateProjectTemplateNameTypeAsync(int id, AddProjectTemplateNameTypeData request, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Updates project template name types for a project
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> UpdateProjectTemplateNameTypeAsync(int id, int ptnid, EditProjectTemplateNameTypeData request, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Deletes a projects' project templae name types
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> DeleteProjectTemplateNameTypeAsync(int id, int ptnid, long rowVersion, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Returns a project's project template security roles
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfProjectTemplateSecurityRoleData> GetProjectTemplateSecurityRolesAsync(int id, string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Creates new Project Template Security Roles for a project
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> CreateProjectTemplateSecurityRoleAsync(int id, AddProjectTemplateSecurityRoleData request, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Updates project template security roles for a project
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> UpdateProjectTemplateSecurityRoleAsync(int id, int ptsrid, EditProjectTemplateSecurityRoleData request, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Deletes a projects' project template security roles
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> DeleteProjectTemplateSecurityRoleAsync(int id, int ptsrid, long rowVersion, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Returns a project template's project template status codes
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfProjectTemplateStatusCodeData> GetProjectTemplateStatusCodesAsync(int id, string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Creates new Project Template Status Codes for a project
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> CreateProjectTemplateStatusCodeAsync(int id, AddProjectTemplateStatusCodeData request, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Updates project template status codes for a project
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> UpdateProjectTemplateStatusCodeAsync(int id, int ptscid, EditProjectTemplateStatusCodeData request, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Deletes a projects' project template status codes
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> DeleteProjectTemplateStatusCodeAsync(int id, int ptscid, long rowVersion, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Returns a project's project template status code checklists
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfProjectTemplateStatusCodeCheckListData> GetProjectTemplateStatusCodeCheckListsAsync(int id, int ptsidd, string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Creates new Project Template Status Code Checklists for a project
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> CreateProjectTemplateStatusCodeCheckListAsync(int id, int ptsidd, AddProjectTemplateStatusCodeCheckListData request, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Updates project template status code checklists for a project
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> UpdateProjectTemplateStatusCodeCheckListAsync(int id, int ptsidd, int pskidd, EditProjectTemplateStatusCodeCheckListData request, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Deletes a projects' project template status code checklists
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> DeleteProjectTemplateStatusCodeCheckListAsync(int id, int ptsidd, int pskidd, long rowVersion, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Returns data for all Project Templates as based on the users role memebership.
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfProjectTemplateData> GetProjectTemplatesBasedOnUserRolesAsync(System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Creates a new project template
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> CreateProjectTemplateExtendedAsync(AddProjectTemplateExtendedData request, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Returns a project template extended information
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfProjectTemplateExtendedData> GetProjectTemplateExtendedAsync(int id, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Updates a project template
        /// </summary>
        /// <returns>OK</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> UpdateProjectTemplateExtendedAsync(int id, EditProjectTemplateExtendedData request, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Returns data for all Project Templates that have no security roles.
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfProjectTemplateData> GetProjectTemplatesWithNoRolesAsync(System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Returns all project template usage codes.
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfProjectTemplateUsageCodeData> GetUsageCodesAsync(System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Returns all workflow usage codes.
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfProjectWorkflowUsageCodeData> GetWorkflowUsageCodesAsync(System.Threading.CancellationToken cancellationToken = default);
    }
    
    /// <summary>
    /// Manage Property Resources
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NSwag", "13.0.3.0 (NJsonSchema v10.0.21.0 (Newtonsoft.Json v10.0.0.0))")]
    public interface IPropertyClient
    {
    
        /// <summary>
        /// Returns all parcel data
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfParcelData> GetParcelsAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Returns parcel data and its related address data
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfParcelStreetAddressData> GetParcelStreetAddressesAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    
        /// <summary>
        /// Retrieves all property addresses
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="Ixlevan.Authority.WebApi.Models.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfPropertyFormattedAddressData> GetPropertyAddressAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default);
    }
}
