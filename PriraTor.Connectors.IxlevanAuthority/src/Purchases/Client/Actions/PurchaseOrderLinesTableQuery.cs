/*
 * Runs a table query for available purchase orders and returns the chosen fields as a DataTable of
 * strings. SettingDefinitions registers creditor and order-id filters plus a Return Columns
 * setting. That setting's browse handler appends Name={Name} entries built from
 * AvailablePurchaseOrderData properties. ExecuteQueryAsync parses those entries with
 * ParseReturnColumns and turns the filters into an OData filter string. It then fetches results
 * through the API client and fills one column per entry by applying that entry's template to every
 * item. Parse and request errors become an Error result, while cancellation propagates.
 */
using PriraTor.Connectors.IxlevanAuthority.Library;
using PriraTor.Connectors.IxlevanAuthority.OData;
using PriraTor.Connectors.IxlevanAuthority.Utils;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace PriraTor.Connectors.IxlevanAuthority.Purchases.Client.Actions
{
    [ActionDescriptor("PurchaseOrderLines", "Purchase Order Lines", Description="Query purchase order lines for a creditor and/or order ids")]
    class PurchaseOrderLinesTableQuery : ITableQuery
    {
        /// <summary>
        /// One parsed Return Columns entry: Name becomes the DataTable column name, and Value is
        /// the template applied to each result item.
        /// </summary>
        private class ReturnColumnInfo
        {
            public string Name { get; set; }

            public string Value { get; set; }
        }

        private const string CREDITOR_ID = "CreditorId";
        private const string ORDER_IDS = "OrderIds";
        private const string RETURN_COLUMNS = "ReturnColumns";
        private readonly Connector _connector;

        public PurchaseOrderLinesTableQuery(Connector connector)
        {
            _connector = connector;
        }

        public bool SettingDefinitions(IContext context, ISettings settings_template)
        {
            settings_template.AddTextSetting(CREDITOR_ID, "Creditor Id", "Filter orders using this creditor id.");
            settings_template.AddTextSetting(ORDER_IDS, "Order Ids", "Filter orders using this list of order ids (comma delimited).");
            settings_template.AddBrowseSetting(
                RETURN_COLUMNS,
                "Return Columns",
                "Return these columns",
                ConnectorBrowseButtons.None,
                ConnectorEditModes.None
                );
            settings_template.SettingBrowsing += OnSettingBrowsing;
            return true;
        }

        private void OnSettingBrowsing(object sender, SettingBrowsingEventArgs e)
        {
            try
            {
                var props = typeof(AvailablePurchaseOrderData).GetProperties();
                e.Context.LogDebugMessage("Getting list of properties on type '{0}'", nameof(AvailablePurchaseOrderData));

                // Every public property is offered, sorted alphabetically by name.
                var available_fields = props.Select(p => p.Name)
                    .OrderBy(p => p);

                if(e.Context.FormTools.ShowChooseFromListForm(
                    "Available Columns",
                    "Select columns to return",
                    available_fields,
                    null,
                    true,
                    out IEnumerable<string> selected,
                    null,
                    e.Context.OwnerWindow) == ActionResult.Success)
                {
                    // Entries are "|"-separated, so a separator is added only when columns were
                    // chosen and existing text does not already end in one. Without it the first
                    // new entry would merge into the last old one and fail parsing.
                    if(selected != null && selected.Any() && !string.IsNullOrEmpty(e.NewValue) && !e.NewValue.EndsWith("|"))
                    {
                        e.NewValue += "|";
                    }

                    // Each chosen name becomes a self-named entry, so OrderId turns into
                    // OrderId={OrderId}, the Name=template form that ParseReturnColumns expects.
                    var return_columns = selected.Select(name => name + "={" + name + "}");
                    e.NewValue += string.Join("|", return_columns);
                }
                else
                {
                    e.Cancel = true;
                }
            }
            catch(Exception ex)
            {
                // Errors are only logged here; Cancel is not set on this path.
                e.Context.LogUserErrorMessage("Table query failed - {0}", ex.Message);
            }
        }

        public async Task<TableQueryResult> ExecuteQueryAsync(IContext context, ISettings connection_settings, ISettings query_settings, CancellationToken cancellation_token)
        {
            try
            {
                // get the return column configuration
                var return_columns = ParseReturnColumns(query_settings[RETURN_COLUMNS].Value);

                // Parsing throws on any malformed entry, including an empty setting, which splits
                // into one blank entry. Such exceptions reach the catch below and become an Error
                // result.
                if(return_columns == null || return_columns.Count() == 0)
                {
                    context.LogUserErrorMessage("At least 1 return column is required.");
                    return TableQueryResult.Error("At least 1 return column is required.");
                }

                // get the filter
                var filter_options = new List<string>();

                // Placeholders are resolved first, and the id is inserted unquoted, so 42 gives
                // CreditorId eq 42.
                var creditor_id = context.ReplacePlaceholders(query_settings[CREDITOR_ID].Value);
                if(!string.IsNullOrEmpty(creditor_id))
                {
                    filter_options.Add($"CreditorId eq {creditor_id}");
                }

                // Only empty pieces are dropped and pieces are not trimmed, so "10, 20" keeps a
                // leading space on the second id.
                var order_ids = context.ReplacePlaceholders(query_settings[ORDER_IDS].Value)?
                    .Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                if(order_ids != null && order_ids.Length > 0)
                {
                    var order_ids_filter = order_ids.Select(order_id => $"OrderId eq {order_id}");
                    // The ids are OR-ed inside parentheses so the outer AND applies to the whole
                    // group: creditor 42 with ids 10,20 gives CreditorId eq 42 and (OrderId eq 10
                    // or OrderId eq 20).
                    filter_options.Add($"({string.Join(" or ", order_ids_filter)})");
                }

                // Sorting by order, then by line, keeps each order's lines together in the table;
                // Top and Skip are not set here.
                var query = new ODataQuery
                {
                    OrderBy = "OrderId asc,OrderLineId asc"
                };

                if(filter_options.Any())
                {
                    query.Filter = string.Join(" and ", filter_options);
                }

                // The client is created only after the column setting parses, so a bad setting
                // fails without connecting.
                if(!_connector.CreateApiClient<AccountsPayableOcrClient>(context, connection_settings, out var client))
                {
                    return TableQueryResult.Error("Unable to connect.");
                }

                context.LogDebugMessage("Executing query: {0}", query.Text);

                var response = await client.GetAvailablePurchaseOrdersAsync(
                    query.Filter,
                    query.OrderBy,
                    query.Top,
                    query.Skip,
                    cancellation_token
                    ).ConfigureAwait(false);

                context.LogDebugMessage("Query returned {0} result(s)", response.ResultCount);

                var dt = new DataTable();

                context.LogDebugMessage("Adding columns to DataTable");
                // Columns are added in setting order, and each row's values follow that same order
                // so dt.Rows.Add lines them up.
                return_columns.ForEach(c => dt.Columns.Add(c.Name, typeof(string)));

                // When nothing matches, the table is still returned with its columns and no rows.
                if(response.ResultCount > 0)
                {
                    context.LogDebugMessage("Adding rows to DataTable");
                    foreach(var item in response.Result)
                    {
                        var row_values = return_columns.Select(c => ObjectPlaceholderReplacer.Replace(context, c.Value, item));
                        dt.Rows.Add(row_values.ToArray());
                    }
                }

                return TableQueryResult.Success(dt);
            }
            catch(OperationCanceledException)
            {
                throw;
            }
            catch(Exception ex)
            {
                context.LogUserErrorMessage("Table query failed - {0}", ex.Message);
                return TableQueryResult.Error($"ExecuteQueryAsync Ex: {ex.Message}");
            }
        }

        /// <summary>
        /// Splits the setting on '|' into entries, then each entry on '=' into name and template;
        /// Id={OrderId}|Qty={Quantity} gives columns Id and Qty. An entry without exactly one '='
        /// throws instead of being skipped. This includes a template containing '=' and a blank
        /// entry left by a trailing '|'.
        /// </summary>
        private static List<ReturnColumnInfo> ParseReturnColumns(string input_value)
        {
            var retval = new List<ReturnColumnInfo>();

            var descriptors = input_value.NonNull().Split('|');

            foreach(var descriptor in descriptors)
            {
                var parts = descriptor.Split('=');

                if(parts.Length != 2)
                {
                    throw new Exception("Return column descriptor is formatted incorrectly");
                }
                if(string.IsNullOrEmpty(parts[0]))
                {
                    throw new Exception("Return column name component cannot be blank");
                }
                if(string.IsNullOrEmpty(parts[1]))
                {
                    throw new Exception("Return column value components cannot be blank");
                }

                retval.Add(new ReturnColumnInfo
                {
                    Name = parts[0],
                    Value = parts[1]
                });
            }

            return retval;
        }
    }
}
