
namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    #pragma warning disable // Disable all warnings
    
    /// <summary>
    /// pushNotification
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.0.3.0 (NJsonSchema v10.0.21.0 (Newtonsoft.Json v10.0.0.0))")]
    public interface IPushNotificationClient
    {

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<object> PutAsync(SubscribeRequest requestDTO, System.Threading.CancellationToken cancellationToken = default);

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<object> DeleteAsync(UnsubscribeRequest requestDTO, System.Threading.CancellationToken cancellationToken = default);
    }
}
