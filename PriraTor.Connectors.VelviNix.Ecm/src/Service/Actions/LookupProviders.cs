/*
 * Provides two lookup actions that fill pick lists from the ECM server, one for call types and one
 * for call sites. Both follow the same steps on each call. They open a connection through the
 * shared CmisConnector, fetch the list from the client, map each entry to a name/value pair with
 * its numeric id as a string, sort by name, and dispose the connection on the way out. Logon
 * failures, client failures and exceptions all come back as an Error result instead of
 * propagating.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Lookup;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.VelviNix.Ecm.Library;

namespace PriraTor.Connectors.VelviNix.Ecm.Service.Actions
{
    [ActionDescriptorAttribute("CallType", "Lookup Call Types", Description = "Lookup call type list.")]
    class CallTypeLookupProvider : ILookup
    {
        private readonly CmisConnector _connector;

        public CallTypeLookupProvider(CmisConnector connector) {
            _connector = connector;
        }

        /// <summary>
        /// Registers no lookup settings and reports success.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings setting_definitions) {
            return true;
        }

        public async Task<LookupValuesResult> LookupValuesAsync(IContext context, ISettings connection_settings, Authorisation.ClientAuthorisation client_authorisation, ISettings lookup_settings, CancellationToken cancellation_token) {
            IPooledConnection connSS = null;

            try {
                // A failed logon returns Error at once, without calling the client.
                if (_connector.CreateConnection(context, connection_settings, out connSS) != StatusCodes.Success) {
                    context.LogDebugMessage(LogLevel.Warning, "Error logging on");
                    return new LookupValuesResult(StatusCodes.Error, "Error logging on");
                }
                var t1ecmClient = connSS.Instance;

                context.LogDebugMessage(LogLevel.Trace, "Getting call type list");
                var call_types = t1ecmClient.GetCallTypes();
                // A client-side failure is passed through with the client's own error message.
                if (!call_types.Success)
                    return new LookupValuesResult(StatusCodes.Error, call_types.ErrorMessage);

                // Example: call types (2, "Repair") and (1, "Audit") become {Name "Audit", Value
                // "1"} then {Name "Repair", Value "2"}. The order follows the display name, not
                // the id.
                var lookup_values = call_types.Value.NonNull().
                    Select((call_type) => {
                        return new LookupValue() { Name = call_type.TypeName, Value = call_type.TypeID.ToString() };
                    }).
                    OrderBy((profile) => { return profile.Name; }).
                    ToList();

                return new LookupValuesResult(StatusCodes.Success, lookup_values);
            }
            catch (Exception ex) {
                // Any exception, including one from CreateConnection, is logged and returned as an
                // Error carrying only its message.
                context.LogException(LogLevel.Error, ex);
                return new LookupValuesResult(StatusCodes.Error, ex.Message);
            }
            finally {
                // Disposes the connection on every exit path. It is null only if an exception came
                // before connSS was set.
                connSS?.Dispose();
            }
        }
    }

    [ActionDescriptorAttribute("CallSite", "Lookup Call Sites", Description = "Lookup call site list.")]
    class CallSiteLookupProvider : ILookup
    {
        private readonly CmisConnector _connector;

        public CallSiteLookupProvider(CmisConnector connector) {
            _connector = connector;
        }

        public bool SettingDefinitions(IContext context, ISettings setting_definitions) {
            return true;
        }

        public async Task<LookupValuesResult> LookupValuesAsync(IContext context, ISettings connection_settings, Authorisation.ClientAuthorisation client_authorisation, ISettings lookup_settings, CancellationToken cancellation_token) {
            IPooledConnection connSS = null;

            try {
                if (_connector.CreateConnection(context, connection_settings, out connSS) != StatusCodes.Success) {
                    context.LogDebugMessage(LogLevel.Warning, "Error logging on");
                    return new LookupValuesResult(StatusCodes.Error, "Error logging on");
                }
                var t1ecmClient = connSS.Instance;

                context.LogDebugMessage(LogLevel.Trace, "Getting call site list");
                // Same flow as the call type lookup, against the site list.
                var call_sites = t1ecmClient.GetCallSites();
                if (!call_sites.Success)
                    return new LookupValuesResult(StatusCodes.Error, call_sites.ErrorMessage);

                // Uses SiteName as the label and SiteID as the value, sorted by label as for call
                // types.
                var lookup_values = call_sites.Value.NonNull().
                    Select((call_site) => {
                        return new LookupValue() { Name = call_site.SiteName, Value = call_site.SiteID.ToString() };
                    }).
                    OrderBy((profile) => { return profile.Name; }).
                    ToList();

                return new LookupValuesResult(StatusCodes.Success, lookup_values);
            }
            catch (Exception ex) {
                context.LogException(LogLevel.Error, ex);
                return new LookupValuesResult(StatusCodes.Error, ex.Message);
            }
            finally {
                // Releases the connection whether the lookup succeeded, failed or threw.
                connSS?.Dispose();
            }
        }
    }
}
