/*
 * Lists the supplemental markings held by the user that GetCurrentUserAsync returns, so one can be
 * chosen. It follows the same steps as the security level lookup: open a client, read the user's
 * ID, create a security clearance client and fetch that user's markings. Each marking then becomes
 * a lookup value whose shown name is its description and whose stored value is its marking code.
 * Service failures pass back their own status and message, and exceptions become an Error result.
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
    [ActionDescriptor(nameof(LookupSupplementalMarkings), "Select a Supplemental Marking", Description = "Select a Supplemental Marking (requires Security Clearance module).")]
    class LookupSupplementalMarkings : ILookup
    {
        private readonly Connector _connector;

        public LookupSupplementalMarkings(Connector connector)
        {
            // A null connector is rejected at construction, so the lookup method can rely on it.
            _connector = connector ?? throw new ArgumentNullException(nameof(connector));
        }

        /// <summary>
        /// No lookup settings are declared; the result depends only on the connection and its user.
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
                    // The user ID comes first because markings are fetched for one specific user
                    // rather than the whole server.
                    var current_user_result = await connection.Instance.GetCurrentUserAsync().ConfigureAwait(false);

                    if (!current_user_result.Success)
                    {
                        return new LookupValuesResult(current_user_result.StatusCode, current_user_result.ErrorMessage);
                    }

                    var user_id = current_user_result.Value.ID;

                    // The clearance client comes from the open connection and is only used inside
                    // this using block.
                    var client = connection.Instance.CreateSecurityClearanceClient();

                    context.LogDebugMessage(LogLevel.Trace, $"Getting user supplemental markings: UserId={user_id}");
                    var user_supplemental_markings_result = await client.GetUserSupplementalMarkingsAsync(user_id).ConfigureAwait(false);

                    if (!user_supplemental_markings_result.Success)
                    {
                        return new LookupValuesResult(user_supplemental_markings_result.StatusCode, user_supplemental_markings_result.ErrorMessage);
                    }

                    // Markings keep the service's order. An empty list from the service still
                    // yields Success with no choices.
                    var result_values = user_supplemental_markings_result.Value.Select(ConvertSupplementalMarkingToLookupValue).ToList();

                    return new LookupValuesResult(StatusCodes.Success, result_values);
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one raised during mapping, is logged and returned as an
                // Error result with its message.
                context.LogException(LogLevel.Error, ex);
                return new LookupValuesResult(StatusCodes.Error, ex.Message);
            }
        }

        /// <summary>
        /// The description is what the user sees, and the SuppMark code is what is stored as the
        /// selected value, so two markings with the same description can still be told apart by
        /// value.
        /// </summary>
        private static LookupValue ConvertSupplementalMarkingToLookupValue(SuppMarkingInfo supplemental_marking) => new LookupValue
        {
            Name = supplemental_marking.Description, Value = supplemental_marking.SuppMark
        };
    }
}
