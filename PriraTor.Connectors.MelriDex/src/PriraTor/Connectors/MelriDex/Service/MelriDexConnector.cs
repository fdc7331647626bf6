/*
 * Concrete connector that fills in the identity ConnectorBase asks for: Id and DisplayName are the
 * same fixed string, and Description builds on DisplayName, while all behaviour is inherited.
 */
using PriraTor.Connectors.MelriDex.Service;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.MelriDex.Service
{
    /// <summary>
    /// MelriDex Connector interface
    /// </summary>
    /// <seealso cref="PriraTor.Connectors.Sdk.Service.IConnector" />
    public class MelriDexConnector : ConnectorBase
    {
        public override string Id
        {
            get { return "MelriDex"; }
        }

        public override string DisplayName
        {
            get { return "MelriDex"; }
        }

        public override string Description
        {
            get { return "Connect to " + this.DisplayName + " using the Web Services API."; }
        }
    }
}
