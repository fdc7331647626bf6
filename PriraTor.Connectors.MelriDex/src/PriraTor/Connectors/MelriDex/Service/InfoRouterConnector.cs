/*
 * Concrete connector that only supplies identity strings to ConnectorBase; settings, actions and
 * pooling all come from the base, and Id and DisplayName share one value that the description
 * repeats.
 */
using PriraTor.Connectors.MelriDex.Service;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.MelriDex.Service
{
    /// <summary>
    /// infoRouter Connector interface
    /// </summary>
    /// <seealso cref="PriraTor.Connectors.MelriDex.Service.ConnectorBase" />
    public class InfoRouterConnector : ConnectorBase
    {
        public override string Id
        {
            get { return "infoRouter"; }
        }

        public override string DisplayName
        {
            get { return "infoRouter"; }
        }

        public override string Description
        {
            get { return "Connect to " + this.DisplayName + " using the Web Services API."; }
        }
    }
}
