/*
 * Holds bindable state for a search-and-redact window and for the profile being edited in it.
 * Every property raises change notification through the ObservableObject base: reference types go
 * through SetProperty and value types through SetValueProperty. The three item classes pair a
 * display name with an enum value so lists can show choices of pages, colours and triggers. The
 * commands are assigned from outside, and nothing here runs a search or a redaction itself.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using PriraTor.Models;
using PriraTor.Settings;
using PriraTor.UI.Wpf.Framework;

namespace PriraTor.UI.Wpf.ViewModels
{
    /// <summary>
    /// One profile's editable settings: name, pages, colour, search pattern and whether it is a
    /// regular expression, reason code, trigger, and connector action with its settings. The
    /// profile holds its own choice lists, so its editor can bind to them directly.
    /// </summary>
    public class SearchAndRedactProfileViewModel : ObservableObject
    {
        private IEnumerable<SearchAndRedactColourItem> _availableColours;
        private IEnumerable<SearchAndRedactPageItem> _availablePages;
        private ObservableCollection<ConnectorActionItem> _connectorActions;
        private string _name;
        private RedactPages _pages;
        /// <summary>
        /// A new profile starts with black redaction; the other enum fields start at their default
        /// value.
        /// </summary>
        private RedactColour _colour = RedactColour.Black;
        private string _pattern;
        private bool _isRegex;
        private string _reasonCode;
        private RedactTriggers _trigger;
        private ConnectorActionItem _selectConnectorAction;
        private ConnectionSettingsLocations _connectionSettingsLocation;
        private ConnectorSettings _connectorSettings;

        public IEnumerable<SearchAndRedactColourItem> AvailableColours
        {
            get => _availableColours;
            set => SetProperty(ref _availableColours, value);
        }

        public IEnumerable<SearchAndRedactPageItem> AvailablePages
        {
            get => _availablePages;
            set => SetProperty(ref _availablePages, value);
        }

        public ObservableCollection<ConnectorActionItem> ConnectorActions
        {
            get => _connectorActions;
            set => SetProperty(ref _connectorActions, value);
        }

        public string Name
        {
            get => _name;
            set => SetProperty(ref _name, value);
        }

        public RedactPages Pages
        {
            get => _pages;
            set => SetValueProperty(ref _pages, value);
        }

        public RedactColour Colour
        {
            get => _colour;
            set => SetValueProperty(ref _colour, value);
        }

        public string Pattern
        {
            get => _pattern;
            set => SetProperty(ref _pattern, value);
        }

        public bool IsRegex
        {
            get => _isRegex;
            set => SetValueProperty(ref _isRegex, value);
        }

        public string ReasonCode
        {
            get => _reasonCode;
            set => SetProperty(ref _reasonCode, value);
        }

        public RedactTriggers Trigger
        {
            get => _trigger;
            set => SetValueProperty(ref _trigger, value);
        }

        /// <summary>
        /// Compares by reference, so choosing a different item with equal content still notifies,
        /// while assigning the same instance does not.
        /// </summary>
        public ConnectorActionItem SelectedConnectorAction
        {
            get => _selectConnectorAction;
            set
            {
                if (!ReferenceEquals(value, _selectConnectorAction))
                {
                    _selectConnectorAction = value;
                    NotifyPropertyChanged(nameof(SelectedConnectorAction));
                }
            }
        }

        /// <summary>
        /// Read through the selected action and null when no action is selected.
        /// </summary>
        public string ConnectorId => _selectConnectorAction?.ConnectorId;

        public string ConnectorActionId => _selectConnectorAction?.ActionId;

        public ConnectionSettingsLocations ConnectionSettingsLocation
        {
            get => _connectionSettingsLocation;
            set => SetValueProperty(ref _connectionSettingsLocation, value);
        }

        public ConnectorSettings ConnectorSettings
        {
            get => _connectorSettings;
            set => SetProperty(ref _connectorSettings, value);
        }
    }

    /// <summary>
    /// Display name and value pair for a redaction colour choice; the page and trigger item classes
    /// below follow the same shape.
    /// </summary>
    public class SearchAndRedactColourItem
    {
        public string Name { get; }
        public RedactColour Value { get; }

        public SearchAndRedactColourItem(string name, RedactColour value)
        {
            Name = name;
            Value = value;
        }
    }

    public class SearchAndRedactPageItem
    {
        public string Name { get; }
        public RedactPages Value { get; }

        public SearchAndRedactPageItem(string name, RedactPages value)
        {
            Name = name;
            Value = value;
        }
    }

    public class SearchAndRedactTriggerItem
    {
        public string Name { get; }
        public RedactTriggers Value { get; }

        public SearchAndRedactTriggerItem(string name, RedactTriggers value)
        {
            Name = name;
            Value = value;
        }
    }

    /// <summary>
    /// Window-level state: admin mode, shared choice lists, the profile list and selection, search
    /// results, a busy flag and the commands.
    /// </summary>
    public class SearchAndRedactViewModel : ObservableObject
    {
        private bool _isAdminMode;
        private IEnumerable<SearchAndRedactColourItem> _availableColours;
        private IEnumerable<SearchAndRedactPageItem> _availablePages;
        private ObservableCollection<ConnectorActionItem> _connectorActions;
        /// <summary>
        /// Typed as object, and nothing in this class links it to TemporaryProfile or
        /// CurrentProfile, so the code that sets them must keep them consistent.
        /// </summary>
        private object _selectedProfile;
        private SearchAndRedactProfileViewModel _temporaryProfile;
        private SearchAndRedactProfileViewModel _currentProfile;
        /// <summary>
        /// An ICollectionView lets the view sort, filter and track the current profile without
        /// changing the underlying collection.
        /// </summary>
        private ICollectionView _searchProfiles;
        private ObservableCollection<string> _searchResults;
        private bool _pagesColumnVisible;
        private bool _isBusy;

        public bool IsAdminMode
        {
            get => _isAdminMode;
            set => SetValueProperty(ref _isAdminMode, value);
        }

        public IEnumerable<SearchAndRedactColourItem> AvailableColours
        {
            get => _availableColours;
            set => SetProperty(ref _availableColours, value);
        }

        public IEnumerable<SearchAndRedactPageItem> AvailablePages
        {
            get => _availablePages;
            set => SetProperty(ref _availablePages, value);
        }

        public ObservableCollection<ConnectorActionItem> ConnectorActions
        {
            get => _connectorActions;
            set => SetProperty(ref _connectorActions, value);
        }

        public object SelectedProfile
        {
            get => _selectedProfile;
            set => SetProperty(ref _selectedProfile, value);
        }

        public SearchAndRedactProfileViewModel TemporaryProfile
        {
            get => _temporaryProfile;
            set => SetProperty(ref _temporaryProfile, value);
        }

        public SearchAndRedactProfileViewModel CurrentProfile
        {
            get => _currentProfile;
            set => SetProperty(ref _currentProfile, value);
        }

        public ICollectionView SearchProfiles
        {
            get => _searchProfiles;
            set => SetProperty(ref _searchProfiles, value);
        }

        public ObservableCollection<string> SearchResults
        {
            get => _searchResults;
            set => SetProperty(ref _searchResults, value);
        }

        public bool PagesColumnVisible
        {
            get => _pagesColumnVisible;
            set => SetValueProperty(ref _pagesColumnVisible, value);
        }

        public bool IsBusy
        {
            get => _isBusy;
            set => SetValueProperty(ref _isBusy, value);
        }

        /// <summary>
        /// Settable so the owner can wire the commands after construction; each is null until
        /// assigned.
        /// </summary>
        public ICommand Close { get; set; }

        public ICommand Redact { get; set; }

        public ICommand Save { get; set; }
    }
}
