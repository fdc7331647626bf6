/*
 * Opens a connection through the connector, fetches the client's classes and turns each one into a
 * lookup entry whose value is the class ID as text. A failed logon, a failed fetch or an exception
 * each produce an Error result. The connection created here belongs to this call alone and is
 * released in the finally block.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Lookup;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using PriraTor.Connectors.VelviNix.Ecm.Library;

namespace PriraTor.Connectors.VelviNix.Ecm.Service.Actions
{
    /// <summary>
    /// Lookup that lists classifications for the user to pick, sorted by their display text.
    /// </summary>
    [ActionDescriptor("Classification", "Lookup Classifications", Description = "Lookup classifications list.")]
    class ClassificationLookupProvider : ILookup
    {
        /// <summary>
        /// The provider keeps no connection between calls; each lookup asks the connector for a new
        /// one.
        /// </summary>
        private readonly CmisConnector _connector;

        public ClassificationLookupProvider(CmisConnector connector)
        {
            _connector = connector;
        }

        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            // No settings are defined for this lookup, so nothing is added.
            return true;
        }

        public async Task<LookupValuesResult> LookupValuesAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings lookup_settings, CancellationToken cancellation_token)
        {
            // This starts as null, so the finally block disposes nothing if CreateConnection
            // throws before assigning it.
            IPooledConnection connection = null;
            try
            {
                // Any status other than Success counts as a failure, and the caller gets a fixed
                // message.
                if (_connector.CreateConnection(context, connection_settings, out connection) != StatusCodes.Success)
                {
                    context.LogDebugMessage(LogLevel.Error, "Error logging on");
                    return new LookupValuesResult(StatusCodes.Error, "Error logging on");
                }

                var client = connection.Instance;

                context.LogDebugMessage(LogLevel.Trace, "Getting classification list");
                // A failed fetch reports through Success and ErrorMessage, and that message is
                // passed straight to the caller.
                var getClassesResult = client.GetClasses();

                if (!getClassesResult.Success)
                {
                    return new LookupValuesResult(StatusCodes.Error, getClassesResult.ErrorMessage);
                }

                // NonNull turns a missing list into an empty one, which gives a successful, empty
                // lookup.
                var classifications = getClassesResult.Value.NonNull().Select(@class => new LookupValue()
                {
                    Name = $"{@class.Abbrev} - {@class.Name}",
                    Value = @class.ClassID.ToString()
                }).OrderBy(profile => profile.Name).ToList();

                // Entries sort by the combined text, so the abbreviation decides the order first:
                // Abbrev "AP" with Name "Payables" gives "AP - Payables", which sorts before "BR -
                // Accounts".
                return new LookupValuesResult(StatusCodes.Success, classifications);
            }
            catch (Exception ex)
            {
                // Exceptions from connecting or fetching are logged at Warning and become an Error
                // result carrying the exception message.
                context.LogException(LogLevel.Warning, ex);
                return new LookupValuesResult(StatusCodes.Error, ex.Message);
            }
            finally
            {
                // Releases the connection whether the lookup succeeds, fails or throws.
                connection?.Dispose();
            }
        }
    }
}
