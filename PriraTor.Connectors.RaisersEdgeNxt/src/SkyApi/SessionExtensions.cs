/*
 * Extension helpers that read extra string values carried on the session's OAuth token, with
 * tenant id and tenant name as named shortcuts.
 */
using System.Net.Http;

using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.OAuth;

namespace PriraTor.Connectors.RaisersEdgeNxt.SkyApi
{
    internal static class SessionExtensions
    {
        /// <summary>
        /// Returns null when there is no current token, no extra property map, or no entry under
        /// property_name.
        /// </summary>
        public static string GetCustomTokenProperty(this ISession session, string property_name)
        {
            var additional_props = session.CurrentToken?.AdditionalProperties;
            if (additional_props != null && additional_props.TryGetValue(property_name, out string val)) { 
                return val;
            }

            return null;
        }

        public static string TenantId(this ISession session) => session.GetCustomTokenProperty("tenant_id");
        public static string TenantName(this ISession session) => session.GetCustomTokenProperty("tenant_name");
    }
}
