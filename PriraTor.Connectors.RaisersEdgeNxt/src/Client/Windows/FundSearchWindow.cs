/*
 * Fund picker window, built the same way as the campaign one. An AsyncVirtualCollection pulls fund
 * pages through FetchFundListPageAsync using an offset and a limit. SearchAsync returns the full
 * collection for empty text or a lazily filtered view otherwise. The grid shows Description and
 * LookupId.
 */
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Fundraising;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Fundraising.Models;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Shared.Models;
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
using PriraTor.Connectors.Sdk.Common;

namespace PriraTor.Connectors.RaisersEdgeNxt.Client.Windows
{
    internal class FundSearchWindow : SearchWindowBase<Fund>
    {
        private readonly VirtualCollection<Fund> _collection;

        public FundSearchWindow(IContext context, ApiClientFactory client_factory) : base(context, client_factory)
        {
            // Gets the window's SynchronizationContext from the base class, alongside the fetch
            // delegate.
            _collection = new AsyncVirtualCollection<Fund>(FetchFundListPageAsync, 500, context, SynchronizationContext);
        }

        /// <summary>
        /// Runs synchronously despite being async. The filtered sequence is evaluated only when
        /// enumerated, so each enumeration applies FilterPredicate again.
        /// </summary>
        protected async override Task<IEnumerable<Fund>> SearchAsync(string search_text, CancellationToken cancellation_token)
        {
            if (!string.IsNullOrEmpty(search_text))
            {
                return _collection.Where(item => FilterPredicate(search_text, item));
            }
            else
            {
                return _collection;
            }
        }

        /// <summary>
        /// The client is disposed after each page request completes. ConfigureAwait(false) avoids
        /// resuming on the UI context. Null is passed for the four leading arguments.
        /// </summary>
        private async Task<ApiCollection<Fund>> FetchFundListPageAsync(int offset, int limit)
        {
            using (FundraisingClient client = ClientFactory.CreateFundraisingClient())
            {
                return await client.FundlistAsync(null, null, null, null, limit, offset).ConfigureAwait(false);
            }
        }

        private bool FilterPredicate(string search_text, Fund item)
        {
            // A hit is a case-insensitive, current-culture substring match in Description, LookupId
            // or Id.
            return (item.Description.NonNull().IndexOf(search_text, StringComparison.CurrentCultureIgnoreCase) > -1) ||
                    (item.LookupId.NonNull().IndexOf(search_text, StringComparison.CurrentCultureIgnoreCase) > -1) ||
                    (item.Id.NonNull().IndexOf(search_text, StringComparison.CurrentCultureIgnoreCase) > -1);
        }

        protected override void SetupColumnBindings(ObservableCollection<DataGridColumn> columns)
        {
            columns.Add(new DataGridTextColumn { Header = "Description", Binding = new Binding(nameof(Fund.Description)), Width = new DataGridLength(1, DataGridLengthUnitType.Star), MinWidth = 100 });
            // Headed "Id" but bound to LookupId; FilterPredicate searches both LookupId and Id.
            columns.Add(new DataGridTextColumn { Header = "Id", Binding = new Binding(nameof(Fund.LookupId)), Width = new DataGridLength(1, DataGridLengthUnitType.Star), MinWidth = 60 });
        }
    }

}
