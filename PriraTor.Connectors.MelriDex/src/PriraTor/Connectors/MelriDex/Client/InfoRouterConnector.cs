/*
 * Concrete connector that only supplies the infoRouter identity, display name, description and
 * guide file name to ConnectorBase.
 */
namespace PriraTor.Connectors.MelriDex.Client
{
    public class InfoRouterConnector : ConnectorBase
    {
        public override string Id => "infoRouter";

        public override string DisplayName => "infoRouter";

        public override string Description => $"Connect to {DisplayName} using the Web Services API.";

        public override string DocumentationPath => "PriraTor InfoRouter User Guide.pdf";


    }
}
