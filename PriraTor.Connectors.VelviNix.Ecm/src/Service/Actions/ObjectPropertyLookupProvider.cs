/*
 * Looks up a single ECM index entry with a configured query and turns its first result into one
 * lookup value. The display name and output value come from two placeholder format strings. The
 * nested Settings class declares the lookup's configuration fields and reads them back.
 * LookupValuesAsync validates those values before taking a pooled connection from the connector,
 * runs the query through SearchView, and answers an empty result according to the Empty Result
 * Handling setting. IndexPlaceholderReplacer then fills both formats from the first record, and
 * any failure or exception becomes an Error result.
 */
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Lookup;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.VelviNix.Ecm.Common;
using PriraTor.Connectors.VelviNix.Ecm.Library;
using System;
using System.Linq;

namespace PriraTor.Connectors.VelviNix.Ecm.Service.Actions
{
    [ActionDescriptor("ObjectProperty", "Lookup Object Properties", Description =
        "Lookup up an object and return it's properties.")]
    class ObjectPropertyLookupProvider : ILookup
    {
        private readonly CmisConnector _connector;

        public ObjectPropertyLookupProvider(CmisConnector connector)
        {
            _connector = connector;
        }

        /// <summary>
        /// Defers to Settings.AddSettingDefinitions, which registers the four settings and always
        /// returns true.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            return Settings.AddSettingDefinitions(setting_definitions);
        }

        public async Task<LookupValuesResult> LookupValuesAsync(IContext context,
            ISettings connection_settings, ClientAuthorisation client_authorisation,
            ISettings lookup_settings, CancellationToken cancellation_token)
        {
            // Declared outside the try so that the finally block can dispose it however the method
            // exits, including the early returns.
            IPooledConnection conn = null;
            try
            {
                // Validation happens before any connection is requested, so a misconfigured lookup
                // fails without logging on.
                Settings settings = new Settings();
                settings.Load(lookup_settings);

                if (string.IsNullOrEmpty(settings.LookupQuery))
                {
                    context.LogDebugMessage(LogLevel.Error, "Setting 'LookupQuery' cannot be empty.");
                    return new LookupValuesResult(StatusCodes.Error, "A valid Lookup Query is required.");
                }

                if (string.IsNullOrEmpty(settings.DisplayValueFormat))
                {
                    context.LogDebugMessage(LogLevel.Error, $"Setting 'DisplayValueFormat' cannot be empty.");
                    return new LookupValuesResult(StatusCodes.Error, "A valid Display Value Format is required.");
                }

                if (string.IsNullOrEmpty(settings.OutputValueFormat))
                {
                    context.LogDebugMessage(LogLevel.Error, $"Setting 'OutputValueFormat' cannot be empty.");
                    return new LookupValuesResult(StatusCodes.Error, "A valid Output Value Format is required.");
                }

                // A non-zero return code is treated as a failed logon. Whatever conn holds is
                // still disposed in the finally block if it is not null.
                if (_connector.CreateConnection(context, connection_settings, out conn) != 0)
                {
                    context.LogDebugMessage(LogLevel.Error, "Error logging on");
                    return new LookupValuesResult(StatusCodes.Error, "Error logging on");
                }

                var ecmClient = conn.Instance;

                context.LogDebugMessage(LogLevel.Trace, $"Lookup up index entry using query '{settings.LookupQuery}'");

                // A failed search is passed back with the client's own error text and is not
                // logged here.
                var lookupResult = ecmClient.SearchView(settings.LookupQuery);
                if (!lookupResult.Success)
                {
                    return new LookupValuesResult(StatusCodes.Error, lookupResult.ErrorMessage);
                }

                // Both enum cases return, so an empty result never reaches First() below.
                if (!lookupResult.Value.Any())
                {
                    switch (settings.EmptyResultHandling)
                    {
                        case EmptyResultHandlingOptions.ReturnSuccess:
                            context.LogDebugMessage(LogLevel.Trace, $"Lookup query produced no results, returning success");
                            // Success here carries a single default-constructed LookupValue rather
                            // than an empty list.
                            return new LookupValuesResult(StatusCodes.Success, new[] { new LookupValue() });
                        case EmptyResultHandlingOptions.ReturnError:
                            context.LogDebugMessage(LogLevel.Trace, $"Lookup query produced no results, returning error");
                            return new LookupValuesResult(StatusCodes.Error, "Lookup query produced no results.");
                    }
                }

                // Only the first search result is used, and any further matches are ignored.
                IndexPlaceholderReplacer replacer = new IndexPlaceholderReplacer(context, lookupResult.Value.First());

                // Both strings are filled from the same record, so Name and Value always describe
                // the same index entry.
                LookupValue result = new LookupValue
                {
                    Name = replacer.ReplaceText(settings.DisplayValueFormat),
                    Value = replacer.ReplaceText(settings.OutputValueFormat)
                };

                return new LookupValuesResult(StatusCodes.Success, new[] { result });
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

        /// <summary>
        /// ReturnSuccess is the first member and so the enum's default value.
        /// Settings.EmptyResultHandling keeps it when the stored setting matches neither option
        /// string.
        /// </summary>
        private enum EmptyResultHandlingOptions
        {
            ReturnSuccess,
            ReturnError
        }

        /// <summary>
        /// Mirrors the four lookup settings: AddSettingDefinitions declares them under the keys
        /// below, and Load reads the saved values back by the same keys.
        /// </summary>
        private class Settings
        {
            public string LookupQuery { get; set; }

            public EmptyResultHandlingOptions EmptyResultHandling { get; set; }

            public string DisplayValueFormat { get; set; }

            public string OutputValueFormat { get; set; }

            const string LOOKUP_QUERY = "LookupQuery";
            const string DISPLAY_VALUE_FORMAT = "DisplayValueFormat";
            const string OUTPUT_VALUE_FORMAT = "OutputValueFormat";
            const string EMPTY_RESULT_HANDLING = "EmptyResultHandling";

            /// <summary>
            /// References the option constants declared just below; because they are const, their
            /// values are available here despite the ordering.
            /// </summary>
            private static readonly string[] EMPTY_RESULT_HANDLING_OPTIONS = new[]
            {
                RETURN_SUCCESS,
                RETURN_ERROR
            };

            const string RETURN_SUCCESS = "Return Success";
            const string RETURN_ERROR = "Return Error";

            public static bool AddSettingDefinitions(ISettings action_settings)
            {
                action_settings.AddTextSetting(LOOKUP_QUERY, "Lookup Query",
                    "Enter the query to find an index (i.e. \"subject/topicname/contains/Office\").", 
                    TextBoxValidations.None, "");

                // Defaults to "Return Error", so a newly configured lookup treats no results as a
                // failure.
                action_settings.AddListSetting(EMPTY_RESULT_HANDLING, "Empty Result Handling",
                           "Handling to use when Lookup Query returns no results.",
                           RETURN_ERROR,
                           EMPTY_RESULT_HANDLING_OPTIONS);

                action_settings.AddTextSetting(DISPLAY_VALUE_FORMAT, "Display Value Format",
                    "Enter the format of the value to display from the lookup results " +
                    "using index level and field placeholders (ie. {1:parcelno})." +
                    " " +
                    "Use URL as the field name to obtain the index URL (i.e. subject/3/1).\n\n" +
                    "Note: If multiple indexes exist at the specified level, only the first index will be returned.", 
                    TextBoxValidations.None, "");

                action_settings.AddTextSetting(OUTPUT_VALUE_FORMAT, "Output Value Format",
                    "Enter the format of the value to output from the lookup results " +
                    "using index level and field placeholders (ie. {1:parcelno})." +
                    " " +
                    "Use URL as the field name to obtain the index URL (i.e. subject/3/1).\n\n" +
                    "Note: If multiple indexes exist at the specified level, only the first index will be returned.",
                    TextBoxValidations.None, "");

                return true;
            }

            public void Load(ISettings action_settings)
            {
                // Values are taken as stored; the empty-string checks happen later in
                // LookupValuesAsync.
                LookupQuery = action_settings[LOOKUP_QUERY].Value;
                DisplayValueFormat = action_settings[DISPLAY_VALUE_FORMAT].Value;
                OutputValueFormat = action_settings[OUTPUT_VALUE_FORMAT].Value;

                // Matched against the exact strings offered by the list setting. "Return Success"
                // maps to ReturnSuccess, while any other text, even one differing only in case,
                // leaves the default.
                switch (action_settings[EMPTY_RESULT_HANDLING].Value)
                {
                    case RETURN_SUCCESS:
                        EmptyResultHandling = EmptyResultHandlingOptions.ReturnSuccess;
                        break;
                    case RETURN_ERROR:
                        EmptyResultHandling = EmptyResultHandlingOptions.ReturnError;
                        break;
                }
            }
        }
    }
}
