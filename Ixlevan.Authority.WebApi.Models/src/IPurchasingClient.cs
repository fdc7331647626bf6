
namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    #pragma warning disable // Disable all warnings
    
    /// <summary>
    /// purchasing
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.0.3.0 (NJsonSchema v10.0.21.0 (Newtonsoft.Json v10.0.0.0))")]
    public interface IPurchasingClient
    {
        /// <param name="filter">Filter using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="orderby">Order by using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="top">Specifies the maximum number of records to return and defaults to 100.</param>
        /// <param name="skip">Specifies the number of records from the start of result set to return. </param>
        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfGoodsReceiptData> GetGoodsReceiptsAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="filter">Filter using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="orderby">Order by using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="top">Specifies the maximum number of records to return and defaults to 100.</param>
        /// <param name="skip">Specifies the number of records from the start of result set to return. </param>
        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfGoodsReceiptsBalanceData> GetGoodsReceiptsBalancesAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfPurchasingModuleParametersData> GetModuleParametersAsync(System.Threading.CancellationToken cancellationToken = default);

        /// <param name="filter">Filter using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="orderby">Order by using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="top">Specifies the maximum number of records to return and defaults to 100.</param>
        /// <param name="skip">Specifies the number of records from the start of result set to return. </param>
        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfProductData> GetProductsAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="id">The purchase order id.</param>
        /// <param name="lineId">The purchase order line id.</param>
        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfPurchaseOrderLineDescriptionData> GetPurchaseOrderLineDescriptionAsync(int id, int lineId, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="filter">Filter using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="orderby">Order by using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="top">Specifies the maximum number of records to return and defaults to 100.</param>
        /// <param name="skip">Specifies the number of records from the start of result set to return. </param>
        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfPurchaseOrderData> GetPurchaseOrdersAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="id">The Purchase Order id</param>
        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfPurchaseOrderData> GetPurchaseOrderAsync(int id, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="filter">Filter using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="orderby">Order by using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="top">Specifies the maximum number of records to return and defaults to 100.</param>
        /// <param name="skip">Specifies the number of records from the start of result set to return. </param>
        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfPurchaseOrderLineData> GetPurchaseOrderLinesAsync(int id, string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="id">The requistion id.</param>
        /// <param name="lineId">The line number.</param>
        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfRequisitionLineDescriptionData> GetRequisitionLineDescriptionAsync(int id, int lineId, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="filter">Filter using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="orderby">Order by using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="top">Specifies the maximum number of records to return and defaults to 100.</param>
        /// <param name="skip">Specifies the number of records from the start of result set to return. </param>
        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfRequisitionLineData> GetRequisitionLinesAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="filter">Filter using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="orderby">Order by using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="top">Specifies the maximum number of records to return and defaults to 100.</param>
        /// <param name="skip">Specifies the number of records from the start of result set to return. </param>
        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfRequisitionLinesDescriptionData> GetRequisitionLinesDescriptionAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="filter">Filter using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="orderby">Order by using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="top">Specifies the maximum number of records to return and defaults to 100.</param>
        /// <param name="skip">Specifies the number of records from the start of result set to return. </param>
        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfRequisitionData> GetRequisitionsAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="filter">Filter using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="orderby">Order by using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="top">Specifies the maximum number of records to return and defaults to 100.</param>
        /// <param name="skip">Specifies the number of records from the start of result set to return. </param>
        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfRequisitionTypeData> GetRequisitionTypesAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="filter">Filter using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="orderby">Order by using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="top">Specifies the maximum number of records to return and defaults to 100.</param>
        /// <param name="skip">Specifies the number of records from the start of result set to return. </param>
        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfSupplierCommodityData> GetSupplierCommoditiesAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="filter">Filter using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="orderby">Order by using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="top">Specifies the maximum number of records to return and defaults to 100.</param>
        /// <param name="skip">Specifies the number of records from the start of result set to return. </param>
        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfSupplierProductData> GetSupplierProductsAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="filter">Filter using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="orderby">Order by using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="top">Specifies the maximum number of records to return and defaults to 100.</param>
        /// <param name="skip">Specifies the number of records from the start of result set to return. </param>
        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfSupplierData> GetSuppliersAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);
    }
}
