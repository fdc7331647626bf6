/*
 * A WPF dialog presenter that lets a user edit a list of saved redaction search profiles, run a
 * redaction with the current profile through a search provider, and hand the edited list back
 * through a save callback. The constructor turns the incoming RedactWordSearch records into
 * profile view models held in one observable collection. It shows them to the view through that
 * collection's filtered default view, and wires Close, Redact and Save commands whose enabled
 * state reads IsBusy and the current profile. Changing the selection sets CurrentProfile, which
 * falls back to a temporary unsaved profile when the new-item placeholder is selected. Each
 * profile view model shares the presenter's colour, page and connector-action lists and reports
 * its own property changes back, so the Redact command can re-check itself.
 */
using PriraTor.Collections;
using PriraTor.Models;
using PriraTor.UI.Wpf.Framework;
using PriraTor.UI.Wpf.ViewModels;
using GalmeVik.Common;
using GalmeVik.Integrations.Connectors;
using System;
using PriraTor.Collections.Extensions;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Data;

namespace PriraTor.UI.Wpf.Presenters
{

    public class SearchAndRedactPresenter : PresenterWindowBase<SearchAndRedactViewModel>
    {
        /// <summary>
        /// Receives the complete converted list on every save, not only the changed profiles.
        /// </summary>
        public delegate void SaveDelegate(List<RedactWordSearch> new_value);

        private SaveDelegate SaveCallback { get; }
        private GalmeVik.Common.AppContext Context { get; }
        private ConnectorsManager ConnectorsManager { get; }
        private ISearchAndRedactProvider SearchProvider { get; }
        /// <summary>
        /// Only profiles whose Trigger equals this value are shown, rows added through the view are
        /// given it as their Trigger, and the Pages column is visible only when it is None.
        /// </summary>
        private RedactTriggers ProfileFilter { get; }
        /// <summary>
        /// Source collection behind ViewModel.SearchProfiles; rows added through the view land
        /// here, and Save converts every item in it, including ones the filter hides.
        /// </summary>
        private ObservableCollection<SearchAndRedactProfileViewModel> SavedProfiles { get; }


        internal SearchAndRedactPresenter(List<RedactWordSearch> collection, SaveDelegate save_callback, GalmeVik.Common.AppContext context, ISearchAndRedactProvider search_provider, bool admin_mode, RedactTriggers profile_filter)
        {
            this.SaveCallback = save_callback ?? throw new ArgumentNullException(nameof(save_callback));
            this.Context = context ?? throw new ArgumentNullException(nameof(context));
            // May be null; CanRedact then stays false, so Redact never dereferences it.
            this.SearchProvider = search_provider;
            this.ProfileFilter = profile_filter;
            this.ConnectorsManager = context.Integrations.Connectors;

            this.ViewModel = new SearchAndRedactViewModel();
            this.ViewModel.IsAdminMode = admin_mode;
            // Colours, pages and connector actions must be set before profiles are converted,
            // because SetupProfileViewModel copies these references and
            // FindOrAddConnectorActionItem searches and extends ConnectorActions.
            this.ViewModel.AvailableColours = GetAvailableColours();
            this.ViewModel.AvailablePages = GetAvailablePages();
            // ToList runs the iterator once here, so each connector is queried only when the
            // dialog is built.
            this.ViewModel.ConnectorActions = new ObservableCollection<ConnectorActionItem>(GetAvailableConnectorActionItems().ToList());

            var profiles = collection.NonNull().Select(ConvertToProfileViewModel).ToList();
            this.SavedProfiles = new ObservableCollection<SearchAndRedactProfileViewModel>(profiles);
            this.ViewModel.SearchProfiles = CollectionViewSource.GetDefaultView(this.SavedProfiles);
            this.ViewModel.SearchProfiles.Filter = profile => CanShowSearchProfile(profile as SearchAndRedactProfileViewModel);
            // Subscribed only after the loaded profiles are already in the collection, so the Add
            // handler's defaults apply only to rows added later and never overwrite a saved
            // profile's Trigger or Colour.
            this.ViewModel.SearchProfiles.CollectionChanged += SearchProfiles_CollectionChanged;

            // Enumerates the filtered view, so this is the first visible profile; with none
            // visible the new-item placeholder is selected and the temporary profile becomes
            // current.
            var first_profile = this.ViewModel.SearchProfiles.Cast<SearchAndRedactProfileViewModel>().FirstOrDefault();
            this.ViewModel.SelectedProfile = first_profile ?? CollectionView.NewItemPlaceholder;
            this.ViewModel.TemporaryProfile = this.CreateNewProfileViewModel();
            this.ViewModel.CurrentProfile = first_profile ?? this.ViewModel.TemporaryProfile;
            this.ViewModel.SearchResults = new ObservableCollection<string>();

            this.ViewModel.PagesColumnVisible = ProfileFilter == RedactTriggers.None;
            // The property names passed to Register are the view-model properties each command's
            // can-execute check reads.
            this.ViewModel.Close = this.Register(new DelegateCommand(() => this.View.Close(), () => !this.ViewModel.IsBusy), nameof(this.ViewModel.IsBusy));
            // Redact also depends on CurrentProfile; edits inside that profile, such as typing a
            // pattern, are handled by OnSearchProfilePropertyChanged.
            this.ViewModel.Redact = this.Register(new AsyncDelegateCommand(() => RedactAsync(), () => CanRedact()), nameof(this.ViewModel.IsBusy), nameof(this.ViewModel.CurrentProfile));
            this.ViewModel.Save = this.Register(new AsyncDelegateCommand(() => SaveAsync(), () => !this.ViewModel.IsBusy), nameof(this.ViewModel.IsBusy));

            this.AttachViewModelEvents();
        }


        private bool CanShowSearchProfile(SearchAndRedactProfileViewModel search_profile)
        {
            // Exact match only: with the filter set to None, profiles carrying any other trigger
            // are hidden.
            return search_profile.Trigger == this.ProfileFilter;
        }

        private void SearchProfiles_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Only Add is handled; removals, moves and resets are ignored.
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
            {
                foreach (var item in e.NewItems)
                {
                    if (item is SearchAndRedactProfileViewModel vm)
                    {
                        this.SetupProfileViewModel(vm);

                        // Forcing the Trigger to the current filter keeps the new row visible in
                        // the filtered view.
                        vm.Trigger = this.ProfileFilter;
                        vm.Colour = RedactColour.Red;

                        // For example, a dialog opened with ExportToEmail or ExportToPrint gives
                        // new rows All pages, while None or any other trigger gives Current.
                        switch (this.ProfileFilter)
                        {
                            case RedactTriggers.ExportToEmail:
                            case RedactTriggers.ExportToPrint:
                                vm.Pages = RedactPages.All;
                                break;
                            default:
                                vm.Pages = RedactPages.Current;
                                break;
                        }
                    }
                }
            }
        }

        private bool CanRedact()
        {
            // Disabled in admin mode, without a provider, or when the pattern is null, empty or
            // whitespace such as "  ".
            return !this.ViewModel.IsBusy && !this.ViewModel.IsAdminMode && this.SearchProvider != null && !string.IsNullOrWhiteSpace(this.ViewModel.CurrentProfile?.Pattern);
        }

        private async Task RedactAsync()
        {
            // While IsBusy is true, Close, Save and Redact are all disabled; the finally block
            // always clears it.
            this.ViewModel.IsBusy = true;

            try
            {
                this.ViewModel.SearchResults.Clear();
                this.ViewModel.SearchResults.Add("**********************");
                this.ViewModel.SearchResults.Add("Commencing search...");

                // The handle is zero when there is no view.
                var owner_window = SimpleNativeWindow.FromHandle(this.GetViewHandle());
                // Task.Run moves the provider call onto a thread-pool thread; awaiting it unwraps
                // the inner task and resumes on the UI context, so the SearchResults updates below
                // happen on the UI thread.
                var result = await Task.Run(() => this.SearchProvider.RedactPagesAsync(this.ViewModel.CurrentProfile, owner_window));

                // List the results for each page
                foreach (var page_result in result.Pages.Where(page_result => page_result.RedactedSnippets.Count > 0))
                {
                    this.ViewModel.SearchResults.Add("");
                    this.ViewModel.SearchResults.Add($"Page {page_result.PageNumber}");

                    // Group by the text that should have been redacted
                    var grouped_snippets = page_result.RedactedSnippets.GroupBy(snippet => snippet.RedactedText, StringComparer.CurrentCultureIgnoreCase);

                    // Grouping ignores case in the current culture, so snippets "Smith", "smith"
                    // and "Jones" give "2 instance(s) of 'Smith'" (the first snippet's spelling)
                    // and "1 instance(s) of 'Jones'".
                    foreach (var group in grouped_snippets)
                    {
                        var snippet = group.First();
                        this.ViewModel.SearchResults.Add($"{group.Count()} instance(s) of '{snippet.RedactedText}' were found and redacted");
                    }
                }

                // The per-page listing above is written whether or not the provider reports
                // success.
                this.ViewModel.SearchResults.Add("");

                // Check final results
                if (result.Succeeded)
                {
                    // Identify pages the words were found
                    var pages_words_found_on = result.Pages
                        .Where(page_result => page_result.RedactedSnippets.Count > 0)
                        .Select(page_result => page_result.PageNumber);

                    // pages_words_found_on is a deferred query, re-run by each Count, First, Take
                    // and Last below.
                    if (pages_words_found_on.Count() == 0)
                    {
                        this.ViewModel.SearchResults.Add("Search complete, but no words were found. please verify redacted words.");
                    }
                    else if (pages_words_found_on.Count() == 1)
                    {
                        this.ViewModel.SearchResults.Add($"Search completed with words found on page {pages_words_found_on.First()}. Please verify redacted words.");
                    }
                    else if (pages_words_found_on.Count() <= 5)
                    {
                        // Two to five pages: all but the last joined by commas, then the last, so
                        // pages 2, 4 and 7 read "page(s) 2, 4, and 7".
                        this.ViewModel.SearchResults.Add($"Search completed with words found on page(s) {string.Join(", ", pages_words_found_on.Take(pages_words_found_on.Count() - 1))}, and {pages_words_found_on.Last()}. Please verify redacted words.");
                    }
                    else
                    {
                        // More than five: the first five, then a count of the rest, so pages 1
                        // through 7 read "page(s) 1, 2, 3, 4, 5, and 2 more pages".
                        this.ViewModel.SearchResults.Add($"Search completed with words found on page(s) {string.Join(", ", pages_words_found_on.Take(5))}, and {pages_words_found_on.Count() - 5} more pages. Please verify redacted words.");
                    }
                }
                else
                {
                    // Reported even if some pages were listed as redacted above.
                    this.ViewModel.SearchResults.Add("Search completed with errors, some word(s) may not have been redacted. Please verify redacted words.");
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one thrown by the provider, is logged and appended to the
                // results instead of propagating.
                MireTo.DebugError(ex);

                this.ViewModel.SearchResults.Add("");
                this.ViewModel.SearchResults.Add("Redaction Error:");
                this.ViewModel.SearchResults.Add(ex.Message);
            }
            finally
            {
                this.ViewModel.IsBusy = false;
            }
        }



        /// <summary>
        /// This runs synchronously and returns an already-completed task. A failing save callback
        /// is logged and reported to the user, and the dialog stays open.
        /// </summary>
        private Task SaveAsync()
        {
            this.ViewModel.IsBusy = true;

            try
            {
                // Built from SavedProfiles, the unfiltered source, so profiles hidden by the
                // current filter are saved too.
                var saved_profiles = new List<RedactWordSearch>();

                foreach (var profile_view_model in this.SavedProfiles)
                {
                    var profile = ConvertViewModelToRedactWordSearch(profile_view_model);
                    saved_profiles.Add(profile);
                }

                MireTo.DebugMessage("Saving redact search profiles");
                // The dialog is not closed here; a throwing callback falls through to the catch
                // below.
                this.SaveCallback.Invoke(saved_profiles);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                MessageBox.Show($"The redaction profiles could not be saved.{System.Environment.NewLine}{ex.Message}", "Save Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                this.ViewModel.IsBusy = false;
            }

            return Task.CompletedTask;
        }

        protected override void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(sender, e);

            switch (e.PropertyName)
            {
                case nameof(this.ViewModel.SelectedProfile):
                    // The new-item placeholder is not a profile view model, so the cast yields
                    // null and the temporary profile becomes current.
                    this.ViewModel.CurrentProfile = this.ViewModel.SelectedProfile as SearchAndRedactProfileViewModel ?? this.ViewModel.TemporaryProfile;
                    break;
            }
        }

        /// <summary>
        /// Any property change on the current profile re-checks Redact, so entering a non-blank
        /// pattern enables it; changes on other profiles are ignored.
        /// </summary>
        private void OnSearchProfilePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (sender is SearchAndRedactProfileViewModel vm)
            {
                // Only need to respond to changes in the current profile
                if (vm == this.ViewModel.CurrentProfile)
                {
                    (this.ViewModel.Redact as AsyncDelegateCommand)?.RaiseCanExecuteChanged();
                }
            }
        }


        private SearchAndRedactProfileViewModel CreateNewProfileViewModel()
        {
            var view_model = new SearchAndRedactProfileViewModel();
            // Wiring and list sharing happen here, so every profile built through this method
            // reports changes to the presenter.
            SetupProfileViewModel(view_model);
            return view_model;
        }

        private SearchAndRedactProfileViewModel ConvertToProfileViewModel(RedactWordSearch profile)
        {
            // Created through CreateNewProfileViewModel so it is wired and shares the option lists
            // before its fields are copied in.
            var view_model = this.CreateNewProfileViewModel();

            view_model.Name = profile.Name;
            view_model.Pages = profile.Pages;
            view_model.Colour = profile.Colour;
            view_model.Pattern = profile.SearchText;
            view_model.IsRegex = profile.IsRegex;
            view_model.ReasonCode = profile.ReasonCode;
            view_model.Trigger = profile.Trigger;

            // The lookup can append a "(Not Found)" entry to the shared action list, so a saved
            // but unavailable connector action is still shown and kept.
            view_model.SelectedConnectorAction = this.FindOrAddConnectorActionItem(profile.ConnectorId, profile.ConnectorActionId);
            view_model.ConnectionSettingsLocation = profile.ConnectionSettingsLocation;
            // A Clone of the record's settings is assigned rather than the record's own object;
            // null becomes a new empty settings object.
            view_model.ConnectorSettings = profile.ConnectorSettings?.Clone() ?? new PriraTor.Models.ConnectorSettings();

            return view_model;
        }

        private ConnectorActionItem FindOrAddConnectorActionItem(string connector_id, string action_id)
        {
            // No selection
            if (string.IsNullOrEmpty(connector_id) && string.IsNullOrEmpty(action_id))
            {
                // Null and empty ids both mean no selection, and First relies on the "(none)" item
                // that GetAvailableConnectorActionItems always yields first.
                return this.ViewModel.ConnectorActions.First();
            }

            // Search existing
            foreach (var action in this.ViewModel.ConnectorActions)
            {
                // Both ids are compared ordinally and case-insensitively, and both must match, so
                // a matching connector with a different action id does not count.
                if (string.Equals(action.ConnectorId, connector_id, StringComparison.OrdinalIgnoreCase) &&
                    string.Equals(action.ActionId, action_id, StringComparison.OrdinalIgnoreCase))
                {
                    return action;
                }
            }

            // Doesn't exist, add a temporary one
            var item = new ConnectorActionItem(connector_id, action_id, $"{connector_id}:{action_id} (Not Found)");
            this.ViewModel.ConnectorActions.Add(item);
            return item;
        }

        /// <summary>
        /// The Win32 handle of the presenter's window, created if the window has none yet; zero
        /// without a view.
        /// </summary>
        private IntPtr GetViewHandle()
        {
            // EnsureHandle creates the window's handle if it does not exist yet.
            return this.View != null ? new System.Windows.Interop.WindowInteropHelper(this.View).EnsureHandle() : IntPtr.Zero;
        }

        internal static RedactWordSearch ConvertViewModelToRedactWordSearch(SearchAndRedactProfileViewModel view_model)
        {
            // Starts from RedactWordSearch.Default(), so any field not copied below keeps its
            // default value.
            var profile = RedactWordSearch.Default();

            profile.Name = view_model.Name;
            profile.Pages = view_model.Pages;
            profile.Colour = view_model.Colour;
            profile.SearchText = view_model.Pattern;
            profile.IsRegex = view_model.IsRegex;
            profile.ReasonCode = view_model.ReasonCode;
            profile.Trigger = view_model.Trigger;
            profile.ConnectorId = view_model.ConnectorId;
            profile.ConnectorActionId = view_model.ConnectorActionId;
            profile.ConnectionSettingsLocation = view_model.ConnectionSettingsLocation;
            // A Clone is stored rather than the view model's own settings object; null becomes a
            // new empty settings object.
            profile.ConnectorSettings = view_model.ConnectorSettings?.Clone() ?? new PriraTor.Models.ConnectorSettings();

            return profile;
        }

        private void SetupProfileViewModel(SearchAndRedactProfileViewModel view_model)
        {
            // Profiles that reach this method feed OnSearchProfilePropertyChanged, which only acts
            // on the current profile.
            view_model.PropertyChanged += OnSearchProfilePropertyChanged;

            // Share the option and action collections - this will prevent a bunch of firing of many NotifyPropertyChanged events
            view_model.AvailableColours = this.ViewModel.AvailableColours;
            view_model.AvailablePages = this.ViewModel.AvailablePages;
            // The same list instance is shared, so an action appended by
            // FindOrAddConnectorActionItem appears in every profile's choices.
            view_model.ConnectorActions = this.ViewModel.ConnectorActions;
        }

        private static IEnumerable<SearchAndRedactColourItem> GetAvailableColours()
        {
            // Each entry pairs a display label with the RedactColour value stored in a profile.
            return new List<SearchAndRedactColourItem>
            {
                new SearchAndRedactColourItem("Black", RedactColour.Black),
                new SearchAndRedactColourItem("Blue", RedactColour.Blue),
                new SearchAndRedactColourItem("Cyan", RedactColour.Cyan),
                new SearchAndRedactColourItem("Green", RedactColour.Green),
                new SearchAndRedactColourItem("Magenta", RedactColour.Magenta),
                new SearchAndRedactColourItem("Red", RedactColour.Red),
                new SearchAndRedactColourItem("White", RedactColour.White),
                new SearchAndRedactColourItem("Yellow", RedactColour.Yellow)
            };
        }

        private static IEnumerable<SearchAndRedactPageItem> GetAvailablePages()
        {
            // Only two page choices: the current page or all pages.
            return new List<SearchAndRedactPageItem>()
            {
                new SearchAndRedactPageItem("Current Page", RedactPages.Current),
                new SearchAndRedactPageItem("All Pages", RedactPages.All)
            };
        }

        /// <summary>
        /// A lazy iterator; nothing below runs until it is enumerated, which happens once through
        /// ToList in the constructor.
        /// </summary>
        private IEnumerable<ConnectorActionItem> GetAvailableConnectorActionItems()
        {
            // First "no selection" item
            yield return new ConnectorActionItem(null, null, "(none)");

            var connectors = this.ConnectorsManager.ConnectorsFiltered(ConnectorFilters.SupportsValidateValues);
            foreach (var connector in connectors)
            {
                // One context per connector, disposed once that connector's actions have been
                // enumerated.
                using (var connector_context = new ConnectorContext(connector, this.Context))
                {
                    var connector_settings = new GalmeVik.Integrations.Connectors.ConnectorSettings();
                    var connector_settings_result = false;
                    // A throwing settings call is logged and treated as a failure, so that
                    // connector is skipped instead of breaking the whole list.
                    try
                    {
                        connector_settings_result = connector.ConnectionSettings(connector_context, connector_settings);
                    }
                    catch (Exception ex)
                    {
                        MireTo.DebugError(ex);
                    }

                    // Only connectors whose settings call succeeds and defines no connection
                    // settings are offered; a connector needing even one setting contributes no
                    // actions.
                    if (connector_settings_result && connector_settings.Count <= 0)
                    {
                        var action_descriptors = connector.Actions.GetActionDescriptorsOfType<PriraTor.Connectors.Sdk.Client.Actions.IValidation>();
                        foreach (var action_descriptor in action_descriptors)
                        {
                            var action_settings = new GalmeVik.Integrations.Connectors.ConnectorSettings();

                            var action_settings_result = false;
                            try
                            {
                                // A new action instance is created only to ask for its setting
                                // definitions; actions that throw, fail or need any setting are
                                // left out.
                                action_settings_result = action_descriptor.CreateInstance<PriraTor.Connectors.Sdk.Client.Actions.IValidation>().SettingDefinitions(connector_context, action_settings);
                            }
                            catch (Exception ex)
                            {
                                MireTo.DebugError(ex);
                            }

                            if (action_settings_result && action_settings.Count <= 0)
                            {
                                // An action without a name is listed under its connector's display
                                // name.
                                var display_name = string.IsNullOrEmpty(action_descriptor.Name) ? connector.DisplayName : action_descriptor.Name;
                                yield return new ConnectorActionItem(connector.Id, action_descriptor.Id, display_name);
                            }
                        }
                    }
                }
            }
        }

    }
}
