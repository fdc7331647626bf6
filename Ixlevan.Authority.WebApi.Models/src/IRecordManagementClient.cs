
namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    #pragma warning disable // Disable all warnings
    
    /// <summary>
    /// recordManagement
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.0.3.0 (NJsonSchema v10.0.21.0 (Newtonsoft.Json v10.0.0.0))")]
    public interface IRecordManagementClient
    {
        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfAttachmentMetadataResponse> GetAttachmentMetadataAsync(AttachmentMetadataRequest postData, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="description">An note of what the attachment refers to.</param>
        /// <param name="onHold">Whether the attachment is on-hold. When an attachment is set to on-hold it will not be viewable in the Customer Self-Service Authority Portal.</param>
        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<object> AttachmentUploadAsync(string moduleReference, string formattedAccount, FileParameter fileUpload, string externalDocumentType, string filename, string description = null, System.Nullable<bool> onHold = null, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<object> AttachmentAsync(string id, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="filter">Filter using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="orderby">Order by using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="top">Specifies the maximum number of records to return and defaults to 100.</param>
        /// <param name="skip">Specifies the number of records from the start of result set to return. </param>
        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfAttachmentTypeData> GetAttachmentTypesAsync(string documentType = null, string moduleReference = null, string includeGlobals = null, string active = null, string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="filter">Filter using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="orderby">Order by using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="top">Specifies the maximum number of records to return and defaults to 100.</param>
        /// <param name="skip">Specifies the number of records from the start of result set to return. </param>
        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfDocumentAttachmentTypeData> GetDocumentTemplateTypesAsync(string documentType = null, string moduleReference = null, string includeGlobals = null, string active = null, string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="filter">Filter using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="orderby">Order by using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="top">Specifies the maximum number of records to return and defaults to 100.</param>
        /// <param name="skip">Specifies the number of records from the start of result set to return. </param>
        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfExternalDocumentRequestData> GetExternalDocumentRequestAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="externalDocumentParameter">Parameter &quot;createExternalDocumentParameter&quot; missing from the JSON body.</param>
        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> CreateExternalDocumentRequestAsync(ExternalDocumentParameterRequest externalDocumentParameter, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> DeleteExternalDocumentRequestAsync(int id, System.Threading.CancellationToken cancellationToken = default);
    }
}
