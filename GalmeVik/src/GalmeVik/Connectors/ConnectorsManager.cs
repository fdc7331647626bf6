/*
 * Keeps the process-wide registry of connectors, keyed case-insensitively by assembly name, and
 * exposes it to COM through ConnectorsManagerFactory. LoadAllDetails fills the registry by
 * scanning subfolders for a library named after each folder. Later calls look connectors up by id,
 * display name or index, load and unload them, send heartbeats and filter them by capability. A
 * single ApplicationContext is passed to every plug-in call, so a parent window handle set here
 * reaches all connectors. The methods that load, unload or call into plug-ins catch and log
 * exceptions rather than throwing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.Reflection;

using ZenviVia;
using GalmeVik.Extensions;
using GalmeVik.Common;
using PriraTor.Connectors;
using GalmeVik.Integrations.Connectors;

namespace GalmeVik.Connectors
{
    /// <summary>
    /// COM entry point with a fixed class GUID and no generated class interface. Every instance
    /// returns the same singleton, so COM clients and managed code share one registry.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("B013B735-88F1-4F8D-BA5F-79268D87DA5C")]
    public class ConnectorsManagerFactory : ConnectorsManagerFactoryInterface
    {
        public IConnectors GetConnectorsManager()
        {
            return ConnectorsManager.Connectors;
        }
    }

    internal class ConnectorsManager : IConnectors
    {
        /// <summary>
        /// Created once when the type is initialised, and all the state below belongs to this one
        /// instance.
        /// </summary>
        private static ConnectorsManager _connectorsManager = new ConnectorsManager();
        /// <summary>
        /// Ids that differ only in case map to the same entry, so two libraries whose assembly
        /// names differ only in case collide when the second is added.
        /// </summary>
        private Dictionary<string, Connector> _connectorsCollection = new Dictionary<string, Connector>(StringComparer.InvariantCultureIgnoreCase);
        /// <summary>
        /// Passed to every plug-in call; SetParentFormHandle and ClearParentFormHandle change it
        /// for all connectors at once.
        /// </summary>
        private ApplicationContext _applicationContext = new ApplicationContext();


        // Properties
        /// <summary>
        /// Singleton object for the application
        /// </summary>
        internal static ConnectorsManager Connectors { get { return _connectorsManager; } }
        internal ApplicationContext ApplicationContext { get { return _applicationContext; } }
        public int Count { get { return _connectorsCollection.Count; } }


        // Methods

        public void Clear()
        {
            // Removes the entries without calling UnloadConnector on any that are loaded.
            _connectorsCollection.Clear();
        }

        public bool ContainsId(string id)
        {
            // A null id throws from the dictionary rather than returning false.
            return _connectorsCollection.ContainsKey(id);
        }

        public bool ContainsName(string name)
        {
            // Does a case-insensitive linear scan over display names. Unlike ids, names are not
            // kept unique, so several entries may match.
            return _connectorsCollection.Any(kv => string.Equals(kv.Value.DisplayName, name, StringComparison.InvariantCultureIgnoreCase));
        }

        internal Connector ItemById(string id)
        {
            Connector connector;
            // A missing id returns null, while a null id throws.
            if (_connectorsCollection.TryGetValue(id, out connector))
            {
                return connector;
            }
            return null;
        }

        internal Connector ItemByIndex(int index)
        {
            // The index follows the dictionary's enumeration order, which is not guaranteed to
            // match load order. A negative index reaches ElementAt and throws.
            if (index < _connectorsCollection.Count)
            {
                return _connectorsCollection.ElementAt(index).Value;
            }
            return null;
        }

        internal Connector ItemByName(string name)
        {
            // With no match, FirstOrDefault yields a default pair whose Value is null, so the
            // method returns null. With several matches, the first in enumeration order wins.
            return _connectorsCollection.FirstOrDefault(kv => string.Equals(kv.Value.DisplayName, name, StringComparison.InvariantCultureIgnoreCase)).Value;
        }

        public string IdFromName(string name)
        {
            Connector connector = ItemByName(name);
            if (connector != null)
            {
                return connector.Id;
            }
            // An unknown name returns an empty string, not null, and NameFromId follows the same
            // rule.
            return "";
        }

        public string NameFromId(string id)
        {
            Connector connector = ItemById(id);
            if (connector != null)
            {
                return connector.DisplayName;
            }
            return "";
        }

        public IEnumerable<string> AllIds
        {
            get
            {
                return (from kv in _connectorsCollection select kv.Value.Id);
            }
        }

        public IEnumerable<string> LoadedIds
        {
            get
            {
                // The query is deferred and runs on each enumeration, so it reflects load state at
                // that moment. Changing the collection during enumeration throws.
                return (from kv in _connectorsCollection where kv.Value.IsLoaded select kv.Value.Id);
            }
        }

        internal IEnumerable<Connector> All { get { return _connectorsCollection.Values; } }

        public bool IsLoaded(string id)
        {
            Connector connector = ItemById(id);
            return (connector != null && connector.IsLoaded);
        }

        /// <summary>
        /// A null or already-loaded connector returns true without calling the plug-in. False comes
        /// from a plug-in result other than Ok, or from an exception.
        /// </summary>
        public bool LoadConnector(Connector connector)
        {
            try
            {
                if (connector != null && !connector.IsLoaded)
                {
                    return connector.LoadConnector(_applicationContext) == ActionResult.Ok;
                }
                else
                { return true; }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return false;
        }

        /// <summary>
        /// Follows the same rule as the overload above, so an unknown id also returns true. A null
        /// id throws inside ItemById, is caught here, and gives false.
        /// </summary>
        public bool LoadConnector(string id)
        {
            try
            {
                Connector connector = ItemById(id);
                if (connector != null && !connector.IsLoaded)
                {
                    return connector.LoadConnector(_applicationContext) == ActionResult.Ok;
                }
                else
                { return true; }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return false;
        }

        public bool UnloadConnector(string id)
        {
            try
            {
                Connector connector = ItemById(id);
                // An unknown or already-unloaded id returns true. Otherwise the result is true
                // only for Ok, though Connector marks itself unloaded either way.
                if (connector != null && connector.IsLoaded)
                {
                    return connector.UnloadConnector(_applicationContext) == ActionResult.Ok;
                }
                else
                { return true; }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return false;
        }

        /// <summary>
        /// Expects one subfolder per connector holding a library named after it; for example,
        /// folder Connectors\Foo must contain Connectors\Foo\Foo.dll, and no other files are
        /// examined. A missing root folder is logged and still returns true.
        /// </summary>
        public bool LoadAllDetails(string folder_path, License_Class license)
        {
            try
            {
                if (!Directory.Exists(folder_path))
                {
                    MireTo.DebugMessage(string.Format("Connectors folder '{0}' does not exist", folder_path), CydaRix.MessageSeverity.ErrorSevere);
                    return true;
                }
                string[] folders = Directory.GetDirectories(folder_path);
                foreach (string folder in folders)
                {
                    string connector_path = FileSystemUtil.SafePathCombine(folder, Path.GetFileName(folder) + ".dll");
                    if (File.Exists(connector_path))
                    {
                        MireTo.DebugMessage(string.Format("Attempting to load connector '{0}'", connector_path), CydaRix.MessageSeverity.ErrorSevere);
                        var connector = new Connector();
                        if (connector.LoadDetails(connector_path, license))
                        {
                            // Add throws on a duplicate id. The catch then returns false, the
                            // folders after this one are not scanned, and connectors already added
                            // stay registered.
                            _connectorsCollection.Add(connector.Id, connector);
                        }
                    }
                    else
                    {
                        MireTo.DebugMessage(string.Format("Ignoring missing library file '{0}'", connector_path));
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return false;
        }

        /// <summary>
        /// Each unload result is ignored. An exception from one connector ends the loop, so the
        /// connectors after it keep their loaded flag.
        /// </summary>
        public void UnloadAll()
        {
            try
            {
                foreach (var connector in _connectorsCollection.Values)
                {
                    if (connector.IsLoaded)
                    {
                        connector.UnloadConnector(_applicationContext);
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        public bool SendHeartbeats()
        {
            try
            {
                foreach (var connector in _connectorsCollection.Values)
                {
                    if (connector.IsLoaded)
                    {
                        // Only loaded connectors are called, and those always have a details
                        // object. The first exception ends the loop and makes the method return
                        // false.
                        connector.Actions.Heartbeat(_applicationContext);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return false;
        }

        // Filters

        IEnumerable<Connector> ConnectorsFiltered(ConnectorFilters filter)
        {
            // Deferred, so MatchesFilter runs again each time the result is enumerated.
            return from connector in _connectorsCollection.Values where connector.MatchesFilter(filter) select connector;
        }

        public bool NameExistsFiltered(string name, ConnectorFilters filter)
        {
            Connector connector = ItemByName(name);
            // Only the first connector with this display name is tested, so a later connector with
            // the same name that does match the filter is not found.
            return (connector != null && connector.MatchesFilter(filter));
        }

        public bool IdExistsFiltered(string id, ConnectorFilters filter)
        {
            Connector connector = ItemById(id);
            return (connector != null && connector.MatchesFilter(filter));
        }

        public string[] ConnectorNamesFiltered(ConnectorFilters filter)
        {
            // ToArray takes a snapshot of the names, while NamesFiltered stays deferred.
            return NamesFiltered(filter).ToArray();
        }

        public IEnumerable<string> NamesFiltered(ConnectorFilters filter)
        {
            return (from connector in ConnectorsFiltered(filter) select connector.DisplayName);
        }

        public string[] ConnectorIdsFiltered(ConnectorFilters filter)
        {
            return IdsFiltered(filter).ToArray();
        }

        public IEnumerable<string> IdsFiltered(ConnectorFilters filter)
        {
            return (from connector in ConnectorsFiltered(filter) select connector.Id);
        }

        public void SetParentFormHandle(int parent_form_handle)
        {
            // Stored on the shared context, so every later plug-in call receives this handle.
            _applicationContext.ParentWindowHandle = parent_form_handle;
        }

        public void ClearParentFormHandle()
        {
            _applicationContext.ClearParentWindowHandle();
        }

        /// <summary>
        /// Returns an empty container when connector is null, and returns null only when an
        /// exception is thrown. An unloaded connector is first passed to LoadConnector. Job and KFI
        /// categories are filled only when the connector supports them and exposes the matching
        /// action object; otherwise the container comes back empty.
        /// </summary>
        internal PriraTor.Connectors.ISettings InitialiseSettings(Connector connector, ConnectorSettingCategories setting_category)
        {
            try
            {
                // Create container for all required settings
                var all_settings = new ConnectorSettings();
                if (connector != null)
                {
                    if (!connector.IsLoaded)
                    {
                        this.LoadConnector(connector);
                    }
                    switch (setting_category)
                    {
                        case ConnectorSettingCategories.Connection:
                            // Connection settings are requested from every connector, with no
                            // capability check.
                            connector.Actions.ConnectionSettings(ApplicationContext, all_settings);
                            break;
                        case ConnectorSettingCategories.ImportDocument:
                            if (connector.SupportsImportDocument && connector.Actions.JobActions != null)
                            {
                                connector.Actions.JobActions.ImportDocumentSettings(ApplicationContext, all_settings);
                            }
                            break;
                        case ConnectorSettingCategories.ImportDocuments:
                            if (connector.SupportsImportDocuments && connector.Actions.JobActions != null)
                            {
                                connector.Actions.JobActions.ImportDocumentsSettings(ApplicationContext, all_settings);
                            }
                            break;
                        case ConnectorSettingCategories.OutputDocument:
                            if (connector.SupportsOutputDocument && connector.Actions.JobActions != null)
                            {
                                connector.Actions.JobActions.OutputDocumentSettings(this.ApplicationContext, all_settings);
                            }
                            break;
                        case ConnectorSettingCategories.KfiBrowseValue:
                            if (connector.SupportsKfiBrowsing && connector.Actions.KfiActions != null)
                            {
                                connector.Actions.KfiActions.KfiFieldSettings(ApplicationContext, all_settings);
                            }
                            break;
                        // Any other category is logged and yields an empty container.
                        default:
                            MireTo.DebugError("InitialiseSettings - Missing handler for setting_category " + setting_category.ToString());
                            break;
                    }
                }
                return all_settings;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return null;
        }

        private ConnectorActionResult ConvertActionResult(ActionResult result)
        {
            switch (result)
            {
                // Ok and Cancel map to user accepted and user cancelled; every other result counts
                // as Error.
                case ActionResult.Ok: return ConnectorActionResult.UserAccepted;
                case ActionResult.Cancel: return ConnectorActionResult.UserCancelled;
                default: return ConnectorActionResult.Error;
            }
        }

        /// <summary>
        /// Builds the four setting groups, fills them from stored settings and merges them. Returns
        /// null for a null connector, on an exception, or when any load reports false.
        /// </summary>
        private ISettings LoadConnectorJobSettings(Connector connector, JobSettings_Class current_job)
        {
            try
            {
                if (connector == null) return null;

                // Create container for all required settings
                var all_settings = InitialiseSettings(connector, ConnectorSettingCategories.Connection);

                var import_settings = InitialiseSettings(connector, ConnectorSettingCategories.ImportDocument);
                var import_multiple_settings = InitialiseSettings(connector, ConnectorSettingCategories.ImportDocuments);
                var output_settings = InitialiseSettings(connector, ConnectorSettingCategories.OutputDocument);

                // Load settings and create JobSettings bytestrings
                ConnectorSettings_Class user_settings = current_job.PluginUseGlobalConnection ? current_job.Parent.Parent.ConnectorSettings : current_job.ConnectorSettings;

                // The && chain stops at the first failed load, so the groups after it are not
                // filled and nothing is combined.
                if (ConnectorsUtil.LoadSettings(all_settings, connector.Id, ConnectorSettingCategories.Connection, user_settings) &&
                    ConnectorsUtil.LoadSettings(import_settings, connector.Id, ConnectorSettingCategories.ImportDocument, current_job.ConnectorSettings) &&
                    ConnectorsUtil.LoadSettings(import_multiple_settings, connector.Id, ConnectorSettingCategories.ImportDocuments, current_job.ConnectorSettings) &&
                    ConnectorsUtil.LoadSettings(output_settings, connector.Id, ConnectorSettingCategories.OutputDocument, current_job.ConnectorSettings))
                {
                    return ConnectorsUtil.CombineActionSettings(all_settings, import_settings, import_multiple_settings, output_settings);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return null;
        }
    }
}
