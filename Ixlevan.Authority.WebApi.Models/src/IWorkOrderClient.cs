
namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    #pragma warning disable // Disable all warnings
    
    /// <summary>
    /// workOrder
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.0.3.0 (NJsonSchema v10.0.21.0 (Newtonsoft.Json v10.0.0.0))")]
    public interface IWorkOrderClient
    {
        /// <param name="filter">Filter using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="orderby">Order by using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="top">Specifies the maximum number of records to return and defaults to 100.</param>
        /// <param name="skip">Specifies the number of records from the start of result set to return. </param>
        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfAccountStatusCodeData> GetAccountStatusCodesAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfAccountStatusCodeData> GetAccountStatusCodesByCodeAsync(int code, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="filter">Filter using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="orderby">Order by using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="top">Specifies the maximum number of records to return and defaults to 100.</param>
        /// <param name="skip">Specifies the number of records from the start of result set to return. </param>
        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfWorkOrderClassificationData> GetClassificationsAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfWorkOrderClassificationData> GetClassificationAsync(int id, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="filter">Filter using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="orderby">Order by using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="top">Specifies the maximum number of records to return and defaults to 100.</param>
        /// <param name="skip">Specifies the number of records from the start of result set to return. </param>
        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfCostTypeCodeData> GetCostTypeCodesAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfCostTypeCodeData> GetCostTypeCodesByCodeAsync(string code, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="filter">Filter using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="orderby">Order by using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="top">Specifies the maximum number of records to return and defaults to 100.</param>
        /// <param name="skip">Specifies the number of records from the start of result set to return. </param>
        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfWorkOrderDeterminationCodeData> GetDeterminationCodesAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfWorkOrderDeterminationCodeData> GetDeterminationCodesByCodeAsync(string code, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="filter">Filter using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="orderby">Order by using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="top">Specifies the maximum number of records to return and defaults to 100.</param>
        /// <param name="skip">Specifies the number of records from the start of result set to return. </param>
        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfFrequencyCodeData> GetFrequencyCodesAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfFrequencyCodeData> GetFrequencyCodesByCodeAsync(int code, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="filter">Filter using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="orderby">Order by using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="top">Specifies the maximum number of records to return and defaults to 100.</param>
        /// <param name="skip">Specifies the number of records from the start of result set to return. </param>
        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfInternalExternalCodeData> GetInternalExternalCodesAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfInternalExternalCodeData> GetInternalExternalCodesByCodeAsync(string code, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="filter">Filter using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="orderby">Order by using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="top">Specifies the maximum number of records to return and defaults to 100.</param>
        /// <param name="skip">Specifies the number of records from the start of result set to return. </param>
        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfModuleAccountLinkTypeData> GetModuleAccountLinkTypesAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfModuleAccountLinkTypeData> GetModuleAccountLinkTypesByCodeAsync(string code, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfWorkOrderModuleParameterData> ModuleParametersAsync(System.Threading.CancellationToken cancellationToken = default);

        /// <param name="filter">Filter using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="orderby">Order by using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="top">Specifies the maximum number of records to return and defaults to 100.</param>
        /// <param name="skip">Specifies the number of records from the start of result set to return. </param>
        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfPriorityCodeDataLegacy> GetPriorityCodesAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfPriorityCodeDataLegacy> GetPriorityCodesByCodeAsync(string code, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="filter">Filter using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="orderby">Order by using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="top">Specifies the maximum number of records to return and defaults to 100.</param>
        /// <param name="skip">Specifies the number of records from the start of result set to return. </param>
        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfStatusCodeDataLegacy> GetStatusCodesAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfStatusCodeDataLegacy> GetStatusCodesByCodeAsync(string code, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfTaskCodeData> GetTaskCodesAsync(System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfTaskCodeData> GetTaskCodesByCodeAsync(int code, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="filter">Filter using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="orderby">Order by using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="top">Specifies the maximum number of records to return and defaults to 100.</param>
        /// <param name="skip">Specifies the number of records from the start of result set to return. </param>
        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfUnitOfMeasureCodeData> GetUnitOfMeasureCodesAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfUnitOfMeasureCodeData> GetUnitOfMeasureCodesByCodeAsync(int code, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="filter">Filter using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="orderby">Order by using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="top">Specifies the maximum number of records to return and defaults to 100.</param>
        /// <param name="skip">Specifies the number of records from the start of result set to return. </param>
        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfWorkOrderData> GetWorkOrdersAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> CreateWorkOrderAsync(PostWorkOrderRequest postData, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> UpdateWorkOrderAsync(int id, PutWorkOrderRequest postData, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="id">The work order id.</param>
        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfCheckListHeaderData> GetChecklistsAsync(int id, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="id">The work order id.</param>
        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfWorkOrderFinancialSummaryExtendedData> GetWorkOrderFinancialSummaryExtendedAsync(int id, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> AddGpsCoordinatesAsync(int id, WorkOrderGpsParentData parent, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfGpsLocationData> GetGpsPositionsAsync(int id, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="id">The id of the work order.</param>
        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfWorkOrderTaskData> GetWorkOrderTasksAsync(int id, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<object> UpdateWorkOrderTaskAsync(int id, int taskCode, PostWorkOrderTaskData data, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="id">The id of the work order.</param>
        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfCheckListHeaderData> GetWorkOrderTaskChecklistsAsync(int id, int taskCode, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="id">Reference ID</param>
        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfWorkflowData> GetWorkflowsAsync(int id, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="filter">Filter using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="orderby">Order by using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="top">Specifies the maximum number of records to return and defaults to 100.</param>
        /// <param name="skip">Specifies the number of records from the start of result set to return. </param>
        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfOperationTypeData> GetWorkOrderTypesAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfOperationTypeData> GetWorkOrderTypesByCodeAsync(string code, System.Threading.CancellationToken cancellationToken = default);
    }
}
