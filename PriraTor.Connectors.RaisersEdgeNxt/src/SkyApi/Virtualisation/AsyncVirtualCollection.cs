/*
 * Variant of VirtualCollection that loads the count and pages on thread-pool threads and raises
 * change notifications for binding. Each load sets IsLoading and fetches in the background. It
 * then passes the result back through the given SynchronizationContext, where the cache and Count
 * are updated, IsLoading is cleared and a Reset is raised so bound views re-read. Until a page
 * arrives its slot holds null, so rows show new T() placeholders.
 */
using PriraTor.Connectors.Sdk.Core;
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Threading;

namespace PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Virtualisation
{
    using Shared.Models;

    internal class AsyncVirtualCollection<T> : VirtualCollection<T>, INotifyCollectionChanged, INotifyPropertyChanged
        where T : new()
    {
        private readonly IContextBase _logger;
        private bool _isLoading;

        public AsyncVirtualCollection(FetchAsyncDelegate<T> fetch_callback, int page_size, IContextBase logger, SynchronizationContext synchronization_context) : 
            base(fetch_callback, page_size)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            SynchronizationContext = synchronization_context ?? throw new ArgumentNullException(nameof(synchronization_context));
        }

        public SynchronizationContext SynchronizationContext { get; }
        /// <summary>
        /// Placeholder for rows whose page has not arrived or failed to load; this needs T's
        /// parameterless constructor.
        /// </summary>
        protected override T DefaultItem => new T();

        public event NotifyCollectionChangedEventHandler CollectionChanged;        
        public event PropertyChangedEventHandler PropertyChanged;

        private void OnCollectionChanged(NotifyCollectionChangedAction action)
        {
            CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(action));
        }
        private void OnPropertyChanged(string property_name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property_name));
        }

        public bool IsLoading
        {
            get => _isLoading;
            set
            {
                if (_isLoading != value) {
                    _isLoading = value;
                    OnPropertyChanged(nameof(IsLoading));
                }
            }
        }

        protected override void LoadCount()
        {
            // Setting Count to 0 before queuing moves it off -1, so further reads of Count do not
            // queue another load while this one runs.
            Count = 0;
            IsLoading = true;

            ThreadPool.QueueUserWorkItem(args => LoadCountWork());
        }

        private void LoadCountWork()
        {
            // Stays 0 if the fetch throws or page 0 comes back null, so the view ends up empty
            // instead of raising an error.
            int count = 0;

            try
            {
                PopulatePage(0, FetchPage(0));
                count = GetCountFromPageCache();
            }
            catch (Exception ex)
            {
                _logger.LogException(LogLevel.Error, ex);
            }
            finally
            {
                // Send runs the completion synchronously on the context, so this worker waits
                // until Count and the notifications have been applied.
                SynchronizationContext.Send(args => LoadCountCompleted(count), new object());
            }
        }

        private void LoadCountCompleted(int count)
        {
            Count = count;
            IsLoading = false;
            OnCollectionChanged(NotifyCollectionChangedAction.Reset);
        }



        protected override void LoadPage(int page_index)
        {
            // We'll often need to load at least one entire page of data, so allow the UI to reflect this
            IsLoading = true;
            ThreadPool.QueueUserWorkItem(args => LoadPageWork(page_index));
        }



        private void LoadPageWork(int page_index)
        {
            ApiCollection<T> page = null;

            try
            {
                page = FetchPage(page_index);
            }
            catch (Exception ex)
            {
                _logger.LogException(LogLevel.Error, ex);
            }
            finally
            {
                // A failed fetch still completes with a null page, which clears IsLoading. The
                // slot stays cached as null, so that page is not requested again and keeps showing
                // placeholders.
                SynchronizationContext.Send(args => LoadPageCompleted(page_index, page), new object());
            }
        }

        private void LoadPageCompleted(int page_index, ApiCollection<T> items)
        {
            PopulatePage(page_index, items);

            IsLoading = false;
            OnCollectionChanged(NotifyCollectionChangedAction.Reset);
        }

    }
}
