/*
 * Answers a lookup request with the allowed values for one column of an eDOCS profile form. It
 * logs in through the connector to get a fresh client, reads the form name and column name from
 * the lookup settings, loads the form definition and finds the field. The values then come from
 * the field's lookup table or, failing that, from its inline selection list. The client is
 * disposed once the request finishes, and failures, including exceptions thrown by the server
 * calls, come back as a result with an error status rather than being thrown.
 */
using PriraTor.Connectors.AlraVia.eDocs.Rest.Service.Actions;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions.Browse;
using PriraTor.Connectors.Sdk.Service.Actions.Lookup;
using Authorisation = PriraTor.Connectors.Sdk.Service.Authorisation;
using PriraTor.Connectors.Sdk.Common;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace PriraTor.Connectors.AlraVia.eDocs.Rest.Service.Actions
{
    [ActionDescriptor("LookupColumnValues", "Lookup Column Values", Description = "Lookup column's value list.")]
    internal class ColumnValueLookupProvider : Sdk.Service.Actions.ILookup
    {
        /// <summary>
        /// Setting keys shared by SettingDefinitions and LookupValuesAsync; both must use the same
        /// strings or the lookup reads a different key than the one defined.
        /// </summary>
        private const string PROFILE_FORM = "ProfileForm";
        private const string COLUMN_NAME = "ColumnName";

        private readonly Connector _connector;

        public ColumnValueLookupProvider(Connector connector)
        {
            _connector = connector ?? throw new ArgumentNullException(nameof(connector));
        }

        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            setting_definitions.AddTextSetting(PROFILE_FORM, "Profile Form", "The profile form the column belongs to (i.e. DEF_PROF).", TextBoxValidations.None, "DEF_PROF");
            setting_definitions.AddTextSetting(COLUMN_NAME, "Column Name", "The column to browse (i.e. AUTHOR_ID).", TextBoxValidations.None, "AUTHOR_ID");
            return true;
        }

        public async Task<LookupValuesResult> LookupValuesAsync(IContext context, ISettings connection_settings, Authorisation.ClientAuthorisation client_authorisation, ISettings lookup_settings, CancellationToken cancellation_token)
        {
            try
            {
                // STEP 1 : get client
                (StatusCodes status, EdocsClient client, string message) = await _connector.GetOrCreateClientAsync(context, connection_settings);
                // A failed login returns the connector's status and message unchanged, for example
                // Unauthorised when the server answers 401 or 403.
                if (status != StatusCodes.Success)
                    return new LookupValuesResult(status, message);

                // The client is created for this call and owned here; the using block disposes it
                // on every return path below, including the error returns.
                using (client)
                {
                    // STEP 2 : get required parameters 

                    string profile_form = lookup_settings[PROFILE_FORM].Value;
                    // Null or empty names are rejected before any server call, so a misconfigured
                    // lookup fails with a clear message instead of a server error.
                    if (string.IsNullOrEmpty(profile_form))
                    {
                        context.LogDebugMessage(LogLevel.Error, "A valid profile form name is required.");
                        return new LookupValuesResult(StatusCodes.Error, "A valid profile form name is required.");
                    }

                    string column_name = lookup_settings[COLUMN_NAME].Value;
                    if (string.IsNullOrEmpty(column_name))
                    {
                        context.LogDebugMessage(LogLevel.Error, "A valid column name is required.");
                        return new LookupValuesResult(StatusCodes.Error, "A valid column name is required.");
                    }

                    // STEP 3 : load profile form
                    FormDefinition form = await client.FormsProfileByIdGetAsync(profile_form, client.ConnectionInfo.Library);

                    // The search covers the form's top-level fields followed by the direct
                    // children of each, so fields nested deeper are not found. Matching is
                    // case-insensitive and the first hit wins, so a top-level field shadows a
                    // nested one of the same name; e.g. column_name author_id matches a field
                    // named AUTHOR_ID.
                    FieldDefinition field = form.Fields.Concat(form.Fields.SelectMany(f => f.Fields.NonNull())).ToList().FirstOrDefault(f => string.Equals(f.Name, column_name, StringComparison.CurrentCultureIgnoreCase));
                    if(field == null)
                    {
                        context.LogDebugMessage(LogLevel.Error, $"Field '{column_name}' does not exist. ProfileForm='{profile_form}'");
                        return new LookupValuesResult(StatusCodes.Error, $"Field '{column_name}' does not exist.");
                    }

                    // A field tied to a lookup table takes priority; the selection list is only
                    // used when Lookup is null or empty.
                    if (!string.IsNullOrEmpty(field.Lookup))
                    {
                        // STEP 4 : get lookup column values
                        context.LogDebugMessage(LogLevel.Trace, "Getting lookup table values");
                        var lookup = await client.LookupsByIdGetAsync(field.Lookup, client.ConnectionInfo.Library, field.Name);

                        var column_values = new List<Sdk.Service.Actions.Lookup.LookupValue>();
                        // Each lookup row contributes the first property whose name matches the
                        // column; rows without it are skipped and repeated values are kept, so the
                        // result can be shorter than the table or contain duplicates.
                        foreach (var li in lookup.List)
                        {
                            var lookup_val = li.Items.FirstOrDefault(p => string.Equals(p.PropertyName, column_name, StringComparison.CurrentCultureIgnoreCase));
                            if (lookup_val == null)
                                continue;
                            // The same data is used as both display name and stored value, since
                            // each matching row supplies a single value for the column.
                            column_values.Add(new Sdk.Service.Actions.Lookup.LookupValue() { Name = lookup_val.Data, Value = lookup_val.Data });
                        }
                        return new LookupValuesResult(StatusCodes.Success, column_values);
                    }
                    else if (field.Selections != null && field.Selections.Any())
                    {
                        // STEP 5 : get column values from selection (if any)
                        context.LogDebugMessage(LogLevel.Trace, "Getting field's selection list");
                        var column_values = new List<Sdk.Service.Actions.Lookup.LookupValue>();
                        foreach (var f in field.Selections)
                        {
                            // Selections keep their separate display text and stored value, unlike
                            // lookup rows.
                            column_values.Add(new Sdk.Service.Actions.Lookup.LookupValue() { Name = f.Display, Value = f.Value });
                        }
                        return new LookupValuesResult(StatusCodes.Success, column_values);
                    }
                    else
                    {
                        // Reached when the field has neither a lookup table nor a non-empty
                        // selection list.
                        context.LogDebugMessage(LogLevel.Error, $"Field '{column_name}' has no associated lookup or selction list. ProfileForm='{profile_form}'");
                        return new LookupValuesResult(StatusCodes.Error, $"Field '{column_name}' has no associated lookup or selction list.");
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the server calls, such as an unknown form, ends up here and
                // its message is returned with Error status; it is logged at Info level, not
                // Error.
                context.LogException(LogLevel.Info, ex);
                return new LookupValuesResult(StatusCodes.Error, ex.Message);
            }
        }
    }
}
