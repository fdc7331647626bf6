/*
 * Lists the ECM quick add profiles as lookup values, each named by the profile's name and valued
 * by its Id as text, sorted by name. It declares no settings of its own. It borrows a pooled
 * connection from the connector and asks the client for the profiles. A failed logon, a failed
 * call or any exception is reported as an Error result, and the connection is disposed in the
 * finally block whenever one was obtained.
 */
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Lookup;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.VelviNix.Ecm.Library;
using PriraTor.Connectors.VelviNix.Ecm.Library.Models;
using System;
using System.Linq;

namespace PriraTor.Connectors.VelviNix.Ecm.Service.Actions
{
    [ActionDescriptor("QuickAddProfile", "Lookup Quick Add Profiles", Description =
        "Lookup quick add profiles list.")]
    class QuickAddProfileLookupProvider : ILookup
    {
        private readonly CmisConnector _connector;

        public QuickAddProfileLookupProvider(CmisConnector connector)
        {
            _connector = connector;
        }

        /// <summary>
        /// Returns true without registering anything, so this lookup exposes no configurable
        /// fields.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            // no settings
            return true;
        }

        public async Task<LookupValuesResult> LookupValuesAsync(IContext context, 
            ISettings connection_settings, ClientAuthorisation client_authorisation, 
            ISettings lookup_settings, CancellationToken cancellation_token)
        {
            IPooledConnection conn = null;
            try
            {
                // A non-zero code from the connector is treated as a failed logon; conn is still
                // disposed below if it holds anything.
                if (_connector.CreateConnection(context, connection_settings, out conn) != 0)
                {
                    context.LogDebugMessage(LogLevel.Error, "Error logging on");
                    return new LookupValuesResult(StatusCodes.Error, "Error logging on");
                }

                var ecmClient = conn.Instance;

                context.LogDebugMessage(LogLevel.Trace, $"Getting quick add profiles list");

                var profilesResult = ecmClient.GetQuickAddProfiles();
                if (!profilesResult.Success)
                {
                    return new LookupValuesResult(StatusCodes.Error, profilesResult.ErrorMessage);
                }

                // Sorting happens after conversion, so it compares the LookupValue names using the
                // default culture-aware string comparison. The Id is turned into the Value with
                // ToString.
                var profiles = profilesResult.Value.NonNull()
                    .Select(profile => new LookupValue { Name = profile.Name, Value = profile.Id.ToString() })
                    .OrderBy(profile => profile.Name)
                    .ToList();

                return new LookupValuesResult(StatusCodes.Success, profiles);
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                return new LookupValuesResult(StatusCodes.Error, ex.Message);
            }
            finally
            {
                conn?.Dispose();
            }
        }
    }
}
