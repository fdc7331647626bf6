
namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    #pragma warning disable // Disable all warnings
    
    /// <summary>
    /// users
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.0.3.0 (NJsonSchema v10.0.21.0 (Newtonsoft.Json v10.0.0.0))")]
    public interface IUsersClient
    {
        /// <param name="filter">Filter using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="orderby">Order by using the OData syntax - see Query data using the API for further information.</param>
        /// <param name="top">Specifies the maximum number of records to return and defaults to 100.</param>
        /// <param name="skip">Specifies the number of records from the start of result set to return. </param>
        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfRoleDefinitionData> GetRolesAsync(string filter = null, string orderby = null, System.Nullable<int> top = null, System.Nullable<int> skip = null, System.Threading.CancellationToken cancellationToken = default);

        /// <param name="search">The search string. This will search for responsible officer id&#39;s and alphas matching the search string</param>
        /// <param name="maxCount">Specifies the number of records to return. Maximum value is 50.</param>
        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponseListOfResponsibleOfficerData> SearchResponsibleOfficersAsync(string search, int maxCount, System.Threading.CancellationToken cancellationToken = default);
    }
}
