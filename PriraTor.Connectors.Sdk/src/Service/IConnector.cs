/*
 * The connector contract. It holds the connector's identity and covers registering action
 * providers, loading, setting definitions, interactive authorisation parameters, the user
 * authorisation check, heartbeat and unloading. Every method takes the context.
 */
using PriraTor.Connectors.Sdk.Service.Authorisation;

namespace PriraTor.Connectors.Sdk.Service
{
    public interface IConnector
    {
        string Id { get; }
        string DisplayName { get; }
        string Description { get; }
        
        /// <summary>
        /// Receives the registry through which the connector supplies factories for its action
        /// providers.
        /// </summary>
        void RegisterActions(IContext context, IConnectorActions actions);
        bool Load(IContext context);
        bool SettingDefinitions(IContext context, ISettings setting_definitions);
        bool InteractiveAuthorisationParameters(IContext context, ISettings connection_settings,
            InteractiveAuthorisationParameters authorisation_parameters);
        ActionResult CheckUserAuth(IContext context, ISettings connection_settings,
            ClientAuthorisation client_authorisation);
        bool Heartbeat(IContext context);
        bool Unload(IContext context);
    }
}
