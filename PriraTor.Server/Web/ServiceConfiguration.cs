using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;

namespace PriraTor.Server.Web
{
    /// <summary>
    /// The routes behind the routing server's web API, and the upload of files into a route's import folder.
    /// </summary>
    public interface IRouteRepository
    {
        Task<IEnumerable<Api.Contracts.Models.Route>> GetRoutesAsync();

        /// <summary>
        /// The route, or null when there is none with that uid.
        /// </summary>
        Task<Api.Contracts.Models.Route> GetRouteByUidAsync(string route_uid);

        Task<(HttpStatusCode status_code, IEnumerable<Api.Contracts.Models.FileInfo> files, string message)> AddFilesToImportQueueAsync(string route_uid, IEnumerable<IFormFile> files);
    }

    /// <summary>
    /// Settings of the routing server's web API.
    /// </summary>
    public class ServiceConfiguration
    {
        /// <summary>
        /// The password a caller gives (HTTP basic authentication, any user name) to use the API; with none set the API
        /// answers every caller.
        /// </summary>
        public string AdminPassword { get; set; }

        public AuthenticationConfiguration Authentication { get; } = new AuthenticationConfiguration();

        public DocumentQueuesConfiguration DocumentQueues { get; } = new DocumentQueuesConfiguration();
    }

    /// <summary>
    /// Settings of the tokens the API issues.
    /// </summary>
    public class AuthenticationConfiguration
    {
        public string Issuer { get; set; }

        public string Key { get; set; }

        public TimeSpan Expiration { get; set; }
    }

    /// <summary>
    /// Where the API keeps queued documents.
    /// </summary>
    public class DocumentQueuesConfiguration
    {
        public string SqliteDatabasePath { get; set; }

        public string FileStoreDirectory { get; set; }

        public TimeSpan ClaimsExpireAfter { get; set; }
    }
}
