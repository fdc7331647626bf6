/*
 * Defines a search action that builds an LDAP filter from the caller's query, runs it, and returns
 * each matching entry as a node. The first query filter's value goes through
 * LdapFunctions.EscapeSearchFilter. It is then wrapped in wildcards according to the operator and
 * substituted for the <<SF>> placeholder in the configured filter template. Settings are declared
 * by SettingDefinitions and read back by SearchNodesAsync under the same key constants, alongside
 * connection settings from Connector.ParseConnectionSettings. Each result becomes a SearchNode
 * whose Id, Name and Properties come from the configured return and display columns.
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
using PriraTor.Connectors.Sdk.Model.Nodes;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Search;
using PriraTor.Connectors.Sdk.Service.Authorisation;

namespace PriraTor.Connectors.Ldap.Service.Actions
{
    [ActionDescriptor("Entry", "Search for Entries", Description = "Search for entires.")]
    class EntrySearchProvider : ISearch
    {
        const string ROW_DELIMITER = ";";

        const string SEARCH_FILTER = "SearchFilter";
        const string SEARCH_SCOPE = "SearchScope";
        const string MAX_ROWS = "MaxRows";
        const string DISPLAY_COLUMNS = "DisplayColumns";
        const string RETURN_COLUMNS = "ReturnColumns";
        const string COLUMN_DELIMITER = "ColumnDelimiter";

        /// <summary>
        /// Declares the same six settings as the lookup action; here the filter help text shows the
        /// &lt;&lt;SF&gt;&gt; placeholder that SearchNodesAsync replaces with the query value.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings search_settings)
        {
            search_settings.AddTextSetting(SEARCH_FILTER, "Filter", "LDAP Search Filter (e.g. (&(objectClass=Person)(uid=*)) returns all users, or (&(objectClass=Person)(uid=<<SF>>)) to return users matching 'Search For' criteria)",
                 TextBoxValidations.None, "(&(objectClass=Person)(uid=*))");
            search_settings.AddListSetting(SEARCH_SCOPE, "Scope", "", "Subtree", SearchScopeNames.GetNames());
            search_settings.AddTextSetting(MAX_ROWS, "Max Rows", "Maximum number of search rows to return", TextBoxValidations.Integer, "1000");
            search_settings.AddTextSetting(DISPLAY_COLUMNS, "Display Columns", "LDAP results columns to display (e,g, mail,cn,sn)", TextBoxValidations.None, "mail,cn,sn");
            search_settings.AddTextSetting(RETURN_COLUMNS, "Return Columns", "LDAP results columns to return (e,g, mail,cn,sn). Columns to be returned must appear in the Display Columns list.", TextBoxValidations.None, "mail");
            search_settings.AddTextSetting(COLUMN_DELIMITER, "Column Delimiter", "Return columns using delimiter character(s) (e.g. ||)", TextBoxValidations.None, "||");
            return true;
        }

        public Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings search_settings, CancellationToken cancellation_token)
        {
            // Search types are not offered, and the host gets an Error status (the SDK has no NotSupported).
            return Task.FromResult(new GetSearchTypesResult(StatusCodes.Error));
        }

        public async Task<SearchNodesResult> SearchNodesAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation,
            ISettings search_settings, SearchQuery search_query, string parent_id, CancellationToken cancellation_token)
        {
            try
            {
                // Only the first filter of the query is used; any further filters are ignored.
                SearchFilter searchFilter = search_query.Filters[0];
                // Wildcards are added after this escape call, so the asterisks added below are
                // never passed through it.
                string value = LdapFunctions.EscapeSearchFilter(searchFilter.Value, false);
                // Example: with an escaped value of smi, Contains gives *smi*, StartsWith gives
                // smi* and EndsWith gives *smi. Any other operator leaves the escaped value
                // unchanged, which makes an exact match.
                switch (searchFilter.Operator)
                {
                    case FilterOperators.Contains:
                        value = "*" + value + "*";
                        break;

                    case FilterOperators.StartsWith:
                        value = value + "*";
                        break;

                    case FilterOperators.EndsWith:
                        value = "*" + value;
                        break;
                }

                ConnectionSettings connectionSettings = Connector.ParseConnectionSettings(connection_settings);

                // Replace substitutes every <<SF>> in the template, so
                // (&(objectClass=Person)(uid=<<SF>>)) with *smi* becomes
                // (&(objectClass=Person)(uid=*smi*)). A template without the placeholder, such as
                // the default, runs unchanged and ignores the query value.
                SearchSettings searchSettings = new SearchSettings
                {
                    Filter = search_settings[SEARCH_FILTER].Value.NonNull().Replace("<<SF>>", value),
                    Scope = SearchScopeNames.ToSearchScope(search_settings[SEARCH_SCOPE].Value),
                    MaxRows = search_settings[MAX_ROWS].ValueAsInt32(1000),
                    DisplayColumns = search_settings[DISPLAY_COLUMNS].Value.NonNull().Split(new[] { ',' },
                        StringSplitOptions.RemoveEmptyEntries),
                    ReturnColumns = search_settings[RETURN_COLUMNS].Value.NonNull().Split(new[] { ',' },
                        StringSplitOptions.RemoveEmptyEntries),
                    ColumnDelimiter = search_settings[COLUMN_DELIMITER].Value.NonNull()
                };

                string error;

                // SearchLdap signals failure by returning false and putting a message in error.
                if (LdapFunctions.SearchLdap(context, connectionSettings, searchSettings, out List<LdapSearchResult> ldapSearchResults, out error))
                {
                    context.LogDebugMessage(LogLevel.Trace, "Formatting search results");
                    SearchNodeList searchNodeList = new SearchNodeList();
                    // Column headings come from the display columns only, each typed as a string.
                    // Select is lazy, so this sequence is enumerated by whoever consumes the
                    // result.
                    IEnumerable<NodeProperty> resultProperties = searchSettings.DisplayColumns.Select(column => new NodeProperty(column, column, NodePropertyTypes.String));
                    if (ldapSearchResults != null)
                    {
                        foreach (LdapSearchResult ldapSearchResult in ldapSearchResults)
                        {
                            // Id holds the return columns, the value handed back on selection,
                            // while Name holds the display columns.
                            SearchNode searchNode = new SearchNode();
                            searchNode.Id = LdapFunctions.FormatSearchResult(ldapSearchResult, searchSettings.ReturnColumns,
                                searchSettings.ColumnDelimiter);
                            searchNode.Name = LdapFunctions.FormatSearchResult(ldapSearchResult, searchSettings.DisplayColumns,
                                searchSettings.ColumnDelimiter);
                            searchNode.Properties = new Dictionary<string, string>();
                            // Distinct stops Dictionary.Add from throwing when a column appears in
                            // both lists, as mail does with the defaults. Columns an entry lacks
                            // are skipped, so nodes may carry different property sets.
                            foreach (string column in searchSettings.DisplayColumns.Concat(searchSettings.ReturnColumns).Distinct())
                            {
                                if (ldapSearchResult.Properties.ContainsKey(column))
                                {
                                    searchNode.Properties.Add(column, ldapSearchResult.GetPropertyValue(column));
                                }
                            }
                            searchNodeList.Add(searchNode);
                        }
                    }

                    // A null result list on success still gives Success, with headings and no
                    // nodes.
                    return new SearchNodesResult(StatusCodes.Success, resultProperties, searchNodeList);
                }

                context.LogDebugMessage(LogLevel.Warning, error);
                return new SearchNodesResult(StatusCodes.Error, error);
            }
            catch (Exception ex)
            {
                // Exceptions are logged and returned as an Error that carries only the message.
                context.LogException(LogLevel.Error, ex, false);
                return new SearchNodesResult(StatusCodes.Error, ex.Message);
            }
        }

    }
}
