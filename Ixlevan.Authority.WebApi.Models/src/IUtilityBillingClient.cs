
namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    #pragma warning disable // Disable all warnings
    
    /// <summary>
    /// utilityBilling
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.0.3.0 (NJsonSchema v10.0.21.0 (Newtonsoft.Json v10.0.0.0))")]
    public interface IUtilityBillingClient
    {
        /// <param name="id">Moduleref|PropertyRef|CAReference|ConcessionCode|SetupType|LastMovedInDate|EndDate|Comment</param>
        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<object> GetPensionerClaimingAuthorityDebtorCodeByIdAsync(string id, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<object> GetPensionerClaimingAuthorityDebtorCodesAsync(System.Threading.CancellationToken cancellationToken = default);
    }
}
