/*
 * Searches constituents on the server by the entered text and shows their name, email, lookup
 * identifier and address. Each search builds a new virtual collection bound to that text and
 * token, and the collection asks SearchConstituentsAsync for each page by offset and limit as the
 * grid needs it.
 */
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Constituent;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Constituent.Models;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Virtualisation;
using PriraTor.Connectors.Sdk.Client;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Controls;
using System.Windows.Data;

namespace PriraTor.Connectors.RaisersEdgeNxt.Client.Windows
{
    internal class ConstituentSearchWindow : SearchWindowBase<SearchResult>
    {
        public ConstituentSearchWindow(IContext context, ApiClientFactory client_factory) : base(context, client_factory)
        {
        }

        protected override async Task<IEnumerable<SearchResult>> SearchAsync(string search_text, CancellationToken cancellation_token)
        {
            // The lambda captures this search's text and token, so later page requests keep using
            // them even after the box is edited; a new search replaces the whole collection.
            return new AsyncVirtualCollection<SearchResult>((offset, limit) => SearchConstituentsAsync(search_text, offset, limit, cancellation_token), 100, Context, SynchronizationContext);
        }

        /// <summary>
        /// Each page opens and disposes of its own constituent client. The call runs on the thread
        /// pool with the token, so a search that is cancelled before the task starts ends in
        /// OperationCanceledException without calling the API.
        /// </summary>
        private async Task<SkyApi.Shared.Models.ApiCollection<SearchResult>> SearchConstituentsAsync(string search_text, int offset, int limit, CancellationToken cancellation_token)
        {
            using (var constituent_client = ClientFactory.CreateConstituentClient())
            {
                return await Task.Run(() => constituent_client.ConstituentSearchAsync(search_text, false, limit: limit, offset: offset, cancellationToken: cancellation_token), cancellation_token).ConfigureAwait(false);
            }
        }

        protected override void SetupColumnBindings(ObservableCollection<DataGridColumn> columns)
        {
            columns.Add(new DataGridTextColumn
            {
                Header = "Name",
                Binding = new Binding(nameof(SearchResult.Name)),
                Width = new DataGridLength(1, DataGridLengthUnitType.Star),
                MinWidth = 100
            });
            columns.Add(new DataGridTextColumn
            {
                Header = "Email",
                Binding = new Binding(nameof(SearchResult.Email)),
                Width = new DataGridLength(1, DataGridLengthUnitType.Star),
                MinWidth = 100
            });
            // Lookup ID is sized to its content, while the other three columns split the remaining
            // width equally.
            columns.Add(new DataGridTextColumn
            {
                Header = "Lookup ID",
                Binding = new Binding(nameof(SearchResult.LookupId)),
                Width = new DataGridLength(1, DataGridLengthUnitType.Auto),
                MinWidth = 60
            });
            columns.Add(new DataGridTextColumn
            {
                Header = "Address",
                Binding = new Binding(nameof(SearchResult.Address)),
                Width = new DataGridLength(1, DataGridLengthUnitType.Star),
                MinWidth = 100
            });
        }
    }
}
