using PriraTor.WebServices.Routing;

namespace PriraTor.IntegrationServices.Routing
{
    /// <summary>
    /// EIS versioned route, uses the custom header values and fixed default version number
    /// </summary>
    public class EISVersionedRoute : VersionedRoute
    {
        /// <summary>
        /// This is internal, so only this assembly creates versioned routes.
        /// </summary>
        internal EISVersionedRoute(string template, int version = 1) : base(template, version)
        {
        }

        internal EISVersionedRoute(string template, ApiVersion version) : base(template, (int)version)
        {
        }

        /// <summary>
        /// Gets the version header key.
        /// </summary>
        /// <value>The version header key.</value>
        public override string VersionHeaderKey => "X-EIS-Api-Version";

        /// <summary>
        /// Gets the default version.
        /// </summary>
        /// <value>The default version.</value>
        public override int DefaultVersion => 1;
    }
}
