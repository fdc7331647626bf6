/*
 * Holds the set of discovered plugins and answers lookups by id, name, index or capability filter.
 * LoadAllDetails fills it from a plugin folder in which each subfolder carries a DLL of the same
 * name. Initialise must run before loading, because each Plugin_Class is built with the shared
 * PluginSettings and checked against the context's license. Name and id matches ignore case under
 * the current culture and return the first hit in load order. Loading details only registers a
 * plugin; LoadPlugin and UnloadPlugin then move single entries in and out of memory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GalmeVik;
using GalmeVik.Common;
using PriraTor.Models;
using GalmeVik.Plugins;

namespace GalmeVik.Integrations.Plugins
{
    using AppContext = GalmeVik.Common.AppContext;

    public class PluginCollection : IEnumerable<Plugin_Class>
    {
        #region Internal Methods

        /// <summary>
        /// Must be called before LoadAllDetails; a null context throws ArgumentNullException before
        /// any field changes.
        /// </summary>
        public void Initialise(AppContext context)
        {
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _settingsHandler = new PluginSettings(_context);
        }

        #endregion

        #region Public Methods

        // Convert between plugin_name and plugin_id 
        public string NameFromId(string plugin_id)
        {
            // Unknown, null or empty ids give an empty string rather than null, so callers can
            // test the result with string.IsNullOrEmpty.
            if (!ContainsId(plugin_id))
                return "";

            return ItemById(plugin_id).Name;
        }

        public string IdFromName(string plugin_name)
        {
            if (!ContainsName(plugin_name))
                return "";

            return ItemByName(plugin_name).Id;
        }

        /// <summary>
        /// Result order follows the load order of the underlying list.
        /// </summary>
        public string[] PluginNamesFiltered(PluginFilters plugin_filter) =>
            PluginsFiltered(plugin_filter).Select(plugin => plugin.Name).ToArray();

        public string[] PluginIdsFiltered(PluginFilters plugin_filter) =>
            PluginsFiltered(plugin_filter).Select(plugin => plugin.Id).ToArray();

        /// <summary>
        /// Matching ignores case under the current culture, like ItemById and ItemByName, but only
        /// within the filtered subset.
        /// </summary>
        public bool NameExistsFiltered(string plugin_name, PluginFilters plugin_filter) =>
            PluginsFiltered(plugin_filter).Any(plugin => plugin.Name.Equals(plugin_name, StringComparison.CurrentCultureIgnoreCase));

        public bool IdExistsFiltered(string plugin_id, PluginFilters plugin_filter) =>
            PluginsFiltered(plugin_filter).Any(plugin => plugin.Id.Equals(plugin_id, StringComparison.CurrentCultureIgnoreCase));

        /// <summary>
        /// Builds a new list on each call, so changing the returned list does not touch the
        /// collection.
        /// </summary>
        internal List<Plugin_Class> PluginsFiltered(PluginFilters plugin_filter)
        {
            List<Plugin_Class> list = new List<Plugin_Class>();

            foreach (Plugin_Class plugin in _plugins)
            {
                bool matches_filter = true;

                // SupportsNone and SupportsAny are tested by equality, not as flags, and look only
                // at AvailableInterfaces with no license check.
                if (plugin_filter == PluginFilters.SupportsNone)
                {
                    matches_filter = (plugin.AvailableInterfaces == PluginInterfaceFlags.None);
                }
                else if (plugin_filter == PluginFilters.SupportsAny)
                {
                    matches_filter = (plugin.AvailableInterfaces != PluginInterfaceFlags.None);
                }
                else
                {
                    // Each requested capability flag narrows the match with AND, so a plugin must
                    // offer every requested interface and be licensed for it; for example,
                    // Import|Output drops a plugin that offers only Import. CheckLicense is
                    // reached only when the interface flag is present, because && short-circuits.
                    if (plugin_filter.HasFlag(PluginFilters.SupportsImportDocument))
                        matches_filter &=
                            plugin.AvailableInterfaces.HasFlag(PluginInterfaceFlags.Import) &&
                            plugin.CheckLicense(PluginInterfaceFlags.Import);

                    if (plugin_filter.HasFlag(PluginFilters.SupportsOutputDocument))
                        matches_filter &=
                            plugin.AvailableInterfaces.HasFlag(PluginInterfaceFlags.Output) &&
                            plugin.CheckLicense(PluginInterfaceFlags.Output);

                    if (plugin_filter.HasFlag(PluginFilters.SupportsKfiBrowsing))
                        matches_filter &=
                            plugin.AvailableInterfaces.HasFlag(PluginInterfaceFlags.KFI) &&
                            plugin.CheckLicense(PluginInterfaceFlags.KFI);

                    if (plugin_filter.HasFlag(PluginFilters.SupportsUploadDocument))
                        matches_filter &=
                            plugin.AvailableInterfaces.HasFlag(PluginInterfaceFlags.Upload) &&
                            plugin.CheckLicense(PluginInterfaceFlags.Upload);
                }

                if (matches_filter)
                    list.Add(plugin);
            }

            return list;
        }

        /// <summary>
        /// Returns the number of plugins in the collection (whether loaded or not!)
        /// </summary>
        public int Count => _plugins.Count;

        /// <summary>
        /// Appends to the existing list rather than replacing it, so a second call with the same
        /// folder adds the plugins again and ItemById keeps returning the first copy. Returns true
        /// even when the folder is missing; only an exception yields false, and plugins added
        /// before it stay in the list.
        /// </summary>
        public bool LoadAllDetails(string folder_path, bool is_external)
        {
            bool success = false;

            try
            {
                if (Directory.Exists(folder_path))
                {
                    var dir_info = new DirectoryInfo(folder_path);

                    foreach (var plugin_folder_info in dir_info.EnumerateDirectories())
                    {
                        // The file name comes from the folder name: a subfolder named Foo is
                        // expected to hold Foo\Foo.dll.
                        var plugin_path = Path.Combine(plugin_folder_info.FullName, plugin_folder_info.Name + ".dll");

                        if (PluginHasConnectorAvailable(plugin_folder_info.Name))       // Do not load plugins that have been upgraded to Connectors
                        {
                            MireTo.DebugMessage($"Skipping plugin assembly '{plugin_path}', a connector alternative is available");
                            continue;
                        }

                        if (File.Exists(plugin_path))
                        {
                            MireTo.DebugMessage($"Attempting to load plugin : {Path.GetFileName(plugin_path)}");
                            Plugin_Class plugin_class = new Plugin_Class(_settingsHandler);

                            // Only plugins whose details load successfully are kept. If Initialise
                            // was not called, _context is null, and the resulting exception ends
                            // the whole scan with false.
                            if (plugin_class.LoadDetails(_context.License, plugin_path, is_external))
                                _plugins.Add(plugin_class); 
                        }
                        else
                            MireTo.DebugMessage($"Ignoring missing library file: {Path.GetFileName(plugin_path)}");
                    }
                }
                else
                {
                    MireTo.DebugMessage($"Plugins folder '{folder_path}' does not exist", PriraTor.Models.MessageSeverity.InfoNormal);
                }

                success = true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                success = false;
            }

            return success;
        }

        private bool PluginHasConnectorAvailable(string plugin_folder_name)
        {
            // Folder names are upper-cased invariantly, so the match ignores case; a null name
            // matches no case and returns false.
            switch (plugin_folder_name?.ToUpperInvariant())
            {
                case "AUTHORITY6" :
                case "CSV CREATOR" :
                case "PRIRATOR ARCHIVER" :
                case "INFOROUTER" :
                case "DORSARIX" :
                case "ALRAVIA CONTENT SERVER" :
                case "THEREFORE" :
                    return true ;
            }

            return false;
        }

        /// <summary>
        /// Loads a plugin into memory
        /// </summary>
        public bool LoadPlugin(string plugin_id)
        {
            var plugin = ItemById(plugin_id);
            // False when the id is unknown or the plugin is already loaded; otherwise the plugin's
            // own load result.
            return plugin != null && !plugin.IsLoaded ? plugin.LoadPlugin() : false;
        }

        /// <summary>
        /// Unloads a plugin from memory
        /// </summary>
        public bool UnloadPlugin(string plugin_id)
        {
            var plugin = ItemById(plugin_id);
            // Mirrors LoadPlugin: false when the id is unknown or the plugin is not loaded.
            return plugin != null && plugin.IsLoaded ? plugin.UnloadPlugin() : false;
        }

        public bool IsLoaded(string plugin_id)
        {
            var plugin = ItemById(plugin_id);
            return plugin != null && plugin.IsLoaded;
        }

        public bool ContainsName(string plugin_name) =>
            !string.IsNullOrEmpty(plugin_name) && ItemByName(plugin_name) != null;

        public bool ContainsId(string plugin_id) =>
            !string.IsNullOrEmpty(plugin_id) && ItemById(plugin_id) != null;

        #endregion

        #region Public Properties
        /// <summary>
        /// Both lookups return null when nothing matches.
        /// </summary>
        public Plugin_Class ItemById(string plugin_id) => _plugins.FirstOrDefault(i => string.Equals(i.Id, plugin_id, StringComparison.CurrentCultureIgnoreCase));
        public Plugin_Class ItemByName(string plugin_name) => _plugins.FirstOrDefault(i => string.Equals(i.Name, plugin_name, StringComparison.CurrentCultureIgnoreCase));
        /// <summary>
        /// No bounds check here; an index outside 0..Count-1 throws from the List indexer.
        /// </summary>
        public Plugin_Class ItemByIndex(int plugin_index) => _plugins[plugin_index];

        public void UnloadAll()
        {
            MireTo.DebugMessage("Unloading plugins", PriraTor.Models.MessageSeverity.InfoNormal);
            // Unload results are ignored and entries stay in the list. Clear removes entries
            // without unloading them, so this must run first when both are needed.
            foreach (var i in _plugins)
                if (i.IsLoaded)
                    i.UnloadPlugin();
        }

        public void Clear()
        {
            _plugins.Clear();
        }
        #endregion

        #region IEnumerable<Plugin_Class>
        /// <summary>
        /// Enumerates the live list, so calling LoadAllDetails or Clear during enumeration makes
        /// the enumerator throw.
        /// </summary>
        public IEnumerator<Plugin_Class> GetEnumerator() => _plugins.GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => _plugins.GetEnumerator();
        #endregion

        #region Private Variables
        private List<Plugin_Class> _plugins = new List<Plugin_Class>();

        private AppContext _context;
        private PluginSettings _settingsHandler;

        #endregion
    }
}
