/*
 * Campaign picker window. Its rows come from an AsyncVirtualCollection that calls
 * FetchCampaignListPageAsync with an offset and a limit to load campaign pages from the
 * fundraising API. SearchAsync hands the base window either the whole collection or a filtered
 * view of it. SetupColumnBindings defines the grid's two columns.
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
    internal class CampaignSearchWindow : SearchWindowBase<Campaign>
    {
        private readonly VirtualCollection<Campaign> _collection;

        public CampaignSearchWindow(IContext context, ApiClientFactory client_factory) : base(context, client_factory)
        {
            // Passes the page fetch delegate together with the base window's
            // SynchronizationContext and the context.
            _collection = new AsyncVirtualCollection<Campaign>(FetchCampaignListPageAsync, 500, context, SynchronizationContext);
        }

        /// <summary>
        /// Contains no await, so it completes synchronously. Where is deferred, so FilterPredicate
        /// runs only as the caller enumerates the result.
        /// </summary>
        protected async override Task<IEnumerable<Campaign>> SearchAsync(string search_text, CancellationToken cancellation_token)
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
        /// A fresh client is made for each page and disposed only after the awaited call returns.
        /// ConfigureAwait(false) lets the continuation run off the UI thread. The four leading
        /// arguments are passed as null.
        /// </summary>
        private async Task<ApiCollection<Campaign>> FetchCampaignListPageAsync(int offset, int limit)
        {
            using (FundraisingClient client = ClientFactory.CreateFundraisingClient())
            {
                return await client.CampaignlistAsync(null, null, null, null, limit, offset).ConfigureAwait(false);
            }
        }

        private bool FilterPredicate(string search_text, Campaign item)
        {
            // Matches if the text occurs anywhere in Description, LookupId or Id, ignoring case
            // under the current culture.
            return (item.Description.NonNull().IndexOf(search_text, StringComparison.CurrentCultureIgnoreCase) > -1) ||
                    (item.LookupId.NonNull().IndexOf(search_text, StringComparison.CurrentCultureIgnoreCase) > -1) ||
                    (item.Id.NonNull().IndexOf(search_text, StringComparison.CurrentCultureIgnoreCase) > -1);
        }

        protected override void SetupColumnBindings(ObservableCollection<DataGridColumn> columns)
        {
            // Star width 1 on both columns splits the grid width evenly between them.
            columns.Add(new DataGridTextColumn { Header = "Description", Binding = new Binding(nameof(Campaign.Description)), Width = new DataGridLength(1, DataGridLengthUnitType.Star), MinWidth = 100 });
            // Headed "Id" but bound to LookupId, which FilterPredicate also searches.
            columns.Add(new DataGridTextColumn { Header = "Id", Binding = new Binding(nameof(Campaign.LookupId)), Width = new DataGridLength(1, DataGridLengthUnitType.Star), MinWidth = 60 });
        }
    }
}
