/*
 * Provides a folder lookup dialog that searches iManage Work folders by name, optionally under a
 * given root folder, and shows the matches in Name and Id columns. OnSearchAsync receives the text
 * and a token from the base window. SearchFoldersAsync builds a name query limited to
 * MaxSearchResults and passes it, together with the root folder, to the REST client. The response
 * Data becomes the grid rows.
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
    internal class FoldersSearchWindow : SearchWindowBase
    {
        /// <summary>
        /// The root folder to search under, set at construction; its default is an empty string,
        /// which is passed to the client as is.
        /// </summary>
        private string _rootFolder { get; set; }

        public FoldersSearchWindow(IContext context, IRestClient client, bool auto_search = false, int max_results = 0, string root_folder = "")
            : base(context, client, auto_search, max_results)
        {
            Title = "PriraTor - iManage Work Folder Lookup";
            _rootFolder = root_folder;
        }

        /// <summary>
        /// The token is not passed to the request, but a result that arrives after cancellation is
        /// dropped; only the response Data is handed back.
        /// </summary>
        protected override async Task<IEnumerable<object>> OnSearchAsync(string search_text, CancellationToken cancellation_token)
        {
            // There is no cancellation check before the request, so the search is sent even if
            // cancellation was already requested.
            var response = await SearchFoldersAsync(search_text).ConfigureAwait(false);
            cancellation_token.ThrowIfCancellationRequested();
            return response.Data;
        }

        protected virtual Task<ApiResponse<IList<Folder>>> SearchFoldersAsync(string search_text)
        {
            var query_params = new FoldersQueryParams
            {
                Name = search_text,
                Limit = MaxSearchResults
            };

            return Client.SearchFoldersAsync(query_params, _rootFolder);
        }

        protected override void SetupColumnBindings(System.Collections.ObjectModel.ObservableCollection<DataGridColumn> columns)
        {
            columns.Add(new DataGridTextColumn
            {
                Header = "Name",
                Binding = new Binding("Name"),
                Width = new DataGridLength(1, DataGridLengthUnitType.Star),
                MinWidth = 100
            });
            columns.Add(new DataGridTextColumn
            {
                Header = "Id",
                Binding = new Binding("Id"),
                Width = new DataGridLength(1, DataGridLengthUnitType.Star),
                MinWidth = 60
            });
        }
    }
}
