/*
 * An observable list of Graph messages that fills itself from a paged Graph request on a
 * background thread started by the constructor. LoadPages repeatedly awaits LoadPageAsync, which
 * runs the current request and replaces NextRequest with the next page's request. Messages are
 * added until no pages remain, the optional limit is reached, or IsLoading turns false. IsLoading
 * is the shared stop flag, and changes to it are raised through TopPropertyChanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Threading;
using Microsoft.Graph;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Library
{
    /// <summary>
    /// This virtual message collection was designed to download message pages numbers continuously in the background.
    /// Use this virtual collection with data binding to a list box to view all emails for a given folder.
    /// </summary>
    internal class VirtualMessageCollection : ObservableCollection<Message>
    {
        public IBaseRequest NextRequest { get; private set; }

        /// <summary>
        /// Null means no limit; otherwise loading stops once Count reaches this number.
        /// </summary>
        public int? DownloadLimit { get; private set; }		
		
        public event PropertyChangedEventHandler TopPropertyChanged;

        /// <summary>
        /// IsLoading is set before the thread starts so the load loop's first check passes; loading
        /// begins as soon as the object is constructed.
        /// </summary>
        public VirtualMessageCollection(IBaseRequest next_request, int? download_limit = null)
        {
            NextRequest = next_request;
            IsLoading = true;
            DownloadLimit = download_limit;

            var ui_thread = Dispatcher.CurrentDispatcher;
            // Start downloading message (in the background) for the given request
            var thread = new Thread(() => LoadPages(ui_thread));
            thread.Start();
        }

        public void NotifyPropertyChanged([CallerMemberName] string property_name = null)
        {
            if (TopPropertyChanged != null)
                TopPropertyChanged(this, new PropertyChangedEventArgs(property_name));
        }

        private bool _isLoading = false;
        public bool IsLoading
        {
            get { return _isLoading; }
            set
            {
                if (_isLoading != value)
                {
                    _isLoading = value;
                    NotifyPropertyChanged(nameof(IsLoading));
                }
            }
        }

        private void LoadPages(Dispatcher dispatcher)
        {
            try
            {
                while (IsLoading && (DownloadLimit == null || this.Count < DownloadLimit))
                {
                    var page = Task.Run(LoadPageAsync).Result;

                    // Adds the smaller of the page size and the remaining allowance; with no limit
                    // the subtraction is null and is dropped. Example: limit 25, Count 20 and a
                    // page of 10 gives 5.
                    if (new[] { page.Count, DownloadLimit - this.Count }.Where(x => x != null).Min() is int limit)
                    {
						for (int i = 0; i < limit; i++)
						{
							Add(page[i]);
						}						
                    }

                    if (NextRequest == null)
                        break;
                }
            }
            catch { }
            // Reached after the loop ends or after any exception from a page request, which is
            // swallowed, so IsLoading always ends false.
            IsLoading = false;
        }

        private async Task<IList<Message>> LoadPageAsync()
        {
            switch (NextRequest)
            {
                case IMailFolderMessagesCollectionRequest request:
                {
                    var page = await request.GetAsync().ConfigureAwait(false);
                    NextRequest = page.NextPageRequest;
                    return page;
                }
                case IUserMessagesCollectionRequest request:
                {
                    var page = await request.GetAsync().ConfigureAwait(false);
                    NextRequest = page.NextPageRequest;
                    return page;
                }
            }

            // A null or unrecognised request type stops the loop by clearing IsLoading and returns
            // no messages.
            IsLoading = false;
            return new List<Message>();
        }

        // Satisfies IList interface so it can work with XAML data binding
        public new bool IsFixedSize => false;
        public new bool IsReadOnly => true; // Read only to disable editing from UI
        public new object SyncRoot => this;
        public new bool IsSynchronized => false;
    }
}
