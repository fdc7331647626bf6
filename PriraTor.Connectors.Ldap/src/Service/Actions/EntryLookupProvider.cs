/*
 * Defines a lookup action that runs one LDAP search per call and turns each returned entry into a
 * pair of strings: one shown to the user and one handed back as the chosen value.
 * SettingDefinitions declares six per-action settings under the key constants below.
 * LookupValuesAsync reads the same keys back and combines them with the connection settings from
 * Connector.ParseConnectionSettings. It then calls LdapFunctions.SearchLdap and formats each
 * result twice with LdapFunctions.FormatSearchResult. Failures, whether returned or thrown, come
 * back as an Error result rather than as an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.Ldap.Library;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Extensions;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Lookup;
using PriraTor.Connectors.Sdk.Service.Authorisation;

namespace PriraTor.Connectors.Ldap.Service.Actions
{
    [ActionDescriptor("Entry", "Lookup Entries", Description = "Lookup entries.")]
    class EntryLookupProvider : ILookup
    {
        /// <summary>
        /// Keys shared by SettingDefinitions and LookupValuesAsync; both methods must use the same
        /// strings for a configured value to be read back.
        /// </summary>
        const string SEARCH_FILTER = "SearchFilter";
        const string SEARCH_SCOPE = "SearchScope";
        const string MAX_ROWS = "MaxRows";
        const string DISPLAY_COLUMNS = "DisplayColumns";
        const string RETURN_COLUMNS = "ReturnColumns";
        const string COLUMN_DELIMITER = "ColumnDelimiter";

        /// <summary>
        /// Declares the settings with their defaults and always returns true. The filter is used
        /// exactly as typed: this lookup substitutes no search text into it.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings lookup_settings)
        {
            lookup_settings.AddTextSetting(SEARCH_FILTER, "Filter",
                "LDAP Search Filter (e.g. (&(objectClass=Person)(uid=*)) returns all users, or (&(objectClass=Person)(uid=*)) to return users matching 'Search For' criteria)",
                TextBoxValidations.None, "(&(objectClass=Person)(uid=*))");
            lookup_settings.AddListSetting(SEARCH_SCOPE, "Scope", "", "Subtree", SearchScopeNames.GetNames());
            // Integer validation applies only in the settings form; LookupValuesAsync still passes
            // 1000 as the fallback to ValueAsInt32.
            lookup_settings.AddTextSetting(MAX_ROWS, "Max Rows", "Maximum number of search rows to return",
                TextBoxValidations.Integer, "1000");
            lookup_settings.AddTextSetting(DISPLAY_COLUMNS, "Display Columns", "LDAP results columns to display (e,g, mail,cn,sn)",
                TextBoxValidations.None, "mail,cn,sn");
            lookup_settings.AddTextSetting(RETURN_COLUMNS, "Return Columns",
                "LDAP results columns to return (e,g, mail,cn,sn). Columns to be returned must appear in the Display Columns list.",
                TextBoxValidations.None, "mail");
            lookup_settings.AddTextSetting(COLUMN_DELIMITER, "Column Delimiter",
                "Return columns using delimiter character(s) (e.g. ||)", TextBoxValidations.None, "||");
            return true;
        }

        public async Task<LookupValuesResult> LookupValuesAsync(IContext context, ISettings connection_settings,
            ClientAuthorisation client_authorisation, ISettings lookup_settings, CancellationToken cancellation_token)
        {
            try
            {
                ConnectionSettings connectionSettings = Connector.ParseConnectionSettings(connection_settings);

                // Column lists are split on commas with empty entries removed but not trimmed:
                // "mail,,cn" gives ["mail","cn"], while "mail, cn" gives ["mail"," cn"]. An empty
                // setting gives an empty array.
                SearchSettings searchSettings = new SearchSettings
                {
                    Filter = lookup_settings[SEARCH_FILTER].Value.NonNull(),
                    Scope = SearchScopeNames.ToSearchScope(lookup_settings[SEARCH_SCOPE].Value),
                    MaxRows = lookup_settings[MAX_ROWS].ValueAsInt32(1000),
                    DisplayColumns = lookup_settings[DISPLAY_COLUMNS].Value.NonNull().Split(new[] {','},
                        StringSplitOptions.RemoveEmptyEntries),
                    ReturnColumns = lookup_settings[RETURN_COLUMNS].Value.NonNull().Split(new[] {','},
                        StringSplitOptions.RemoveEmptyEntries),
                    ColumnDelimiter = lookup_settings[COLUMN_DELIMITER].Value.NonNull()
                };

                string error;

                // SearchLdap reports failure through its return value and the error out parameter
                // rather than by throwing; error is read only on the false path.
                if (LdapFunctions.SearchLdap(context, connectionSettings, searchSettings, out List<LdapSearchResult> ldapSearchResults, out error))
                {
                    context.LogDebugMessage(LogLevel.Trace, "Formatting search results");
                    LookupValueList results = new LookupValueList();
                    // A successful search that yields a null list still returns Success, with an
                    // empty value list.
                    if (ldapSearchResults != null)
                    {
                        foreach (LdapSearchResult ldapSearchResult in ldapSearchResults)
                        {

                            // Each entry is formatted twice with the same delimiter; with the
                            // defaults the display text is built from mail, cn and sn, and the
                            // returned value from mail alone.
                            string displayResult = LdapFunctions.FormatSearchResult(ldapSearchResult, searchSettings.DisplayColumns,
                                searchSettings.ColumnDelimiter);
                            string returnResult = LdapFunctions.FormatSearchResult(ldapSearchResult, searchSettings.ReturnColumns,
                                searchSettings.ColumnDelimiter);

                            results.Add(displayResult, returnResult);
                        }
                    }

                    return new LookupValuesResult(StatusCodes.Success, results);
                }

                // The message from SearchLdap is both logged at Warning and passed back to the
                // caller.
                context.LogDebugMessage(LogLevel.Warning, error);
                return new LookupValuesResult(StatusCodes.Error, error);
            }
            catch (Exception ex)
            {
                // Exceptions from parsing settings or searching are logged and reduced to their
                // message, so the host receives an Error result instead of a fault.
                context.LogException(LogLevel.Error, ex, false);
                return new LookupValuesResult(StatusCodes.Error, ex.Message);
            }
        }
    }
}
