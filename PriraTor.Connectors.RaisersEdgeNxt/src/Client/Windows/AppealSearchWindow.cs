/*
 * Lets the user pick a fundraising appeal from a grid. The full appeal list is read page by page
 * through one virtual collection that is created with the window. Each search shows either that
 * collection as it is or a case-insensitive text filter over it. Pages come from
 * FetchAppealListPageAsync, and the grid shows the description and the lookup identifier.
 */
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Fundraising.Models;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Virtualisation;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Common;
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
    internal class AppealSearchWindow : SearchWindowBase<Appeal>
    {
        /// <summary>
        /// Built once and shared by every search, so filtered results enumerate this same
        /// collection rather than sending the search text to the API.
        /// </summary>
        private readonly VirtualCollection<Appeal> _collection;

        public AppealSearchWindow(IContext context, ApiClientFactory client_factory) : base(context, client_factory)
        {
            _collection = new AsyncVirtualCollection<Appeal>(FetchAppealListPageAsync, 500, Context, SynchronizationContext);
        }

        protected override async Task<IEnumerable<Appeal>> SearchAsync(string search_text, CancellationToken cancellation_token)
        {
            // The filter is deferred LINQ, so it runs, and pulls appeal pages through the
            // collection, only when the returned sequence is enumerated.
            return string.IsNullOrEmpty(search_text) ? _collection : _collection.Where(item => FilterPredicate(search_text, item));
        }

        /// <summary>
        /// Each page request opens its own fundraising client and disposes of it once the awaited
        /// call returns; ConfigureAwait(false) keeps the continuation off the captured context.
        /// </summary>
        private async Task<SkyApi.Shared.Models.ApiCollection<Appeal>> FetchAppealListPageAsync(int offset, int limit)
        {
            using (var client = ClientFactory.CreateFundraisingClient())
            {
                return await client.AppeallistAsync(limit: limit, offset: offset).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Example: the search text "sp" is found at index 0 of the description "Spring Appeal", so
        /// the first test is true and the other two fields are not checked.
        /// </summary>
        private bool FilterPredicate(string search_text, Appeal item)
        {
            // A row matches if the search text appears, ignoring case, in the description,
            // the lookup identifier or the Id. Null fields count as empty text.
            return item.Description.NonNull().IndexOf(search_text, StringComparison.CurrentCultureIgnoreCase) > -1 || item.LookupId.NonNull().IndexOf(search_text, StringComparison.CurrentCultureIgnoreCase) > -1 || item.Id.NonNull().IndexOf(search_text, StringComparison.CurrentCultureIgnoreCase) > -1;
        }

        protected override void SetupColumnBindings(ObservableCollection<DataGridColumn> columns)
        {
            columns.Add(new DataGridTextColumn
            {
                Header = "Description",
                Binding = new Binding(nameof(Appeal.Description)),
                Width = new DataGridLength(1, DataGridLengthUnitType.Star),
                MinWidth = 100
            });
            // The column headed "Id" shows LookupId, not Id, and both columns share the spare
            // width equally.
            columns.Add(new DataGridTextColumn
            {
                Header = "Id",
                Binding = new Binding(nameof(Appeal.LookupId)),
                Width = new DataGridLength(1, DataGridLengthUnitType.Star),
                MinWidth = 60
            });
        }
    }
}
