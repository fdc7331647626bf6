/*
 * Provides lookup windows that search iManage Work users, classes and subclasses through the REST
 * client and list the hits in a grid. Each window derives from SearchWindowBase and fills two of
 * its hooks. OnSearchAsync builds query parameters from the typed text and the MaxSearchResults
 * limit, then awaits the client. SetupColumnBindings adds the grid columns. SubClassesSearchWindow
 * reuses the class window's columns and search flow and changes only the query, passing its
 * ParentClass to the client.
 */
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk;
using PriraTor.Connectors.iManageWork.Library;
using PriraTor.Connectors.iManageWork.Library.Models;
using PriraTor.Connectors.iManageWork.Library.QueryParams;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Controls;
using System.Windows.Data;

namespace PriraTor.Connectors.iManageWork.UI
{
    /// <summary>
    /// A struct, so each assignment copies all six settings; changing a copy leaves the original
    /// untouched.
    /// </summary>
    internal struct SearchFormParameters
    {
        public SearchModes SearchMode { get; set; }
        public string ParentDocumentClassName { get; set; }
        public int CustomAttributeNumber { get; set; }
        public string ParentCustomAttributeAlias { get; set; }
        public string FormTitle { get; set; }
        public bool AutoSearch { get; set; }
    }

    internal class UsersSearchWindow : SearchWindowBase
    {
        public UsersSearchWindow(IContext context, IRestClient client, bool auto_search = false, int max_results = 0)
            : base(context, client, auto_search, max_results)
        {
            Title = "PriraTor - iManage Work User Lookup";
        }

        /// <summary>
        /// The token is checked only after the request returns. A cancelled search therefore still
        /// completes its request, but the result is discarded as an OperationCanceledException and
        /// never reaches the grid. Because of ConfigureAwait(false), the rest of this method may
        /// run off the UI thread, so it touches no controls.
        /// </summary>
        protected override async Task<IEnumerable<object>> OnSearchAsync(string search_text, CancellationToken cancellation_token)
        {
            var result = await SearchUsersAsync(search_text).ConfigureAwait(false);
            cancellation_token.ThrowIfCancellationRequested();

            // IList<User> is returned as IEnumerable<object> through interface covariance.
            return result.Data;
        }

        /// <summary>
        /// Virtual so that a derived window can change the query while keeping the cancellation
        /// handling in OnSearchAsync.
        /// </summary>
        protected virtual Task<ApiResponse<IList<User>>> SearchUsersAsync(string search_text)
        {
            var query_params = new UsersQueryParams
            {
                Query = search_text,
                Limit = MaxSearchResults
            };

            return Client.SearchUsersAsync(query_params);
        }

        /// <summary>
        /// Both columns use a star width of 1, so they split the spare grid width evenly, and
        /// MinWidth stops either from shrinking below a readable size. Binding paths are property
        /// names looked up on each row item at run time; a misspelt name gives an empty cell rather
        /// than an exception.
        /// </summary>
        protected override void SetupColumnBindings(ObservableCollection<DataGridColumn> columns)
        {
            // Add the columns applicable to the user
            columns.Add(new DataGridTextColumn()
            {
                Header = "Name",
                Binding = new Binding("FullName"),
                Width = new DataGridLength(1, DataGridLengthUnitType.Star),
                MinWidth = 100
            });

            columns.Add(new DataGridTextColumn()
            {
                Header = "Id",
                Binding = new Binding("Id"),
                Width = new DataGridLength(1, DataGridLengthUnitType.Star),
                MinWidth = 60
            });
        }
    }

    internal class ClassesSearchWindow : SearchWindowBase
    {
        public ClassesSearchWindow(IContext context, IRestClient client, bool auto_search = false, int max_results = 0)
            : base(context, client, auto_search, max_results)
        {
            Title = "PriraTor - iManage Work Class Lookup";
        }

        protected override async Task<IEnumerable<object>> OnSearchAsync(string search_text, CancellationToken cancellation_token)
        {
            var result = await SearchClassesAsync(search_text).ConfigureAwait(false);
            cancellation_token.ThrowIfCancellationRequested();

            return result.Data;
        }

        protected virtual Task<ApiResponse<IList<Class>>> SearchClassesAsync(string search_text)
        {
            var query_params = new ClassesQueryParams
            {
                Query = search_text,
                Limit = MaxSearchResults
            };

            // The class window and the subclass window differ only in this second argument: an
            // empty string here, and the ParentClass value in SubClassesSearchWindow.
            return Client.SearchClassesAsync(query_params, "");
        }

        protected override void SetupColumnBindings(ObservableCollection<DataGridColumn> columns)
        {
            columns.Add(new DataGridTextColumn()
            {
                Header = "Description",
                Binding = new Binding("Description"),
                Width = new DataGridLength(1, DataGridLengthUnitType.Star),
                MinWidth = 100
            });

            columns.Add(new DataGridTextColumn()
            {
                Header = "Id",
                Binding = new Binding("Id"),
                Width = new DataGridLength(1, DataGridLengthUnitType.Star),
                MinWidth = 60
            });
        }
    }

    internal class SubClassesSearchWindow : ClassesSearchWindow
    {
        /// <summary>
        /// Read on every search, so changing it after construction changes which parent the next
        /// search uses.
        /// </summary>
        public string ParentClass { get; set; }

        public SubClassesSearchWindow(IContext context, IRestClient client, string parent_class, bool auto_search = false, int max_results = 0)
            : base(context, client, auto_search, max_results)
        {
            Title = "PriraTor - iManage Work SubClass Lookup";
            ParentClass = parent_class;
        }

        /// <summary>
        /// Same query and limit as the base method; only the parent argument passed to the client
        /// differs.
        /// </summary>
        protected override Task<ApiResponse<IList<Class>>> SearchClassesAsync(string search_text)
        {
            var query_params = new ClassesQueryParams
            {
                Query = search_text,
                Limit = MaxSearchResults
            };

            return Client.SearchClassesAsync(query_params, ParentClass);
        }
    }
}
