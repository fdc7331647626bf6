/*
 * Implements a lookup dialog that searches one iManage Work custom attribute list by text and
 * shows the matches in Id and Description columns. The base search window calls OnSearchAsync with
 * the typed text. SearchCustomsAsync builds query parameters from that text, the parent alias and
 * the result limit, then sends them through the REST client. The returned Data fills the grid
 * through the columns set up in SetupColumnBindings.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using PriraTor.Connectors.iManageWork.Library;
using PriraTor.Connectors.iManageWork.Library.Models;
using PriraTor.Connectors.iManageWork.Library.QueryParams;
using PriraTor.Connectors.Sdk.Client;

namespace PriraTor.Connectors.iManageWork.UI
{
    internal class CustomsSearchWindow : SearchWindowBase
    {
        /// <summary>
        /// The attribute number sent with every search; the constructor sets it from custom_number.
        /// </summary>
        public int CustomNumber { get; set; }
        public string ParentCustomAlias { get; set; }

        /// <summary>
        /// When parent_custom_alias is left out it defaults to an empty string, and that empty
        /// alias is what the searches pass on.
        /// </summary>
        public CustomsSearchWindow(IContext context, IRestClient client, int custom_number, string parent_custom_alias = "", bool auto_search = false, int max_results = 0) 
            : base(context, client, auto_search, max_results)
        {
            Title = "PriraTor - iManage Work Custom Attribute Lookup";
            CustomNumber = custom_number;
            ParentCustomAlias = parent_custom_alias;
        }

        /// <summary>
        /// The token is not passed on, but a result that arrives after cancellation is dropped; only
        /// Data is returned to the base window.
        /// </summary>
        protected override async Task<IEnumerable<object>> OnSearchAsync(string search_text, CancellationToken cancellation_token)
        {
            var response = await SearchCustomsAsync(search_text).ConfigureAwait(false);
            cancellation_token.ThrowIfCancellationRequested();
            return response.Data;
        }

        protected Task<ApiResponse<IList<Custom>>> SearchCustomsAsync(string search_text)
        {
            var query_params = new CustomsQueryParams
            {
                Query = search_text,
                ParentAlias = ParentCustomAlias,
                Limit = MaxSearchResults
            };

            // The parent alias goes out twice, once inside the query parameters and once as a
            // separate argument to the client call.
            return Client.SearchCustomAttributesAsync(CustomNumber, query_params, ParentCustomAlias);
        }

        protected override void SetupColumnBindings(System.Collections.ObjectModel.ObservableCollection<DataGridColumn> columns)
        {
            // Both columns have a star width of 1, so they share free space equally, and each
            // stays above its own minimum width.
            columns.Add(new DataGridTextColumn
            {
                Header = "Id",
                Binding = new Binding("Id"),
                Width = new DataGridLength(1, DataGridLengthUnitType.Star),
                MinWidth = 100
            });
            columns.Add(new DataGridTextColumn
            {
                Header = "Description",
                Binding = new Binding("Description"),
                Width = new DataGridLength(1, DataGridLengthUnitType.Star),
                MinWidth = 60
            });
        }
    }
}
