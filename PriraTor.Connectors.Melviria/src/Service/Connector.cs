/*
 * Declares the service-side Melviria connector with the same identity strings as the client one.
 * It registers the encrypt and decrypt lookups, defines no connection settings and asks for no
 * interactive authorisation. Heartbeat, Load and Unload report true.
 */
using System;
using System.Linq;
using PriraTor.Connectors.Sdk.Service;
using Authorisation = PriraTor.Connectors.Sdk.Service.Authorisation;

namespace PriraTor.Connectors.Melviria.Service
{
    class Connector : IConnector
    {
        public string Id { get; } = "Melviria";

        public string DisplayName { get; } = "Melviria";

        public string Description { get; } = "Melviria Connector";

        public void RegisterActions(IContext context, IConnectorActions actions)
        {
            // Both lookups are registered against ILookup, and each factory builds a provider
            // holding this connector.
            actions.RegsiterType<PriraTor.Connectors.Sdk.Service.Actions.ILookup, Actions.DecryptionProvider>(() => new Actions.DecryptionProvider(this));
            actions.RegsiterType<PriraTor.Connectors.Sdk.Service.Actions.ILookup, Actions.EncryptionProvider>(() => new Actions.EncryptionProvider(this));
        }

        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            return true;
        }

        public ActionResult CheckUserAuth(IContext context, ISettings connection_settings, Authorisation.ClientAuthorisation client_authorisation)
        {
            return new ActionResult();
        }

        public bool Heartbeat(IContext context)
        {
            // Return false if the connector is not valid
            return true;
        }

        public bool InteractiveAuthorisationParameters(IContext context, ISettings connection_settings, Authorisation.InteractiveAuthorisationParameters authorisation_parameters)
        {
            // Setting Type to None tells the host that no interactive sign-in step comes before
            // the lookups run.
            authorisation_parameters.Type = Authorisation.InteractiveAuthorisationTypes.None;

            // Return false if the connector is not valid
            return true;
        }

        public bool Load(IContext context)
        {
            return true;
        }

        public bool Unload(IContext context)
        {
            return true;
        }
    }
}
