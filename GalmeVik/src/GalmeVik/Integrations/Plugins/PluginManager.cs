/*
 * Builds the set of plugins found in the internal and external plugin folders, then works out
 * which interfaces each plugin offers and keeps that in the user settings. The settings hold three
 * parallel lists (file name, modified time, interface flags), so a plugin whose DLL has not
 * changed can reuse its stored flags without being loaded. FindAvailablePlugins must run before
 * RegisterPluginTypes, which walks AvailablePlugins without a null check. Dispose unloads every
 * plugin and drops the collection, after which PluginIdExistsFiltered reports false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using GalmeVik.Common;
using PriraTor.Models;
using GalmeVik.Plugins;

namespace GalmeVik.Integrations.Plugins
{
    class PluginManager : IDisposable
    {
        #region Public Methods

        public PluginCollection AvailablePlugins
        {
            get; private set;
        }

        public bool PluginIdExistsFiltered(string plugin_id, PluginFilters plugin_filter)
        {
            // Returns false when the collection has not been built yet or has been cleared by
            // Dispose.
            return AvailablePlugins?.IdExistsFiltered(plugin_id, plugin_filter) ?? false;
        }

        internal bool FindAvailablePlugins(GalmeVik.Common.AppContext app_context)
        {
            try
            {
                // Each call builds a fresh collection and replaces any earlier one.
                AvailablePlugins = new PluginCollection();
                // Initialise must run before any details are loaded. In the return below, &&
                // short-circuits, so the external folder is only scanned when the internal folder
                // loaded successfully.
                AvailablePlugins.Initialise(app_context);

                //Load plugins
                return
                    AvailablePlugins.LoadAllDetails(ApplicationInstance.InternalPluginsFolder, false) &&
                    AvailablePlugins.LoadAllDetails(ApplicationInstance.PluginsFolder, true);
            }
            catch (Exception ex)
            {
                // Any exception is logged and reported as false, and AvailablePlugins may then
                // hold only part of the plugins.
                MireTo.DebugError(ex);
                return false;
            }
        }

        
        /// <summary>
        /// Rebuilds the three settings lists from scratch in collection order, so entries for DLLs
        /// that are no longer present are dropped. The lists stay parallel: index i of each list
        /// describes the same file.
        /// </summary>
        internal void RegisterPluginTypes(UserSettings user_settings)
        {
            try
            {
                Plugin_Class current_plugin;
                // New lists are filled here. The settings are only replaced once the loop
                // completes, so an exception leaves the stored lists untouched.
                List<string> file_names = new List<string>();
                List<string> file_dates = new List<string>();
                List<string> file_types = new List<string>();

                PluginInterfaceFlags plugin_types;
                int ip;

                //Get setting values
                List<string> s_file_names = user_settings.PluginFileNames ?? new List<string>();
                // Missing settings count as empty lists, so every plugin is then treated as new
                // and loaded once.
                List<string> s_file_dates = user_settings.PluginFileDates ?? new List<string>();
                List<string> s_file_types = user_settings.PluginAvailableInterfaces ?? new List<string>();

                //Look for updated plugins
                MireTo.DebugMessage("Registering plugin types", MessageSeverity.InfoDetail);

                for (var pi = 0; pi < AvailablePlugins.Count; pi++)
                {
                    // For each plugin, its file name is looked up in the stored names. A match or
                    // a reset to -1 then decides whether the stored data is reused or the plugin
                    // is loaded.
                    current_plugin = AvailablePlugins.ItemByIndex(pi);

                    //Find plugin
                    ip = s_file_names.FindIndex(n => string.Equals(n, Path.GetFileName(current_plugin.DllPath), StringComparison.CurrentCulture));

                    //Get modified date
                    var file_date = FileSystemUtil.GetFileModifiedDate(current_plugin.DllPath);

                    //Is Plugin External
                    var is_external = current_plugin.IsExternal;

                    //Found plugin?
                    if (ip > -1)
                    {
                        //Check if dates match
                        plugin_types = (PluginInterfaceFlags)uint.Parse(s_file_types[ip]);

                        // Stored data is reused only when the stored time parses, lies within one
                        // second of the file's current modified time, and the stored flags are
                        // non-zero. For example, a stored flags value of "0" forces a load even
                        // when the time matches.
                        if (DateTime.TryParse(s_file_dates[ip], out DateTime setting_file_date) && DateUtil.DatesAreWithinSecond(file_date, setting_file_date) && plugin_types != 0)
                        {                          
                            //Use previously known data
                            MireTo.DebugMessage(is_external ? "Plugin unchanged: " + current_plugin.Name : current_plugin.Name, MessageSeverity.InfoDetail);
                            // The stored strings are copied unchanged into the new lists.
                            file_names.Add(s_file_names[ip]);
                            file_dates.Add(s_file_dates[ip]);
                            file_types.Add(s_file_types[ip]);
                            plugin_types = (PluginInterfaceFlags)int.Parse(s_file_types[ip]);
                            // Gives the plugin its interface flags without creating an instance of
                            // it.
                            current_plugin.AvailableInterfaces = plugin_types;
                        }
                        else if (is_external)
                        {
                            //Plugins has changed - update version
                            MireTo.DebugMessage("Plugin changed: " + current_plugin.Name, MessageSeverity.InfoDetail);

                            //Indicate we are missing it (we will fetch it below)
                            ip = -1;
                        }
                        else
                        {
                            //They have been updated - force reload
                            MireTo.DebugMessage("* " + current_plugin.Name, MessageSeverity.InfoDetail);

                            //Indicate we are missing it (we will fetch it below)
                            ip = -1;
                        }
                    }
                    else
                    {
                        // A name not found in the settings already leaves ip at -1, so this branch
                        // only logs before the load below.
                        if (is_external)
                        {
                            MireTo.DebugMessage("Plugin new: " + current_plugin.Name, MessageSeverity.InfoDetail);
                        }
                        else
                        {
                            MireTo.DebugMessage("* " + current_plugin.Name, MessageSeverity.InfoDetail);
                        }
                    }

                    //Did we find the plugin?
                    if (ip < 0)
                    {
                        //Load plugin
                        current_plugin.LoadPlugin();

                        // LoadPlugin sets the flags from the handlers it finds. The plugin is
                        // unloaded straight afterwards, so registration leaves no plugin instance
                        // running.
                        plugin_types = current_plugin.AvailableInterfaces;

                        //Unload plugin
                        current_plugin.UnloadPlugin();

                        //Add new data
                        file_names.Add(Path.GetFileName(current_plugin.DllPath));
                        // The quoted separators keep '/' and ':' literal whatever the current
                        // culture. The format stops at whole seconds, which is why the comparison
                        // above allows a one-second difference.
                        file_dates.Add(file_date.ToString("yyyy'/'MM'/'dd HH':'mm':'ss"));
                        // Flags are stored as a decimal integer string.
                        file_types.Add(((int)plugin_types).ToString());
                    }

                    current_plugin = null;
                }

                user_settings.PluginFileNames = file_names;
                user_settings.PluginFileDates = file_dates;
                user_settings.PluginAvailableInterfaces = file_types;
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed, and the caller gets no failure signal.
                MireTo.DebugError(ex);
            }
        }


        #endregion

        #region IDisposable

        /// <summary>
        /// A second call does nothing because isDisposed_ is already set.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!isDisposed_)
            {
                if (disposing)
                {
                    // Unloads every plugin before the collection is dropped.
                    this.AvailablePlugins?.UnloadAll();
                    this.AvailablePlugins = null;
                }

                isDisposed_ = true;
            }
        }

        /// <summary>
        /// Set once by Dispose(bool) and never cleared.
        /// </summary>
        private bool isDisposed_ = false;

        public void Dispose()
        {
            Dispose(disposing: true);
        }
        #endregion
    }
}
