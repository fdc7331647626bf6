/*
 * Holds how a client authorises: a type plus an optional OAuth access token and expiry time.
 */
using System;

namespace PriraTor.IntegrationServices.UploadTasks.DataModels
{
    internal class ClientAuthorisation
    {
        public ClientAuthorisationType Type { get; set; }
        public string OAuthAccessToken { get; set; }
        public DateTime? OAuthExpiryTime { get; set; }
    }
}
