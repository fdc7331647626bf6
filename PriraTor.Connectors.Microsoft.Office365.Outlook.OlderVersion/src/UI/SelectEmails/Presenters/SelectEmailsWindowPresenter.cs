/*
 * Runs a WPF dialog where the user browses the messages of a mail folder, filters, sorts, previews
 * and deletes them, and picks some to return through SelectedItems and DialogResult. The full
 * constructor applies saved window settings, then queues GotoRootFolder on the dispatcher; that
 * loads the mailbox folder and calls DataRequest, which fetches messages, applies the attachment
 * rules, wraps them in grid item view models and hands them to DataResponse on the UI thread. When
 * the fetch returns a VirtualMessageCollection, its later additions arrive through
 * Messages_Changed and NewDataResponse, and its loading flag drives VM.IsLoading.
 * VM_PropertyChanged turns property changes into busy state, OK availability, preview text and
 * persisted sort settings. Command delegates are wrapped by PresenterCall, so their exceptions are
 * logged and shown instead of escaping.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using PriraTor.Connectors.Microsoft.Office365.Outlook.UI.SelectEmails.Common;
using PriraTor.Connectors.Microsoft.Office365.Outlook.UI.SelectEmails.ViewModels;
using PriraTor.Connectors.Microsoft.Office365.Outlook.UI.SelectEmails.Views;
using PriraTor.Connectors.Microsoft.Office365.Outlook.Common;
using PriraTor.Connectors.Microsoft.Office365.Outlook.Library;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.UI.Shared.Common.Presenters;
using Microsoft.Graph;
using System.Collections.Specialized;
using System.Linq.Expressions;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.UI.SelectEmails.Presenters
{
    public class SelectEmailsWindowPresenter : PresenterBase
    {
        #region Public Properties 

        /// <summary>
        /// Holds the dialog result: the chosen items after OK, and null after Cancel.
        /// </summary>
        public List<MessageGridItemViewModel> SelectedItems { get; set; }

        // Data Processing properties to be injected.
        public IOutlookClient Client { get; }
        public EmailDownloadOptions DownloadOptions { get; }

        // The Window State
        public SelectEmailsSettings WindowSettings { get; }

        // The Views Model
        public SelectEmailsWindowViewModel VM { get; }

        #endregion

        #region Variables
        
        /// <summary>
        /// Set only while VM_SortDescriptions_Changed copies a header sort into
        /// CurrentSortDescription. VM_PropertyChanged then skips clearing and re-adding
        /// SortDescriptions, which would raise another Add event and feed back into itself.
        /// </summary>
        private bool _sortDirectionSyncFlag = false;

        /// <summary>
        /// The paged collection whose events are currently subscribed. DataRequest detaches and
        /// stops it before subscribing a new one, so late pages from an old folder never land in
        /// the new list.
        /// </summary>
        private VirtualMessageCollection _virtualCollection;

        #endregion

        #region .ctors

        /// <summary>
        /// Builds its own window but sets no client, options or settings and does not queue
        /// GotoRootFolder.
        /// </summary>
        public SelectEmailsWindowPresenter() : this(new SelectEmailsWindow())
        {
        }

        public SelectEmailsWindowPresenter(
            IOutlookClient client,
            EmailDownloadOptions download_options,
            SelectEmailsSettings window_settings = null
        ) : this(new SelectEmailsWindow(), client, download_options, window_settings)
        {
        } 

        /// <summary>
        /// this(parent) runs first, so VM and all its handlers exist before the saved state is
        /// applied. Assigning CurrentSortDescription here therefore already runs
        /// VM_PropertyChanged, which updates the menu checkmarks and writes the sort back to
        /// WindowSettings.
        /// </summary>
        public SelectEmailsWindowPresenter(
            Window parent,
            IOutlookClient client,
            EmailDownloadOptions download_options,
            SelectEmailsSettings window_settings = null
        ) : this(parent)
        {
            Client = client;
            DownloadOptions = download_options;
            WindowSettings = window_settings;

            // Apply Window State
            if (WindowSettings != null)
            {
                // Sorting Options
                var direction = WindowSettings.SortAscending ? ListSortDirection.Ascending : ListSortDirection.Descending;
                // With SortOption None the default sort description is kept, and UpdateSortOption
                // only marks the menu entries to match it.
                if (WindowSettings.SortOption != SortTypes.None)
                    VM.CurrentSortDescription = new SortDescription(CustomSortConverter.SortTypetoHeader(WindowSettings.SortOption), direction);
                else
                    UpdateSortOption();

                // Column Widths 
                if (WindowSettings.ColumnWidths?.Any() == true)
                {
                    // Saved widths are copied by position. For example, saved widths 120, 300, 80
                    // and 50 with three grid columns set the first three columns and drop the 50;
                    // fewer saved widths leave the remaining columns unchanged.
                    int index = 0;
                    foreach (int width in WindowSettings.ColumnWidths)
                    {
                        if (index >= VM.ColumnWidths.Count)
                            break;
                        VM.ColumnWidths[index] = new DataGridLength(width, DataGridLengthUnitType.Pixel);
                        index++;
                    }
                }

                // Splitter Distance
                VM.SelectorHeight = new GridLength(WindowSettings.SplitterDistance, GridUnitType.Pixel);
            }

            // Goto Root Folder
            View.Dispatcher.InvokeAsync(PresenterCall(GotoRootFolder));
        }

        /// <summary>
        /// Builds the view model and its commands, each wrapped in PresenterCall, then wires the
        /// handlers that keep the counters, sorting and selection in step.
        /// </summary>
        public SelectEmailsWindowPresenter(Window parent)
        {
            AttachView(parent);
            
            /**
             * Model Setup
             **/

            VM = new SelectEmailsWindowViewModel
            {
                WindowTitle = "Select Emails Window",
                CancelCommand = new DelegateCommand(PresenterCall(CancelCommandDelegate)),
                DeleteCommand = new AsyncDelegateCommand<MessageGridItemViewModel>(PresenterCall<MessageGridItemViewModel>(DeleteCommandDelegate)),
                FilterCommand = new DelegateCommand(PresenterCall(FilterCommandDelegate)),
                OkCommand = new DelegateCommand(PresenterCall(OkCommandDelegate), OkPermittedDelegate),
                RefreshCommand = new AsyncDelegateCommand(PresenterCall(RefreshCommandDelegate)),
                SelectAllCommand = new DelegateCommand(PresenterCall(SelectAllCommandDelegate)),
                SelectCommand = new DelegateCommand<MessageGridItemViewModel>(PresenterCall<MessageGridItemViewModel>(SelectCommandDelegate)),
                SortSelectCommand = new DelegateCommand(PresenterCall(SortSelectCommandDelegate)),
                SortDirectionSelectCommand = new DelegateCommand(PresenterCall(SortDirectionSelectCommandDelegate)),
                StopCommand = new DelegateCommand(PresenterCall(StopCommandDelegate)),

                // Sorting polulate dropdown menu options
                SortDirections = Enum.GetValues(typeof(ListSortDirection))
                    .Cast<ListSortDirection>()
                    .Select(x =>
                    {
                        // One menu entry per ListSortDirection value; its command changes only the
                        // direction of the current sort.
                        return new ViewerOptionSortDirectionViewModel(x)
                        {
                            SetOptionCommand = new DelegateCommand(() =>
                            {
                                // SortDescription is a struct, so it is copied, changed and
                                // assigned back; the assignment is what raises the
                                // CurrentSortDescription change.
                                var current = VM.CurrentSortDescription;
                                current.Direction = x;
                                VM.CurrentSortDescription = current;
                            })
                        };
                    })
                    .ToList(),

                // Viewer sort options
                SortOptions = Enum.GetValues(typeof(SortTypes))
                    .Cast<SortTypes>()
                    .Select(x =>
                    {
                        // One menu entry per SortTypes value; its command changes only the sorted
                        // property and keeps the current direction.
                        return new ViewerOptionSortViewModel(x)
                        {
                            SetOptionCommand = new DelegateCommand(() =>
                            {
                                var current = VM.CurrentSortDescription;
                                current.PropertyName = CustomSortConverter.SortTypetoHeader(x);
                                VM.CurrentSortDescription = current;
                            })
                        };
                    })
                    .ToList(),
            };

            /**
             * Event Bindings 
             **/

            VM.SortedItems = (ListCollectionView) CollectionViewSource.GetDefaultView(VM.CurrentItems);
            // Row order in the view comes from VM.ItemSorter; VM_CurrentItems_Changed queues a
            // Refresh so that added rows are sorted again.
            VM.SortedItems.CustomSort = VM.ItemSorter;
            // The same handler is also attached to every grid item, so it receives both view model
            // and item property names.
            VM.PropertyChanged += VM_PropertyChanged;
            VM.CurrentItems.CollectionChanged += VM_CurrentItems_Changed;
            VM.SelectedItems.CollectionChanged += VM_SelectedItems_Changed;
            VM.SortDescriptions.CollectionChanged += VM_SortDescriptions_Changed;
        }

        #endregion

        // Event Delegates
        
        #region Model Events 

        private void VM_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(VM.CurrentFolder):

                    // Set the total item count once datasource is populated. 
                    var total_count = DownloadOptions?.DownloadCountLimit ?? 0;
                    // A nonzero download limit takes precedence over the folder size. For example,
                    // a limit of 50 on a folder with 1,200 items gives TotalCount 50, and a limit
                    // of 0 gives 1,200.
                    if (total_count == 0)
                        total_count = VM.CurrentFolder?.DataSource?.TotalItemCount ?? 0;
                    VM.TotalCount = total_count;
                    break;

                case nameof(VM.LoadedCount):
                    // Can only switch loading off: once LoadedCount reaches TotalCount, for
                    // example 50 of 50, IsLoading becomes false and the busy state ends.
                    VM.IsLoading = VM.IsLoading && VM.LoadedCount < VM.TotalCount;
                    break;

                case nameof(VM.IsLoading):
                    // The busy flag is changed through the dispatcher because IsLoading can change
                    // from the paged collection's events.
                    if (VM.IsLoading)
                        View.Dispatcher.InvokeAsync(SetBusy);
                    else
                        View.Dispatcher.InvokeAsync(SetNormal);
                    break;

                case nameof(VM.SelectedCount):
                    // OK is allowed only while at least one item is checked.
                    VM.SubmitPermitted = VM.SelectedCount > 0;
                    break;

                case nameof(VM.CurrentSortDescription):
                    
                    // Calculate SortOptions, and Persist Sorting to Settings
                    UpdateSortOption();
                    // The sort is stored as a SortTypes value plus an ascending flag, the same
                    // form the constructor reads back.
                    if (WindowSettings != null)
                    {
                        WindowSettings.SortOption = CustomSortConverter.ParseHeaderSort(VM.CurrentSortDescription.PropertyName);
                        WindowSettings.SortAscending = VM.CurrentSortDescription.Direction == ListSortDirection.Ascending;
                    }

                    // Push this change to the sortable header
                    try
                    {
                        // Replacing SortDescriptions raises VM_SortDescriptions_Changed; the flag
                        // stops that loop when the change came from the header.
                        if (!_sortDirectionSyncFlag)
                        {
                            VM.SortDescriptions.Clear();
                            VM.SortDescriptions.Add(VM.CurrentSortDescription);
                        }
                    }
                    catch
                    {
                    }

                    break;

                case nameof(VM.SelectedItem):
                    // Null when no row is focused or the message has no body.
                    VM.PreviewContent = VM.SelectedItem?.DataSource?.Body?.Content;
                    break;

                // The OK button reads OkPermittedDelegate only when told that the permission
                // changed.
                case nameof(VM.SubmitPermitted):
                    (VM.OkCommand as DelegateCommand)?.RaiseCanExecuteChanged();
                    break;

                // Raised by a grid item; adding or removing it from SelectedItems is what moves
                // SelectedCount through VM_SelectedItems_Changed.
                case nameof(MessageGridItemViewModel.Selected):
                    var item = sender as MessageGridItemViewModel;
                    if (item.Selected)
                        VM.SelectedItems.Add(item);
                    else
                        VM.SelectedItems.Remove(item);
                    break;
            }
        }

        #endregion

        #region CollectionViewModel Events

        /// <summary>
        /// SelectedCount follows the collection one event at a time; Replace and Move leave it
        /// unchanged, and Reset sets it to zero.
        /// </summary>
        private void VM_SelectedItems_Changed(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    VM.SelectedCount += 1;
                    break;

                case NotifyCollectionChangedAction.Remove:
                    VM.SelectedCount -= 1;
                    break;

                case NotifyCollectionChangedAction.Reset:
                    VM.SelectedCount = 0;
                    break;

                case NotifyCollectionChangedAction.Replace:
                case NotifyCollectionChangedAction.Move:
                default:
                    break;
            }
        }

        /// <summary>
        /// LoadedCount goes up by one for each Add event, which matches the one-at-a-time Add calls
        /// in DataResponse and NewDataResponse.
        /// </summary>
        private void VM_CurrentItems_Changed(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    VM.LoadedCount += 1;
                    break;

                case NotifyCollectionChangedAction.Remove:
                    VM.LoadedCount -= 1;
                    break;

                case NotifyCollectionChangedAction.Reset:
                    VM.LoadedCount = 0;
                    break;
            }
            View.Dispatcher.InvokeAsync(VM.SortedItems.Refresh);
        }

        // Download More Monitor
        private void Messages_Changed(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Only additions are handled; removals and resets from the paged collection are
            // ignored here.
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    var models = new List<MessageGridItemViewModel>();
                    foreach (Message ai in e.NewItems)
                    {
                        // The same attachment rules as DataRequest, so later pages are filtered
                        // the same way as the first.
                        if (!FilterIncludeMessage(ai))
                            continue;

                        // Each item's own command flips Selected, and VM_PropertyChanged then
                        // updates SelectedItems.
                        var model = new MessageGridItemViewModel(ai);
                        model.SelectedCommand = new DelegateCommand(() =>
                        {
                            model.Selected = !model.Selected;
                        });
                        model.PropertyChanged += VM_PropertyChanged;
                        models.Add(model);
                    }
               
                    // The new rows are appended on the view's dispatcher, which keeps CurrentItems
                    // and its sorted view updated from the UI thread.
                    View.Dispatcher.InvokeAsync(async () =>
                    {
                        NewDataResponse(models);
                    });
               
                    break;

                default:
                    break;
            }
        }

        // Download More Monitor
        private void Messages_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // Mirrors the paged collection's loading flag into the view model, which drives
                // the busy indicator.
                case nameof(VirtualMessageCollection.IsLoading):
                    var col = sender as VirtualMessageCollection;
                    VM.IsLoading = col.IsLoading;
                    break;
            }
        }

        private void VM_SortDescriptions_Changed(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    if (e.NewItems.Count <= 0)
                        break;
                    // A header click adds a single sort description; the first one becomes the
                    // current sort while the flag blocks the push back to the header.
                    _sortDirectionSyncFlag = true;
                    VM.CurrentSortDescription = e
                        .NewItems
                        .Cast<SortDescription>()
                        .First();
                    _sortDirectionSyncFlag = false;
                    break;

                default:
                    break;
            }
        }

        #endregion
        
        #region Presenter Functions
        
        /**
         * Private
         **/

        // Error Handling Scaffolding Code  
        private Action PresenterCall(Action func)
        {
            // An AggregateException is flattened, and only its first inner exception is reported.
            return () =>
            {
                try
                {
                    func();
                }
                catch (AggregateException e)
                {
                    ExceptionHandler(e.Flatten().InnerException);
                }
                catch (Exception e)
                {
                    ExceptionHandler(e);
                }
            };
        }

        private Action<T> PresenterCall<T>(Action<T> func)
        {
            return (arg) =>
            {
                try
                {
                    func(arg);
                }
                catch (AggregateException e)
                {
                    ExceptionHandler(e.Flatten().InnerException);
                }
                catch (Exception e)
                {
                    ExceptionHandler(e);
                }
            };
        }
        /// <summary>
        /// Because the task is awaited inside the try block, faults of the returned task are caught
        /// as well as synchronous throws.
        /// </summary>
        private Func<Task> PresenterCall(Func<Task> func)
        {
            return async () =>
            {
                try
                {
                    await func();
                }
                catch (AggregateException e)
                {
                    ExceptionHandler(e.Flatten().InnerException);
                }
                catch (Exception e)
                {
                    ExceptionHandler(e);
                }
            };
        }
        private Func<T, Task> PresenterCall<T>(Func<T, Task> func)
        {
            return async (arg) =>
            {
                try
                {
                    await func(arg);
                }
                catch (AggregateException e)
                {
                    ExceptionHandler(e.Flatten().InnerException);
                }
                catch (Exception e)
                {
                    ExceptionHandler(e);
                }
            };
        }

        // Commands

        public void CancelCommandDelegate()
        {
            // While loading, the first Cancel only stops the download and keeps the window open; a
            // Cancel after that closes it with DialogResult false.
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
            // Only Yes deletes; No, Cancel or closing the box does nothing.
            var response = MessageBox.Show(
                "Are you sure you want to delete this email?",
                "Deletion confirmation",
                MessageBoxButton.YesNoCancel,
                MessageBoxImage.Exclamation);

            if (response == MessageBoxResult.Yes)
            {
                // A successful delete reloads the whole folder, which also clears the current
                // checks through DataResponse.
                var result = await Client.DeleteMessageAsync(item.DataSource.Id);
                if (result.Success)
                    await RefreshCommandDelegate();
                else
                    MessageBox.Show(result.ErrorMessage, 
                        "Deletion Error",
                       MessageBoxButton.OK,
                       MessageBoxImage.Error);
            }
        }

        public void OkCommandDelegate()
        {
            // Add the preview item to selected
            var list = VM.SelectedItems.ToList();
            // When nothing is checked, the focused preview row is returned instead.
            if (!list.Any())
            {
                list.Add(VM.SelectedItem);
            }

            UpdateWindowSettings();
            
            SelectedItems = list;
            View.DialogResult = true;
        }

        public bool OkPermittedDelegate()
        {
            return VM.SubmitPermitted;
        }

        public async Task RefreshCommandDelegate()
        {
            // Update Data Row
            var result = await Client.GetMailboxAsync(VM.CurrentFolder?.DataSource?.Id);
            // Fetches the current folder again by its id and replaces its view model, so
            // TotalCount is recalculated before the messages reload.
            if (!result.Success)
            {
                throw new Exception(result.ErrorMessage);
            }

            VM.CurrentFolder = new MailFolderViewModel(result.Value);
            await DataRequest(VM.CurrentFolder);
        }

        /// <summary>
        /// StopAction is run at most once, then cleared; IsLoading is cleared even when no paged
        /// load is running.
        /// </summary>
        public void StopCommandDelegate()
        {
            if (VM.StopAction != null)
            {
                VM.StopAction();
                VM.StopAction = null;
            }

            VM.IsLoading = false;
        }

        public void FilterCommandDelegate()
        {
            // The typed term is copied into the filter only when the command runs, so typing alone
            // does not filter.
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

        /// <summary>
        /// Acts as a toggle: each item's Selected change adds or removes it through
        /// VM_PropertyChanged, and the count is also forced to zero when unchecking all.
        /// </summary>
        public void SelectAllCommandDelegate()
        {
            VM.AllSelected = !VM.AllSelected;
            foreach (var item in VM.CurrentItems)
            {
                item.Selected = VM.AllSelected;
            }

            if (!VM.AllSelected)
            {
                VM.SelectedCount = 0;
            }
        }

        public void SelectCommandDelegate(MessageGridItemViewModel item)
        {
            // Goes through the item's own toggle so a click and a checkbox change follow the same
            // path.
            item.SelectedCommand.Execute(null);
        }

        // Data Processing Methods

        public async Task GotoRootFolder()
        {
            // Needs DownloadOptions with a Mailbox; the parameterless constructor does not provide
            // one.
            var result = await Client.GetMailboxAsync(DownloadOptions.Mailbox.Id);
            if (!result.Success)
            {
                throw new Exception(result.ErrorMessage);
            }

            VM.CurrentFolder = new MailFolderViewModel(result.Value);
            await DataRequest(VM.CurrentFolder);
        }

        

        /// <summary>
        /// Fetches one folder, swaps the paged collection subscription, filters the first batch and
        /// replaces the grid contents on the UI thread.
        /// </summary>
        public async Task DataRequest(MailFolderViewModel folder)
        {
            // Do not attempt to get data for a null folder.
            if (folder?.DataSource?.Id == null)
                return;

            // Turning this on before the fetch shows the busy state; a failed fetch turns it off
            // before rethrowing.
            VM.IsLoading = true;

            var result = await Client.GetMessagesAsync(folder.DataSource.Id, DownloadOptions, true);
            if (!result.Success)
            {
                VM.IsLoading = false;
                throw new Exception(result.ErrorMessage);
            }

            /**
             * Convert Data Models to Grid Item / View Model Collection
             **/

            var models = new List<MessageGridItemViewModel>();

            // The previous paged collection is detached and told to stop loading before a new
            // fetch takes over.
            if (_virtualCollection != null)
            {
                _virtualCollection.CollectionChanged -= Messages_Changed;
                _virtualCollection.TopPropertyChanged -= Messages_PropertyChanged;
                _virtualCollection.IsLoading = false;
                _virtualCollection = null;
            }

            // Work around to enable virtual collections
            if (result.Value is VirtualMessageCollection)
            {
                var virt_col = result.Value as VirtualMessageCollection;

                // Stopping sets the collection's own loading flag; that change returns through
                // Messages_PropertyChanged and clears VM.IsLoading.
                VM.StopAction = new Action(() =>
                {
                    if (virt_col != null)
                        virt_col.IsLoading = false;
                });

                virt_col.CollectionChanged += Messages_Changed;
                virt_col.TopPropertyChanged += Messages_PropertyChanged;
                _virtualCollection = virt_col;
            }
            else
            {
                // Simple Collection
                VM.IsLoading = false;
            }

            // Only the items already present are converted here; later additions arrive through
            // Messages_Changed.
            if (result.Value.Any())
            {
                /**
                 * Filter by File Extensions & Attachment Presence
                 **/
                foreach (Message message in result.Value)
                {
                    if (!FilterIncludeMessage(message))
                        continue;

                    var model = new MessageGridItemViewModel(message);
                    model.SelectedCommand = new DelegateCommand(() =>
                    {
                        model.Selected = !model.Selected;
                    });
                    model.PropertyChanged += VM_PropertyChanged;
                    models.Add(model);
                }
            }
            
            /**
             * Update Model
             **/

            View.Dispatcher.InvokeAsync(async () =>
            {
                // Replaces rather than appends, so switching folder or refreshing starts from an
                // empty grid.
                DataResponse(models);
            });
        }

        public void FilterRequest(Filter filter)
        {
            if (!string.IsNullOrEmpty(filter.FilterTerm))
            {
                // Regex.Escape makes the term literal, so a term such as "a+b" matches only that
                // text. The pattern matches any subject containing the term, ignoring case; for
                // example "inv" matches "Invoice May".
                Regex matcher = new Regex("^.*" + Regex.Escape(filter.FilterTerm) + ".*$", RegexOptions.IgnoreCase);
                // A null subject is tested as an empty string, so it never matches a non-empty
                // term.
                VM.SortedItems.Filter = item => matcher.IsMatch((item as MessageGridItemViewModel).Subject ?? string.Empty);
                return;
            }
            // An empty term removes the filter and shows every loaded row.
            VM.SortedItems.Filter = null;
        }
        
        public void DataResponse(List<MessageGridItemViewModel> new_items)
        {
            // Resets counters, checks and rows before the new items go in; each Add then counts
            // LoadedCount back up.
            VM.LoadedCount = 0;
            VM.SelectedCount = 0;
            VM.SelectedItems.Clear();
            VM.AllSelected = false;
            VM.CurrentItems.Clear();
            foreach (MessageGridItemViewModel item in new_items)
            {
                VM.CurrentItems.Add(item);
            }
        }

        /// <summary>
        /// Appends without any reset, so checks and counters from earlier pages are kept.
        /// </summary>
        public void NewDataResponse(List<MessageGridItemViewModel> new_items)
        {
            foreach (MessageGridItemViewModel item in new_items)
            {
                VM.CurrentItems.Add(item);
            }
        }

        // Helper Methods

        public void SetBusy()
        {
            VM.IsBusy = true;
        }

        public void SetNormal()
        {
            VM.IsBusy = false;
        }

        /// <summary>
        /// Flattens an AggregateException a second time, so exceptions passed in directly are
        /// unwrapped as well.
        /// </summary>
        public void ExceptionHandler(Exception ex)
        {
            if (ex is AggregateException aggregate)
            {
                ex = aggregate.Flatten().InnerException;
            }

            // The exception is logged through the client before it is shown to the user.
            Client.LogException(LogLevel.Error, ex, false);
            MessageBox.Show(ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
        }

        /// <summary>
        /// Marks exactly one sort option and one direction entry as active, to match the current
        /// sort description.
        /// </summary>
        private void UpdateSortOption()
        {
            var sort_type = CustomSortConverter.ParseHeaderSort(VM.CurrentSortDescription.PropertyName);
            var sort_direction = VM.CurrentSortDescription.Direction;

            foreach (var item in VM.SortOptions)
            {
                item.Active = (sort_type == item.Type);
            }
            foreach (var item in VM.SortDirections)
            {
                item.Active = (sort_direction == item.Type);
            }
        }

        /// <summary>
        /// A message with attachments is kept when any attachment's extension, without its dot and
        /// ignoring case, is in AllowedAttachments, or when that list is null. For example, with
        /// allowed "pdf", attachments "a.PDF" and "b.txt" keep the message. A message without
        /// attachments is kept unless the search filter is HasAttachments.
        /// </summary>
        private bool FilterIncludeMessage(Message message)
        {
            // Extension Match 
            if (message.Attachments?.Any() == true)
            {
                return message.Attachments.Any(attachment =>
                {
                    string match_ext = Path.GetExtension(attachment.Name);
                    return ((DownloadOptions?.AllowedAttachments == null) ||
                            (DownloadOptions?.AllowedAttachments).Contains(match_ext.TrimStart('.'), StringComparison.CurrentCultureIgnoreCase));
                });
            }

            // Only Include messages with Attachments
            return (DownloadOptions?.SearchResultFilter != EmailSearchFilter.HasAttachments);
        }

        /// <summary>
        /// Called before both OK and Cancel close the window, so widths and splitter position are
        /// saved either way; fractional pixel values are cut to whole numbers.
        /// </summary>
        private void UpdateWindowSettings()
        {
            // Update Settings - Column Widths
            if (WindowSettings != null)
            {
                WindowSettings.ColumnWidths = VM
                    .ColumnWidths
                    .Select(x => (int)x.Value)
                    .ToArray();

                WindowSettings.SplitterDistance = (int) VM.SelectorHeight.Value;
            }
        }

        #endregion

    }

}
