namespace PriraTor.Connectors.MelriDex.Service.Actions
{
    using PriraTor.Connectors.MelriDex.Library;
    using PriraTor.Connectors.Sdk.Core;
    using PriraTor.Connectors.Sdk.Service;
    using PriraTor.Connectors.Sdk.Service.Actions;
    using PriraTor.Connectors.Sdk.Service.Actions.Lookup;
    using PriraTor.Connectors.Sdk.Service.Authorisation;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Class to lookup a list of document types.
    /// </summary>
    [ActionDescriptor("DocumentType", "Lookup Document Types", Description = "Lookup document types.")]
    internal class DocumentTypeLookup : ILookup
    {
        private readonly ConnectorBase _connector;

        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentTypeLookup"/> class.
        /// </summary>
        /// <param name="connector">Connector that provides this action.</param>
        public DocumentTypeLookup(ConnectorBase connector)
        {
            // A null connector is rejected at construction.
            _connector = connector ?? throw new System.ArgumentNullException(nameof(connector));
        }

        /// <summary>
        /// Integration point that provides generic settings.
        /// </summary>
        /// <param name="context">Execution context.</param>
        /// <param name="setting_definitions">Definitions of settings used by this action.</param>
        /// <returns><c>True</c> if task successfull</returns>
        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            // This lookup needs no settings of its own.
            return true;
        }

        /// <summary>
        /// Obtain a list of possible values.
        /// </summary>
        /// <param name="context">Execution context.</param>
        /// <param name="connection_settings">Settings used to define the connection to the document management system.</param>
        /// <param name="client_authorisation">The client username/password.</param>
        /// <param name="lookup_settings">Settings to control the search context.</param>
        /// <param name="cancellation_token">The token monitored for cancellation requests.</param>
        /// <returns>The status of this task, and list of possible lookup values when successful.</returns>
        public async Task<LookupValuesResult> LookupValuesAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings lookup_settings, CancellationToken cancellation_token)
        {
            // If the connection cannot be made, the lookup returns the connection's own status and
            // message.
            var (status_code, connection, error_message) = _connector.GetOrCreateConnection(context, connection_settings);
            if (status_code != StatusCodes.Success)
            {
                return new LookupValuesResult(status_code, error_message);
            }

            // The connection is disposed even when the document type call fails.
            using (connection)
            {
                var document_types_result = await connection.Instance.GetDocumentTypesAsync().ConfigureAwait(false);
                if (!document_types_result.Success)
                {
                    context.LogDebugMessage(LogLevel.Error, $"Get document types failed. {document_types_result}");
                    // The library's status code is passed through here, unlike the other actions,
                    // which map failures to ConnectorError.
                    return new LookupValuesResult(document_types_result.StatusCode, document_types_result.ErrorMessage);
                }

                // The value joins name and ID with "::", so "Invoice" with ID 7 gives
                // "Invoice::7"; anything that parses it must split on the same separator.
                var values = document_types_result.Value.Select(document_type => new LookupValue
                {
                    Name = document_type.TypeName,
                    Value = $"{document_type.TypeName}::{document_type.TypeId}",
                });

                return new LookupValuesResult(StatusCodes.Success, values);
            }
        }
    }
}
