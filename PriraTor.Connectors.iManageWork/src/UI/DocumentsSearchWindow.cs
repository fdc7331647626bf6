/*
 * Provides a document lookup dialog that searches iManage Work documents by name and lists them in
 * Name and Id columns. The base search window passes the typed text and a cancellation token to
 * OnSearchAsync. That method sends a name query capped at MaxSearchResults through the REST client
 * and hands back the response Data. SearchDocumentsAsync is virtual, so a subclass can change how
 * the request is made while keeping the cancellation checks and the columns.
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
    internal class DocumentsSearchWindow : SearchWindowBase
    {
        public DocumentsSearchWindow(IContext context, IRestClient client, bool auto_search = false, int max_results = 0) 
            : base(context, client, auto_search, max_results)
        {
            Title = "PriraTor - iManage Work Document Lookup";
        }

        /// <summary>
        /// The cancellation token is not passed to the request, so a running request still completes,
        /// but its result is dropped once cancellation is requested; only Data is returned, so a null
        /// Data reaches the base window as is.
        /// </summary>
        protected override async Task<IEnumerable<object>> OnSearchAsync(string search_text, CancellationToken cancellation_token)
        {
            // Checked before the request as well, so a search that is already cancelled never
            // reaches the client.
            cancellation_token.ThrowIfCancellationRequested();
            var response = await SearchDocumentsAsync(search_text).ConfigureAwait(false);
            cancellation_token.ThrowIfCancellationRequested();
            return response.Data;
        }

        protected virtual Task<ApiResponse<IList<Document>>> SearchDocumentsAsync(string search_text)
        {
            // The typed text is matched against the document name only, and Limit carries the base
            // window's result cap.
            var query_params = new DocumentsQueryParams
            {
                Name = search_text,
                Limit = MaxSearchResults
            };

            return Client.SearchDocumentsAsync(query_params);
        }

        protected override void SetupColumnBindings(System.Collections.ObjectModel.ObservableCollection<DataGridColumn> columns)
        {
            // The Name column is added first, so it appears to the left of Id.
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
