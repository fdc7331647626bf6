/*
 * Drives a WPF dialog for picking email messages from an Outlook mailbox folder, going through
 * IOutlookClient for mailbox, message and attachment calls. The constructor builds the view model,
 * subscribes to its property and collection events, applies any saved sort, column-width and
 * splitter settings, then queues loading of the root folder. Messages are fetched page by page on
 * a background task, and each page is handed to the dispatcher to be filtered and appended to
 * VM.CurrentItems. Each item's Selected property feeds VM.SelectedItems and VM.SelectedCount, and
 * that count enables the OK command. OK and Cancel write the layout back to the settings, set
 * SelectedItems and close the dialog.
 */
using PriraTor.Connectors.Microsoft.Office365.Outlook.Common;
using PriraTor.Connectors.Microsoft.Office365.Outlook.Library;
using PriraTor.Connectors.Microsoft.Office365.Outlook.UI.SelectEmails.Common;
using PriraTor.Connectors.Microsoft.Office365.Outlook.UI.SelectEmails.ViewModels;
using PriraTor.Connectors.Microsoft.Office365.Outlook.Utils.Common;
using PriraTor.Connectors.Sdk.Common;
using Microsoft.Graph;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Data;
using PriraTor.UI.Wpf.Framework;

using PresenterBase = PriraTor.Connectors.Sdk.UI.Shared.Common.Presenters.PresenterBase;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.UI.SelectEmails.Presenters
{
    public class SelectEmailsWindowPresenter : PresenterBase
    {
        // Fields

        private bool _sortDirectionSyncFlag;

        /// <summary>
        /// Cancellation source for the running fetch. BeginFetchMessages replaces it, and
        /// StopCommandDelegate cancels and disposes it.
        /// </summary>
        private CancellationTokenSource _fetchMessagesCts;
        /// <summary>
        /// Background task of the running fetch. StopCommandDelegate waits on it before disposing
        /// it.
        /// </summary>
        private Task _fetchMessagesTask;

        // Properties

        public List<MessageGridItemViewModel> SelectedItems { get; set; }

        /// <summary>
        /// Null when the window was built through the single-parameter constructor, as are
        /// DownloadOptions and WindowSettings.
        /// </summary>
        public IOutlookClient Client { get; }
        public EmailDownloadOptions DownloadOptions { get; }
        public SelectEmailsSettings WindowSettings { get; }

        public SelectEmailsWindowViewModel VM { get; }

        // Constructors

        public SelectEmailsWindowPresenter() : this(new Views.SelectEmailsWindow()) {}

        /// <summary>
        /// Creates its own SelectEmailsWindow as the view.
        /// </summary>
        public SelectEmailsWindowPresenter(IOutlookClient client, EmailDownloadOptions download_options, SelectEmailsSettings window_settings = null) : this(new Views.SelectEmailsWindow(), client, download_options, window_settings) {}

        /// <summary>
        /// The chained this(parent) call runs first, so VM and its event handlers exist before any
        /// saved settings are applied here.
        /// </summary>
        public SelectEmailsWindowPresenter(Window parent, IOutlookClient client, EmailDownloadOptions download_options, SelectEmailsSettings window_settings = null) : this(parent)
        {
            Client = client;
            DownloadOptions = download_options;
            WindowSettings = window_settings;
            
            if (WindowSettings != null)
            {
                var sort_direction = WindowSettings.SortAscending ? ListSortDirection.Ascending : ListSortDirection.Descending;
                // With no saved sort column, only the Active flags on the menu options are synced
                // to the view model's current sort description.
                if (WindowSettings.SortOption != SortTypes.None)
                {
                    VM.CurrentSortDescription = new SortDescription(CustomSortConverter.SortTypetoHeader(WindowSettings.SortOption), sort_direction);
                }
                else
                {
                    UpdateSortOption();
                }
                
                // Saved widths are applied in order and extra entries are ignored. For example,
                // five saved widths and four columns fill the first four columns.
                if (WindowSettings.ColumnWidths?.Any() == true)
                {
                    int index = 0;
                    foreach( int width in WindowSettings.ColumnWidths )
                    {
                        if (index >= VM.ColumnWidths.Count)
                        {
                            break;
                        }
                        VM.ColumnWidths[index] = new System.Windows.Controls.DataGridLength(width, System.Windows.Controls.DataGridLengthUnitType.Pixel);
                        index++;
                    }
                }

                // The saved splitter distance becomes the pixel height of the selector row.
                VM.SelectorHeight = new GridLength(WindowSettings.SplitterDistance, GridUnitType.Pixel);
            }

            // The root folder loads after construction returns, through the dispatcher.
            // PresenterCall routes any failure to ExceptionHandler.
            View.Dispatcher.InvokeAsync(PresenterCall(GotoRootFolder));
        }

        public SelectEmailsWindowPresenter(Window parent)
        {
            this.AttachView(parent);
            // Creates the view model and its commands. No data is loaded on this path.
            VM = new SelectEmailsWindowViewModel()
                 {
                     WindowTitle = "Select Emails Window",

                     CancelCommand         = new DelegateCommand(PresenterCall(CancelCommandDelegate)),
                     DeleteCommand         = new AsyncDelegateCommand<MessageGridItemViewModel>(PresenterCall<MessageGridItemViewModel>(DeleteCommandDelegate)),
                     FilterCommand         = new DelegateCommand(PresenterCall(FilterCommandDelegate)),
                     OkCommand             = new DelegateCommand(PresenterCall(OkCommandDelegate), OkPermittedDelegate),
                     RefreshCommand        = new AsyncDelegateCommand(PresenterCall(RefreshCommandDelegate)),
                     SelectAllCommand      = new DelegateCommand(PresenterCall(SelectAllCommandDelegate)),
                     SelectCommand         = new DelegateCommand<MessageGridItemViewModel>(PresenterCall<MessageGridItemViewModel>(SelectCommandDelegate)),
                     SortSelectCommand     = new DelegateCommand(PresenterCall(SortSelectCommandDelegate)),
                     SortDirectionSelectCommand = new DelegateCommand(PresenterCall(SortDirectionSelectCommandDelegate)),
                     StopCommand           = new DelegateCommand(PresenterCall(StopCommandDelegate)),
                     SortDirections        = Enum.GetValues(typeof(ListSortDirection))
                                                 .Cast<ListSortDirection>()
                                                 .Select(x => new ViewerOptionSortDirectionViewModel(x)
                                                              {
                                                                  SetOptionCommand = new DelegateCommand(() =>
                                                                                                         {
                                                                                                             // SortDescription is a struct, so a copy is changed
                                                                                                             // and assigned back as a whole. That assignment is
                                                                                                             // what triggers the CurrentSortDescription case in
                                                                                                             // VM_PropertyChanged.
                                                                                                             var value = VM.CurrentSortDescription;
                                                                                                             value.Direction = x;
                                                                                                             VM.CurrentSortDescription = value;
                                                                                                         })
                                                              })
                                                 .ToList(),
                     SortOptions           = Enum.GetValues(typeof(SortTypes))
                                                 .Cast<SortTypes>()
                                                 .Select(x => new ViewerOptionSortViewModel(x)
                                                              {
                                                                  SetOptionCommand = new DelegateCommand(() =>
                                                                                                         {
                                                                                                             var value = VM.CurrentSortDescription;
                                                                                                             value.PropertyName = CustomSortConverter.SortTypetoHeader(x);
                                                                                                             VM.CurrentSortDescription = value;
                                                                                                         })
                                                              })
                                                 .ToList()
                 };

            // Sorting goes through VM.ItemSorter on the default view of CurrentItems. The grid
            // binds to this view, so filters set by FilterRequest act on it and not on the
            // underlying list.
            VM.SortedItems = (ListCollectionView)CollectionViewSource.GetDefaultView(VM.CurrentItems);
            VM.SortedItems.CustomSort = VM.ItemSorter;

            VM.PropertyChanged += VM_PropertyChanged;
            VM.CurrentItems.CollectionChanged += VM_CurrentItems_Changed;
            VM.SelectedItems.CollectionChanged += VM_SelectedItems_Changed;
            VM.SortDescriptions.CollectionChanged += VM_SortDescriptions_Changed;
        }

        // VM Event Handlers

        private void VM_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Handles both the window view model and every MessageGridItemViewModel, which
            // AppendMessages subscribes here. The cases are told apart by property name only.
            switch (e.PropertyName)
            {
                case nameof(VM.CurrentFolder):
                    // A nonzero download limit wins over the folder size. For example, a limit of
                    // 100 gives 100 even for a folder of 5000, while a limit of 0 with
                    // TotalItemCount 250 gives 250.
                    int total_count = DownloadOptions?.DownloadCountLimit ?? 0;
                    if (total_count == 0)
                    {
                        total_count = VM.CurrentFolder?.DataSource?.TotalItemCount ?? 0;
                    }
                    VM.TotalCount = total_count;
                    break;
                case nameof(VM.LoadedCount):
                    // Only ever turns loading off. For example, with TotalCount 100 the 100th
                    // added item clears IsLoading, while items added when IsLoading is already
                    // false keep it false.
                    VM.IsLoading = VM.IsLoading && VM.LoadedCount < VM.TotalCount;
                    break;
                case nameof(VM.IsLoading):
                    // Busy state changes are queued on the dispatcher and not applied inline.
                    if (VM.IsLoading)
                    {
                        View.Dispatcher.InvokeAsync(SetBusy);
                    }
                    else
                    {
                        View.Dispatcher.InvokeAsync(SetNormal);
                    }

                    break;
                case nameof(VM.SelectedCount):
                    VM.SubmitPermitted = VM.SelectedCount > 0;
                    break;
                case nameof(VM.CurrentSortDescription):
                    // Syncs the menu check marks, persists the new sort to the window settings,
                    // then mirrors it into SortDescriptions. The mirroring is skipped when the
                    // change itself came from SortDescriptions.
                    UpdateSortOption();
                    if (WindowSettings != null)
                    {
                        WindowSettings.SortOption = CustomSortConverter.ParseHeaderSort(VM.CurrentSortDescription.PropertyName);
                        WindowSettings.SortAscending = VM.CurrentSortDescription.Direction == ListSortDirection.Ascending;
                    }
                    // Exceptions raised while replacing the sort descriptions are swallowed, so a
                    // failed sort update never reaches ExceptionHandler.
                    try
                    {
                        if (!_sortDirectionSyncFlag)
                        {
                            VM.SortDescriptions.Clear();
                            VM.SortDescriptions.Add(VM.CurrentSortDescription);
                        }
                    }
                    catch { }

                    break;
                case nameof(VM.SelectedItem):
                    // The preview shows the body content of the highlighted message, or null when
                    // nothing is highlighted or the message has no body.
                    VM.PreviewContent = VM.SelectedItem?.DataSource?.Body?.Content;
                    break;
                case nameof(VM.SubmitPermitted):
                    (VM.OkCommand as DelegateCommand)?.RaiseCanExecuteChanged();
                    break;
                // Raised by a message item. Ticking adds the item to VM.SelectedItems and
                // unticking removes it, which in turn updates SelectedCount.
                case nameof(MessageGridItemViewModel.Selected):
                    var sender_message = sender as MessageGridItemViewModel;
                    if (sender_message.Selected)
                    {
                        VM.SelectedItems.Add(sender_message);
                    }
                    else
                    {
                        VM.SelectedItems.Remove(sender_message);
                    }
                    break;
            }
        }

        /// <summary>
        /// Keeps SelectedCount in step with SelectedItems, one step per Add or Remove event. A
        /// Reset, as from Clear, sets it to zero.
        /// </summary>
        private void VM_SelectedItems_Changed(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    VM.SelectedCount++;
                    break;
                case NotifyCollectionChangedAction.Remove:
                    VM.SelectedCount--;
                    break;
                case NotifyCollectionChangedAction.Reset:
                    VM.SelectedCount = 0;
                    break;
            }
        }

        /// <summary>
        /// Keeps LoadedCount in step with CurrentItems the same way. The sorted view refresh is
        /// queued so that new items are placed by the custom sorter.
        /// </summary>
        private void VM_CurrentItems_Changed(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    VM.LoadedCount++;
                    break;
                case NotifyCollectionChangedAction.Remove:
                    VM.LoadedCount--;
                    break;
                case NotifyCollectionChangedAction.Reset:
                    VM.LoadedCount = 0;
                    break;
            }

            View.Dispatcher.InvokeAsync(VM.SortedItems.Refresh);
        }

        private void VM_SortDescriptions_Changed(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Runs when a sort description is added, for example by the grid when a column header
            // is clicked. The first new entry becomes CurrentSortDescription while the sync flag
            // is up.
            if (e.Action == NotifyCollectionChangedAction.Add && e.NewItems.Count > 0)
            {
                _sortDirectionSyncFlag = true;
                VM.CurrentSortDescription = e.NewItems.Cast<SortDescription>().First();
                _sortDirectionSyncFlag = false;
            }
        }

        // Presenter Calls

        private Action PresenterCall(Action func)
        {
            // Wraps a command body so that exceptions reach ExceptionHandler and never escape the
            // command. An AggregateException is flattened and only its first inner exception is
            // reported.
            return () =>
                   {
                       try
                       {
                           func();
                       }
                       catch (AggregateException aggregate_ex)
                       {
                           ExceptionHandler(aggregate_ex.Flatten().InnerException);
                       }
                       catch (Exception ex)
                       {
                           ExceptionHandler(ex);
                       }
                   };
        }

        private Action<T> PresenterCall<T>(Action<T> func)
        {
            // Same wrapping for commands that take a parameter.
            return arg =>
                   {
                       try
                       {
                           func(arg);
                       }
                       catch (AggregateException aggregate_ex)
                       {
                           ExceptionHandler(aggregate_ex.Flatten().InnerException);
                       }
                       catch (Exception ex)
                       {
                           ExceptionHandler(ex);
                       }
                   };
        }

        private Func<Task> PresenterCall(Func<Task> func)
        {
            // Async form. Awaiting the inner task means faults of the returned task are caught as
            // well as synchronous throws.
            return async () =>
                   {
                       try
                       {
                           await func();
                       }
                       catch (AggregateException aggregate_ex)
                       {
                           ExceptionHandler(aggregate_ex.Flatten().InnerException);
                       }
                       catch (Exception ex)
                       {
                           ExceptionHandler(ex);
                       }
                   };
        }

        private Func<T, Task> PresenterCall<T>(Func<T, Task> func)
        {
            // Async form for commands that take a parameter, such as DeleteCommand.
            return async arg =>
                   {
                       try
                       {
                           await func(arg);
                       }
                       catch (AggregateException aggregate_ex)
                       {
                           ExceptionHandler(aggregate_ex.Flatten().InnerException);
                       }
                       catch (Exception ex)
                       {
                           ExceptionHandler(ex);
                       }
                   };
        }

        // View Event Handlers

        public void CancelCommandDelegate()
        {
            // While loading, Cancel only stops the fetch. A second Cancel closes the dialog with
            // SelectedItems set to null.
            if (VM.IsLoading)
            {
                StopCommandDelegate();
            }
            else
            {
                UpdateWindowSettings();
                SelectedItems = null;
                View.DialogResult = false;
            }
        }

        public async Task DeleteCommandDelegate(MessageGridItemViewModel item)
        {
            // Only Yes deletes. No and Cancel leave the message untouched.
            if (MessageBox.Show("Are you sure you want to delete this email?", "Deletion confirmation", MessageBoxButton.YesNoCancel, MessageBoxImage.Warning) == MessageBoxResult.Yes)
            {
                // On success the whole folder is reloaded, so the list reflects the deletion.
                var result = await Client.DeleteMessageAsync(item.DataSource.Id);
                if (result.Success)
                {
                    await RefreshCommandDelegate();
                }
                else
                {
                    MessageBox.Show(result.ErrorMessage, "Deletion Error", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
        }

        public void OkCommandDelegate()
        {
            // When nothing is ticked, the highlighted row is returned as the single choice.
            var selected_items = VM.SelectedItems.ToList();
            if(!selected_items.Any())
            {
                selected_items.Add(VM.SelectedItem);
            }

            UpdateWindowSettings();
            SelectedItems = selected_items;
            View.DialogResult = true;
        }

        public bool OkPermittedDelegate()
        {
            return VM.SubmitPermitted;
        }

        public async Task RefreshCommandDelegate()
        {
            // Reloads the current folder by its id, so the folder's counts are fresh. Replacing
            // CurrentFolder also recomputes TotalCount.
            var folder = await Client.GetMailboxAsync(VM.CurrentFolder?.DataSource?.Id, DownloadOptions.Mailbox.UserId);
            if (!folder.Success)
            {
                // The throw is shown to the user by the PresenterCall wrapper.
                throw new Exception(folder.ErrorMessage);
            }

            VM.CurrentFolder = new MailFolderViewModel(folder.Value, DownloadOptions.Mailbox.UserId);
            BeginFetchMessages(VM.CurrentFolder);
        }

        public void StopCommandDelegate()
        {
            try
            {
                // Cancels first, so the fetch loop and its queued appends see the token, then
                // blocks until the task finishes before disposing both.
                if (_fetchMessagesCts != null && !_fetchMessagesCts.IsCancellationRequested)
                {
                    try
                    {
                        _fetchMessagesCts.Cancel();
                    }
                    catch (ObjectDisposedException) {}
                }

                if (_fetchMessagesTask != null && !_fetchMessagesTask.IsCompleted)
                {
                    try
                    {
                        // A cancelled or faulted task makes Wait throw an AggregateException. The
                        // outer empty catch absorbs it.
                        _fetchMessagesTask.Wait();
                    }
                    catch (ObjectDisposedException) {}
                }

                _fetchMessagesCts?.Dispose();
                _fetchMessagesTask?.Dispose();
            }
            catch
            {}
            finally
            {
                // IsLoading is cleared even if stopping threw.
                VM.IsLoading = false;
            }
        }

        public void FilterCommandDelegate()
        {
            // Copies the typed term into the filter object before applying it.
            VM.Filter.FilterTerm = VM.FilterTerm;
            FilterRequest(VM.Filter);
        }

        public void SortSelectCommandDelegate()
        {
            VM.SortContextMenuOpen = true;
        }

        public void SortDirectionSelectCommandDelegate()
        {
            VM.SortDirectionContextMenuOpen = true;
        }

        public void SelectAllCommandDelegate()
        {
            // Toggles between all and none for the loaded items only. Each item's Selected change
            // updates SelectedItems through VM_PropertyChanged.
            VM.AllSelected = !VM.AllSelected;

            foreach (var item in VM.CurrentItems)
            {
                item.Selected = VM.AllSelected;
            }

            // When deselecting, the count is forced to zero as well.
            if (!VM.AllSelected)
            {
                VM.SelectedCount = 0;
            }
        }

        public void SelectCommandDelegate(MessageGridItemViewModel item)
        {
            // Same as the item's own toggle, which flips its Selected flag.
            item.SelectedCommand.Execute(null);
        }

        // Implementation

        public async Task GotoRootFolder()
        {
            // The root folder is the one identified by the mailbox id in the download options.
            var folder = await Client.GetMailboxAsync(DownloadOptions.Mailbox.Id, DownloadOptions.Mailbox.UserId);
            if(!folder.Success)
            {
                throw new Exception(folder.ErrorMessage);
            }

            VM.CurrentFolder = new MailFolderViewModel(folder.Value, DownloadOptions.Mailbox.UserId);
            BeginFetchMessages(VM.CurrentFolder);
        }

        private void BeginFetchMessages(MailFolderViewModel folder)
        {
            // Resets counts, selection and items before anything else. A folder without an id
            // therefore leaves an empty list.
            VM.LoadedCount = 0;
            VM.SelectedCount = 0;
            VM.SelectedItems.Clear();
            VM.AllSelected = false;
            VM.CurrentItems.Clear();

            if (folder?.Moniker?.Id == null)
            {
                return;
            }

            // Cancels the previous fetch without waiting for it. Its queued appends check their
            // own token, so pages from the old fetch are dropped.
            try { _fetchMessagesCts?.Cancel(); } catch (ObjectDisposedException) {}
            _fetchMessagesCts?.Dispose();
            _fetchMessagesCts = new CancellationTokenSource();
            _fetchMessagesTask = Task.Run(() => FetchMessagesAsync(folder, _fetchMessagesCts.Token));
        }
        
        private async Task FetchMessagesAsync(MailFolderViewModel folder, CancellationToken cancellation_token)
        {
            // Runs on the thread pool, so every change to the view model is queued onto the
            // dispatcher.
            View.Dispatcher.InvokeAsync(() => VM.IsLoading = true);

            try
            {
                var result = await Client.GetMessagesAsync(folder.Moniker.Id, folder.Moniker.UserId, DownloadOptions, cancellation_token);
                if (!result.Success)
                {
                    throw new Exception(result.ErrorMessage);
                }

                var page = result.Value;
                // Follows the paging chain until a page is null or empty, or the fetch is
                // cancelled.
                while (page != null && page.Count > 0 && !cancellation_token.IsCancellationRequested)
                {
                    var local_page = page;
                    // local_page holds the current page, so each queued append gets its own page.
                    // The token is checked again when the append actually runs.
                    View.Dispatcher.InvokeAsync(() => { if (!cancellation_token.IsCancellationRequested) AppendMessages(local_page); });

                    if (cancellation_token.IsCancellationRequested)
                    {
                        break;
                    }

                    // Stops paging once the limit is reached. CurrentItems.Count only counts
                    // appends the dispatcher has already run. For example, with a limit of 50 and
                    // 50 items shown, page is set to null and the loop ends.
                    if (DownloadOptions.DownloadCountLimit == 0 || VM.CurrentItems.Count < DownloadOptions.DownloadCountLimit)
                    {
                        page = await page.GetNextPageAsync(cancellation_token);
                    }
                    else
                    {
                        page = null;
                    }
                }
            }
            catch (Exception ex) when (!cancellation_token.IsCancellationRequested)
            {
                View.Dispatcher.InvokeAsync(() => ExceptionHandler(ex));
            }
            finally
            {
                View.Dispatcher.InvokeAsync(() => VM.IsLoading = false);
            }
        }

        private void AppendMessages(IEnumerable<Message> messages)
        {
            // Each message is filtered, then added only while under the download limit. The limit
            // check uses the live item count, so a page that crosses the limit is cut short.
            foreach (var message in messages)
            {
                if(FilterIncludeMessage(message))
                {
                    if (DownloadOptions.DownloadCountLimit == 0 || VM.CurrentItems.Count < DownloadOptions.DownloadCountLimit)
                    {
                        var message_view_model = new MessageGridItemViewModel(message);
                        // The item's own toggle command flips Selected, and that change reaches
                        // VM_PropertyChanged through the subscription on the next line.
                        message_view_model.SelectedCommand = new DelegateCommand(() => message_view_model.Selected = !message_view_model.Selected);
                        message_view_model.PropertyChanged += VM_PropertyChanged;
                        VM.CurrentItems.Add(message_view_model);
                    }
                }
            }
        }

        /// <summary>
        /// Matches the term anywhere in the Subject, ignoring case. The term is escaped, so a term
        /// such as "a.b" matches only the literal text.
        /// </summary>
        public void FilterRequest(Filter filter)
        {
            if (!string.IsNullOrEmpty(filter.FilterTerm))
            {
                var matcher = new Regex(@"^.*" + Regex.Escape(filter.FilterTerm) + ".*$", RegexOptions.IgnoreCase);
                VM.SortedItems.Filter = item => matcher.IsMatch((item as MessageGridItemViewModel).Subject);
            }
            else
            {
                // A null or empty term removes the filter and shows every loaded item.
                VM.SortedItems.Filter = null;
            }
        }

        public void SetBusy()
        {
            VM.IsBusy = true;
        }

        public void SetNormal()
        {
            VM.IsBusy = false;
        }

        public void ExceptionHandler(Exception ex)
        {
            // Unwraps an AggregateException in the same way as PresenterCall, for callers that
            // pass one directly.
            if (ex is AggregateException aggregate_ex)
            {
                ex = aggregate_ex.Flatten().InnerException;
            }

            // The exception is logged without its inner exceptions, shown to the user, and the
            // busy state is cleared.
            this.Client.LogException(Sdk.Core.LogLevel.Error, ex, log_inner_exceptions: false);
            MessageBox.Show(ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);

            SetNormal();
        }

        private void UpdateSortOption()
        {
            // Marks exactly the option matching the current sort column and the option matching
            // the current direction as Active, and every other option inactive.
            var sort_type = CustomSortConverter.ParseHeaderSort(VM.CurrentSortDescription.PropertyName);
            var sort_direction = VM.CurrentSortDescription.Direction;

            foreach (var sort_option in VM.SortOptions)
            {
                sort_option.Active = sort_type == sort_option.Type;
            }

            foreach (var sort_direction_option in VM.SortDirections)
            {
                sort_direction_option.Active = sort_direction == sort_direction_option.Type;
            }
        }

        #region Message Filter Includes

        private bool FilterIncludeMessage(Message message)
        {
            // Resolves attachments synchronously on the dispatcher thread. A failure throws and
            // the message is not added.
            var result_resolved_attachments = Client.ResolveSignedAttachmentsAsync(message, DownloadOptions, message.Attachments, DownloadOptions.Mailbox.UserId).GetAwaiter().GetResult();
            if (!result_resolved_attachments.Success)
            {
                throw new Exception(result_resolved_attachments.ErrorMessage);
            }

            // None keeps every message. HasAttachments keeps a message with at least one
            // attachment whose extension is allowed, or with any attachment when no allowed list
            // is set. NoAttachments keeps only messages without resolved attachments.
            switch (DownloadOptions?.SearchResultFilter ?? EmailSearchFilter.None)
            {
                case EmailSearchFilter.None:
                    break;
                case EmailSearchFilter.HasAttachments:
                    if (result_resolved_attachments.Value?.Any(
                            attachment =>
                            {
                                // For example, with allowed {"pdf"}, "Report.PDF" yields ".PDF",
                                // trimmed to "PDF", which matches ignoring case. A null attachment
                                // list makes Any not true, so the message is excluded.
                                var extension = PathUtil.GetExtensionIgnoringInvalidChars(attachment.Name);
                                return DownloadOptions?.AllowedAttachments == null ||
                                    ArrayUtil.Contains(
                                        DownloadOptions?.AllowedAttachments,
                                        extension.TrimStart('.'),
                                        StringComparison.CurrentCultureIgnoreCase);
                            }) != true)
                    {
                        return false;
                    }
                    break;
                case EmailSearchFilter.NoAttachments:
                    if (result_resolved_attachments.Value?.Any() == true)
                    {
                        return false;
                    }
                    break;
            }

            return true;
        }

        #endregion

        private void UpdateWindowSettings()
        {
            if (WindowSettings != null)
            {
                // Column widths are stored as whole pixels, with fractions truncated, and the
                // selector height becomes the splitter distance.
                WindowSettings.ColumnWidths = VM.ColumnWidths.Select(x => (int) x.Value).ToArray();
                WindowSettings.SplitterDistance = (int)VM.SelectorHeight.Value;
            }
        }
    }
}
