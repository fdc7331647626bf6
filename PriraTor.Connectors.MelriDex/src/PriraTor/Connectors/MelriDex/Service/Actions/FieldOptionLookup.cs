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
    /// Class to lookup the options of a combo or lookup field.
    /// </summary>
    [ActionDescriptor("FieldOption", "Lookup Field Options", Description = "Lookup available options for combo/lookup field.")]
    internal class FieldOptionLookup : ILookup
    {
        private const string PROPERTY_SET = "PropertySet";
        private const string LOOKUP_FIELD = "LookupField";
        private readonly ConnectorBase _connector;

        /// <summary>
        /// Initializes a new instance of the <see cref="FieldOptionLookup"/> class.
        /// </summary>
        /// <param name="connector">Connector that provides this action.</param>
        public FieldOptionLookup(ConnectorBase connector)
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
            // Both settings are free text and are checked only when a lookup runs, not when they
            // are defined.
            setting_definitions.AddTextSetting(PROPERTY_SET, "Property Set", "Property Set that the lookup field belongs to");
            setting_definitions.AddTextSetting(LOOKUP_FIELD, "Lookup Field", "The combo or lookup field to search");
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
            // Connection failures are returned before the settings are validated, so a missing
            // setting only shows once a connection has been made.
            var (status_code, connection, error_message) = _connector.GetOrCreateConnection(context, connection_settings);
            if (status_code != StatusCodes.Success)
            {
                return new LookupValuesResult(status_code, error_message);
            }

            using (connection)
            {
                string propertySet = lookup_settings[PROPERTY_SET].Value;
                // Null and empty values are both rejected before any server call is made.
                if (string.IsNullOrEmpty(propertySet))
                {
                    context.LogDebugMessage(LogLevel.Error, "A valid property set is required to search");
                    return new LookupValuesResult(StatusCodes.Error, "A valid property set is required to search.");
                }

                string lookup_field = lookup_settings[LOOKUP_FIELD].Value;
                if (string.IsNullOrEmpty(lookup_field))
                {
                    context.LogDebugMessage(LogLevel.Error, "A valid lookup field is required to search");
                    return new LookupValuesResult(StatusCodes.Error, "A valid lookup field is required to search.");
                }

                context.LogDebugMessage(LogLevel.Trace, $"Lookup up property set field options. PropertySet='{propertySet}' LookupField='{lookup_field}' OptionFilter='*'");
                // The "*" filter asks for every option of the field rather than a subset.
                var result = await connection.Instance.GetPropertySetFieldOptionsAsync(propertySet, lookup_field, "*").ConfigureAwait(false);
                if (!result.Success)
                {
                    return new LookupValuesResult(StatusCodes.Error, result.ErrorMessage);
                }

                // No options is still a success, just with an empty list.
                if (!result.Value.Any())
                {
                    context.LogDebugMessage(LogLevel.Trace, "No results found");
                    return new LookupValuesResult(StatusCodes.Success, Enumerable.Empty<LookupValue>());
                }

                var search_results = result.Value;

                var columns = search_results.Columns.Select(column => column.Name).ToList();

                // With a single column that column holds the option, whatever it is called;
                // otherwise the column named after the lookup field is read. For columns
                // ["Code","Label"] and field "Code", the "Code" values are used.
                var lookup_value_column = columns.Count == 1 ? columns.First() : lookup_field;
                // Distinct removes repeated option values, and the same string serves as both the
                // display name and the stored value.
                var lookup_values = search_results.Select(option => option.GetValue(lookup_value_column)).Distinct().Select(value => new LookupValue { Name = value, Value = value }).ToList();
                return new LookupValuesResult(StatusCodes.Success, lookup_values);
            }
        }
    }
}
