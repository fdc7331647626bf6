
namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    #pragma warning disable // Disable all warnings
    
    /// <summary>
    /// smartForms
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.0.3.0 (NJsonSchema v10.0.21.0 (Newtonsoft.Json v10.0.0.0))")]
    public interface ISmartFormsClient
    {
        /// <param name="filter">Filter using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="orderby">Order by using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="top">Specifies the maximum number of records to return and defaults to 100.</param>
        /// <param name="skip">Specifies the number of records from the start of result set to return. </param>
        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseList> GetSmartFormRecordsODataAsync(string name, string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfRecordIdResponseOfString> CreateSmartFormRecordAsync(string name, object data, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Metadata> GetSmartFormRecordByIdAsync(string name, string key, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> UpdateSmartFormRecordAsync(string name, string key, object data, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> DeleteSmartFormRecordByIdAsync(string name, string key, long rowVersion, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="filter">Filter using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="orderby">Order by using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="top">Specifies the maximum number of records to return and defaults to 100.</param>
        /// <param name="skip">Specifies the number of records from the start of result set to return. </param>
        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfSmartFormData> GetSmartFormListAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> CreateSmartFormAsync(SmartFormData formData, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfSmartFormData> GetSmartFormAsync(int id, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> UpdateSmartFormAsync(int id, SmartFormData formData, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> DeleteSmartFormAsync(int id, long version, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> DropSmartFormAsync(int id, long version, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfSmartFormMetadata> GetSmartFormMetadataAsync(string name, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> PublishSmartFormAsync(int id, System.Threading.CancellationToken cancellationToken = default);
    }
}
