/*
 * Lists the security levels held by the user that GetCurrentUserAsync returns, so one can be
 * chosen. The method opens a client, reads that user's ID, creates a security clearance client
 * from the same connection and asks it for the user's levels. Each level is then mapped to a
 * lookup value. There are no lookup settings, and every failure comes back as a result status
 * instead of an exception.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Lookup;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using PriraTor.Connectors.AlraVia.ContentServer.Library.Models;

namespace PriraTor.Connectors.AlraVia.ContentServer.Service.Actions
{
    [ActionDescriptor(nameof(LookupSecurityLevels), "Select a Security Level", Description = "Select a Security Level (requires Security Clearance module).")]
    class LookupSecurityLevels : ILookup
    {
        private readonly Connector _connector;

        public LookupSecurityLevels(Connector connector)
        {
            // A null connector is rejected at construction, so LookupValuesAsync can use it
            // without checking.
            _connector = connector ?? throw new ArgumentNullException(nameof(connector));
        }

        /// <summary>
        /// No settings are declared; the lookup depends only on the connection and its current
        /// user.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            return true;
        }

        public async Task<LookupValuesResult> LookupValuesAsync(IContext context, Sdk.Service.ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings lookup_settings, CancellationToken cancellation_token)
        {
            try
            {
                var result = await _connector.CreateClientAsync(context, connection_settings).ConfigureAwait(false);

                if (result.StatusCode != StatusCodes.Success)
                {
                    // A failed client creation returns its status and message unchanged.
                    return new LookupValuesResult(result.StatusCode, result.Message);
                }

                using (var connection = result.Connection)
                {
                    context.LogDebugMessage(LogLevel.Trace, $"Getting current user info");
                    // The user ID is needed first because the clearance call below is made for a
                    // specific user, not for all levels defined on the server.
                    var current_user_result = await connection.Instance.GetCurrentUserAsync().ConfigureAwait(false);

                    if (!current_user_result.Success)
                    {
                        return new LookupValuesResult(current_user_result.StatusCode, current_user_result.ErrorMessage);
                    }

                    var user_id = current_user_result.Value.ID;

                    // The clearance client is built from the connection opened above, so it is
                    // only used inside this using block.
                    var client = connection.Instance.CreateSecurityClearanceClient();

                    context.LogDebugMessage(LogLevel.Trace, $"Getting user security levels: UserId={user_id}");
                    var user_security_levels_result = await client.GetUserSecurityLevelsAsync(user_id).ConfigureAwait(false);

                    if (!user_security_levels_result.Success)
                    {
                        return new LookupValuesResult(user_security_levels_result.StatusCode, user_security_levels_result.ErrorMessage);
                    }

                    // Levels keep the order the service returns them in. The list may be empty,
                    // which still gives Success.
                    var result_values = user_security_levels_result.Value.Select(ConvertSecurityLevelToLookupValue).ToList();

                    return new LookupValuesResult(StatusCodes.Success, result_values);
                }
            }
            catch (Exception ex)
            {
                // Exceptions from any step, including the mapping, are logged and returned as an
                // Error result with the exception message.
                context.LogException(LogLevel.Error, ex);
                return new LookupValuesResult(StatusCodes.Error, ex.Message);
            }
        }

        /// <summary>
        /// The name is shown to the user, while the value is the level formatted with its default
        /// ToString, for example level 3 becomes "3".
        /// </summary>
        private static LookupValue ConvertSecurityLevelToLookupValue(SecurityLevelInfo security_level) => new LookupValue
        {
            Name = security_level.Name, Value = security_level.Level.ToString()
        };
    }
}
