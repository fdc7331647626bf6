using System;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.iManageWork.Library
{
    /// <summary>
    /// The hosted service speaks the customer-scoped V2 API at its fixed root (Constants).
    /// </summary>
    public class RestClientCloud : RestClientV2
    {
        public RestClientCloud(Uri base_url, IContextBase logger, AuthenticationHandler authentication_handler, string customer_id, string library_id, int max_results = 0)
            : base(base_url, logger, authentication_handler, customer_id, library_id, max_results)
        {
        }
    }
}
