/*
 * Gathers integrations from three sources (the built-in ODBC wrapper, plugins from external
 * assemblies, and connectors) behind one set of lookups keyed by integration id and narrowed by
 * IntegrationFilters flags. Each query first translates the filter into the plugin and connector
 * flag sets. It then checks ODBC, plugins and connectors in that order, so an id present in more
 * than one source resolves to the first match. Initialise prepares only the connectors manager,
 * and Dispose releases both managers. Static helpers copy settings to and from a PropertyGrid,
 * compare settings, choose where connection settings are stored, and build naturally sorted
 * combo-box item lists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PriraTor.Collections;
using PriraTor.Collections.Extensions;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Integrations;
using PriraTor.Models;
using GalmeVik.Common;
using GalmeVik.Controls;
using GalmeVik.Integrations.Connectors;
using GalmeVik.Integrations.Plugins;
using GalmeVik.Integrations.Wrappers;
using GalmeVik.Plugins;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Integrations
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("F354DB6C-6316-4761-A298-B01E466B3CF7")]
    public class IntegrationManager : IntegrationManagerInterface, IDisposable
    {
        /// <summary>
        /// Gets the available plugin's within an external assembly.
        /// </summary>
        /// <value>
        /// The Available PLugin's .
        /// </value>
        internal PluginManager Plugins { get; } = new PluginManager();

        /// <summary>
        /// Gets the available connectors.
        /// </summary>
        /// <value>
        /// The connectors.
        /// </value>
        internal ConnectorsManager Connectors { get; } = new ConnectorsManager();
        
        /// <summary>
        /// Returns true only when the connectors manager initialises without throwing; any
        /// exception is logged and turned into false. The plugin manager is not touched here.
        /// </summary>
        internal bool Initialise(AppContext context)
        {
            try
            {    
                Connectors.Initialise(context);
                return true;
            }
            catch (System.Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return false;
        }
        
        /// <summary>
        /// SupportsNone and SupportsAny are matched as whole values first, so SupportsAny maps to
        /// the plugin "any" value rather than being rebuilt bit by bit. Flags with no plugin
        /// counterpart, such as SupportsImportDocuments or the routing flags, are dropped; for
        /// example, SupportsImportDocument | SupportsRoutingImport yields only
        /// PluginFilters.SupportsImportDocument.
        /// </summary>
        private static PluginFilters IntegrationToPluginFilter(IntegrationFilters filter)
        {
            PluginFilters result;
            if (filter == IntegrationFilters.SupportsNone)
                result = PluginFilters.SupportsNone;
            else if (filter == IntegrationFilters.SupportsAny)
                result = PluginFilters.SupportsAny;
            else
            {
                // Start from the empty set and OR in each plugin flag whose integration flag is
                // present.
                result = PluginFilters.SupportsNone;

                if ((filter & IntegrationFilters.SupportsImportDocument) != 0) result |= PluginFilters.SupportsImportDocument;
                if ((filter & IntegrationFilters.SupportsOutputDocument) != 0) result |= PluginFilters.SupportsOutputDocument;
                if ((filter & IntegrationFilters.SupportsKfiBrowsing) != 0) result |= PluginFilters.SupportsKfiBrowsing;
                if ((filter & IntegrationFilters.SupportsKfiValidation) != 0) result |= PluginFilters.SupportsKfiBrowsing;
                if ((filter & IntegrationFilters.SupportsUploadDocument) != 0) result |= PluginFilters.SupportsUploadDocument;
            }

            return result;
        }

        /// <summary>
        /// Connector counterpart of the plugin translation. SupportsAny becomes
        /// ConnectorFilters.SupportsAll, and SupportsKfiValidation maps to SupportsValidateValues.
        /// Every other listed flag maps to the same-named connector flag; for example,
        /// SupportsKfiValidation | SupportsRoutingOutput gives SupportsValidateValues |
        /// SupportsRoutingOutput.
        /// </summary>
        private static ConnectorFilters IntegrationToConnectorFilter(IntegrationFilters filter)
        {
            ConnectorFilters result;
            if (filter == IntegrationFilters.SupportsNone)
                result = ConnectorFilters.SupportsNone;
            else if (filter == IntegrationFilters.SupportsAny)
                result = ConnectorFilters.SupportsAll;
            else
            {
                result = ConnectorFilters.SupportsNone;

                if ((filter & IntegrationFilters.SupportsImportDocument) != 0) result |= ConnectorFilters.SupportsImportDocument;
                if ((filter & IntegrationFilters.SupportsImportDocuments) != 0) result |= ConnectorFilters.SupportsImportDocuments;
                if ((filter & IntegrationFilters.SupportsOutputDocument) != 0) result |= ConnectorFilters.SupportsOutputDocument;
                if ((filter & IntegrationFilters.SupportsKfiBrowsing) != 0) result |= ConnectorFilters.SupportsKfiBrowsing;
                if ((filter & IntegrationFilters.SupportsKfiValidation) != 0) result |= ConnectorFilters.SupportsValidateValues;
                if ((filter & IntegrationFilters.SupportsUploadDocument) != 0) result |= ConnectorFilters.SupportsUploadDocument;
                if ((filter & IntegrationFilters.SupportsRoutingImport) != 0) result |= ConnectorFilters.SupportsRoutingImport;
                if ((filter & IntegrationFilters.SupportsRoutingOutput) != 0) result |= ConnectorFilters.SupportsRoutingOutput;
            }

            return result;
        }

        /// <summary>
        /// "ODBC" is offered only when the caller is not asking about a global connection and the
        /// filter overlaps ODBC's flags. Null ids from either manager are discarded. The list is
        /// sorted with the default string comparison and then de-duplicated case-insensitively, so
        /// "Abc" from a plugin and "ABC" from a connector appear once, keeping the first in sorted
        /// order.
        /// </summary>
        internal IEnumerable<string> IntegrationIdsFiltered(IntegrationFilters filter, bool for_global_connection)
        {
            var integrations = new List<string> ( );
            
            if (!for_global_connection && (OdbcWrapper.SupportedFilters & filter) != 0)     integrations.Add("ODBC");

            var plugins = Plugins.AvailablePlugins.PluginIdsFiltered(IntegrationToPluginFilter(filter));
            integrations.AddRange(plugins.NonNull());

            var connectors = Connectors.ConnectorIdsFiltered(IntegrationToConnectorFilter(filter));
            integrations.AddRange(connectors.NonNull());

            integrations.Sort ( );

            return integrations.Distinct(StringComparer.CurrentCultureIgnoreCase);
        }

        /// <summary>
        /// Same pipeline as IntegrationIdsFiltered, but it collects display names instead of ids.
        /// </summary>
        internal IEnumerable<string> IntegrationNamesFiltered(IntegrationFilters filter, bool for_global_connection)
        {
            var integrations = new List<string> ( );
            
            if (!for_global_connection && (OdbcWrapper.SupportedFilters & filter) != 0)     integrations.Add("ODBC");

            var names = Plugins.AvailablePlugins.PluginNamesFiltered(IntegrationToPluginFilter(filter));
            integrations.AddRange(names.NonNull());

            var connectors = Connectors.ConnectorNamesFiltered(IntegrationToConnectorFilter(filter));
            integrations.AddRange(connectors.NonNull());

            integrations.Sort ( );

            return integrations.Distinct(StringComparer.CurrentCultureIgnoreCase);
        }

        /// <summary>
        /// If the id is ODBC and built-ins are not ignored, the answer rests solely on ODBC's flags
        /// and plugins and connectors are not consulted. Passing ignore_builtin_integrations lets a
        /// plugin or connector registered under the id "ODBC" be found.
        /// </summary>
        internal bool IntegrationExistsFiltered(string integration_id, IntegrationFilters filter, bool ignore_builtin_integrations = false)
        {
            //  Wrappers
            if (!ignore_builtin_integrations && string.Equals(integration_id, "ODBC", StringComparison.CurrentCultureIgnoreCase))
                return (OdbcWrapper.SupportedFilters & filter) != 0;

            //  Plugins
            if (Plugins.AvailablePlugins.IdExistsFiltered(integration_id, IntegrationToPluginFilter(filter)))
                        return true;

            //  Connectors
            if (Connectors.IdExistsFiltered(integration_id, IntegrationToConnectorFilter(filter)))
                        return true;

            // No source holds the id under this filter.
            return false;
        }

        /// <summary>
        /// Resolves an id to a wrapper in the order ODBC, plugin, connector, loading the plugin or
        /// connector on first request. Returns null, after logging a severe message, when no source
        /// supports the id under the filter, so callers must check the result.
        /// </summary>
        internal IIntegrationWrapper GetIntegration(AppContext app_context, string integration_id, IntegrationContext context, IntegrationFilters filter)
        {
            //  Wrappers
            if ((OdbcWrapper.SupportedFilters & filter) != 0 && integration_id.Equals("ODBC", StringComparison.CurrentCultureIgnoreCase))
            {
                // A new ODBC wrapper is created on every call.
                return new OdbcWrapper();
            }

            //  Plugins
            if (Plugins.AvailablePlugins.IdExistsFiltered(integration_id, IntegrationToPluginFilter(filter)))
            {
                var plugin = Plugins.AvailablePlugins.ItemById(integration_id);
                // Loading happens only once per plugin; later calls reuse the already-loaded
                // plugin.
                if (!plugin.IsLoaded) plugin.LoadPlugin();

                return new PluginWrapper(plugin, app_context);
            }

            //  Connectors
            if (Connectors.IdExistsFiltered(integration_id, IntegrationToConnectorFilter(filter)))
            {
                var connector = Connectors.ItemById(integration_id);
                if (!connector.IsLoaded)
                {
                    // The loader context carries the replacement settings and owner window from
                    // the integration context, and it is disposed as soon as Load returns.
                    using (var loader_context = new ConnectorContext(connector, app_context, context.ReplaceSettings, context.OwnerWindow))
                    {
                        connector.Load(loader_context);
                    }
                }

                return new ConnectorWrapper(connector, app_context);
            }
            
            MireTo.DebugMessage($"Integration id '{integration_id}' does not exist", MessageSeverity.ErrorSevere);
            return null;
        }

        /// <summary>
        /// Delegates to IntegrationType, giving it both managers so plugin and connector ids can be
        /// resolved.
        /// </summary>
        internal string IdToName(string integration_id)
        {
            return IntegrationType.IdToName(integration_id, Plugins, Connectors);
        }

        internal string NameToId(string integration_name)
        {
            return IntegrationType.NameToId(integration_name, Plugins, Connectors);
        }

        /// <summary>
        /// COM-facing form: returns the sorted items as an array and reports their count through
        /// item_count.
        /// </summary>
        IntegrationDocumentation[] IntegrationManagerInterface.GetDocumentationItems(AppContext context, ref int item_count)
        {
            var result = GetDocumentationItems(context);
            item_count = result.Count();

            return result.ToArray();
        }
            
        /// <summary>
        /// A plugin is listed only when its documentation path is set, the file exists, and the
        /// licence permits running that plugin's DLL. Connectors need only an existing
        /// documentation file. The combined list is ordered by display name.
        /// </summary>
        internal IEnumerable<IntegrationDocumentation> GetDocumentationItems(AppContext context)
        {
            var result = new List<IntegrationDocumentation>();
            foreach (var plugin in Plugins.AvailablePlugins)
            {
                if (!string.IsNullOrEmpty(plugin.DocumentationPath) && File.Exists(plugin.DocumentationPath) && IntegrationLicenseUtil.IsLicensedToRunKfi(context.License.License, plugin.DllPath))
                {
                    result.Add(new IntegrationDocumentation
                    {
                        ConnectorName = plugin.Name,
                        DocumentationPath = plugin.DocumentationPath
                    });
                }
            }

            foreach (var connector in Connectors.ConnectorsFiltered(ConnectorFilters.SupportsAll))
            {
                if (!string.IsNullOrEmpty(connector.DocumentationPath) && File.Exists(connector.DocumentationPath))
                {
                    result.Add(new IntegrationDocumentation
                    {
                        ConnectorName = connector.DisplayName,
                        DocumentationPath = connector.DocumentationPath
                    });
                }
            }

            return result.OrderBy(i => i.ConnectorName);
        }
        
        /// <summary>
        /// Reverse of LoadSettingsIntoPropertyGrid: grid ids are prefix plus setting id, and only
        /// Enabled, Value and Visible are copied back. Settings with no matching grid property are
        /// left unchanged. An exception is logged, and settings already processed keep their new
        /// values.
        /// </summary>
        internal static void ExtractSettingsFromPropertyGrid(PropertyGrid property_grid, IIntegrationSettings settings, string prefix = "")
        {
            if (settings == null)
                return;

            try
            {
                for (int i = 0; i < settings.Count; i++)
                {
                    var setting = settings[i];
                    var id = prefix + setting.Id;

                    if (property_grid.Contains(id))
                    {
                        setting.Enabled = property_grid[id].Enabled;
                        setting.Value = property_grid[id].Value;
                        setting.Visible = property_grid[id].Visible;
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Adds one grid property per setting, in settings order. Layout is suspended for the batch
        /// and resumed in finally, even if adding a property throws.
        /// </summary>
        internal static void LoadSettingsIntoPropertyGrid(PropertyGrid property_grid, IIntegrationSettings settings, string prefix = "", string default_category = "")
        {
            if (settings == null)
                return;

            property_grid.SuspendLayout();

            try
            {
                for (int i = 0; i < settings.Count; i++)
                {
                    var setting = settings[i];
                    
                    var id = prefix + setting.Id;
                    // A setting with a ParentId is grouped under the prefixed parent id; otherwise
                    // it goes under default_category.
                    string category = default_category;
                    if (!string.IsNullOrEmpty(setting.ParentId))
                    {
                        category = prefix + setting.ParentId;
                    }

                    // A null LookupValues is passed as an empty array.
                    property_grid.AddProperty(
                        id,
                        category,
                        setting.Tooltip,
                        setting.Value,
                        setting.DefaultValue,
                        setting.LookupValues?.ToArray() ?? new string[] { },
                        setting.CheckedValue,
                        setting.UncheckedValue,
                        setting.SettingEditor,
                        setting.TextBoxValidation,
                        setting.BrowseButtonType,
                        setting.DisplayName,
                        setting.Locked,
                        setting.Visible,
                        setting.Enabled);
                    // Masking is applied after the property exists, since it is addressed by its
                    // prefixed id.
                    if (setting.Masked)
                        GalmeVik.Integrations.Connectors.ConnectorsUtil.MaskProperty(property_grid, id);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            finally
            {
                property_grid.ResumeLayout();
            }
        }

        /// <summary>
        /// Pushes Value, Visible and Enabled from the settings into existing grid properties.
        /// Change events are suspended so these writes do not fire the grid's change handlers, and
        /// are resumed in finally. skip_index leaves the setting at that position untouched; the
        /// default of -1 skips none.
        /// </summary>
        internal static void UpdateSettingsInPropertyGrid(PropertyGrid property_grid, IIntegrationSettings settings, string prefix = "", int skip_index = -1)
        {
            if (settings == null)
                return;

            property_grid.SuspendChangeEvents ( );

            try
            {
                for (int i = 0; i < settings.Count; i++)
                {
                    if (i != skip_index)
                    {
                        var setting = settings[i];
                        var id = prefix + setting.Id;

                        if (property_grid.Contains(id))
                        {
                            property_grid[id].Value = setting.Value;
                            property_grid[id].Visible = setting.Visible;
                            property_grid[id].Enabled = setting.Enabled;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            finally
            {
                property_grid.ResumeChangeEvents();
            }
        }

        /// <summary>
        /// Two nulls count as unchanged and exactly one null as changed; a differing count is
        /// changed. Otherwise each old setting's Value is compared, via string value equality, with
        /// the new setting of the same Id. Visible and Enabled differences are ignored. Any
        /// exception, for example from the Id lookup, is logged and reported as changed.
        /// </summary>
        internal static bool SettingsHaveChanged(IIntegrationSettings old_settings, IIntegrationSettings new_settings)
        {
            try
            {
                if (old_settings == null || new_settings == null)
                    return (old_settings == null) != (new_settings == null);

                if (old_settings.Count != new_settings.Count)
                    return true;

                foreach (var setting in old_settings)
                {
                    if (new_settings[setting.Id].Value != setting.Value)
                        return true;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return true;
            }

            return false;
        }

        /// <summary>
        /// The user's global connection store is used only when the integration offers a global
        /// connection for these user settings and the KFI opts into it. Otherwise the settings are
        /// read from the KFI's own browse store.
        /// </summary>
        internal static IIntegrationSettings LoadKfiConnectionSettings(IntegrationContext context, IIntegrationWrapper integration, Kfi kfi, UserSettings user_settings, bool raise_initialised_event = true)
        {
            if (integration.GlobalConnectionAvailable(user_settings) && kfi.PluginUseGlobalConnection)
            {
                return integration.LoadConnectionSettings(context, new GlobalConnectionSettingsStore(user_settings), raise_initialised_event);
            }
            
            return integration.LoadConnectionSettings(context, new BrowseConnectionSettingsStore(kfi), raise_initialised_event);
        }

        /// <summary>
        /// With an alternative EDRMS, connection settings come from the field's own store and the
        /// KFI and global stores are skipped. Otherwise this defers to LoadKfiConnectionSettings.
        /// </summary>
        internal static IIntegrationSettings LoadKfiOrFieldConnectionSettings(
            IntegrationContext context,
            IIntegrationWrapper integration,
            Kfi kfi,
            KfiField field,
            UserSettings user_settings,
            bool using_alternative_edrms,
            bool raise_initialised_event = true)
        {
            return using_alternative_edrms ?
                integration.LoadConnectionSettings(context, new BrowseConnectionSettingsStore(field), raise_initialised_event)
                    :
                LoadKfiConnectionSettings(context, integration, kfi, user_settings, raise_initialised_event);
        }
        
        /// <summary>
        /// Connectors are always listed, plugins only when include_plugins is set, and ODBC only
        /// when include_legacy_odbc is set and the filter overlaps ODBC's flags. Each item shows a
        /// display name and holds an id.
        /// </summary>
        internal static List<ValueBackedComboBoxItem<string>> GetIntegrationsComboBoxItems(
            IntegrationManager integrations,
            IntegrationFilters filter,
            string selected_integration_id,
            bool include_plugins,
            bool include_legacy_odbc,
            ValueBackedComboBoxItem<string> none_option = null)
        {
            var items = integrations.Connectors.ConnectorsFiltered(IntegrationToConnectorFilter(filter)).Select(connector => new ValueBackedComboBoxItem<string>(connector.DisplayName, connector.Id))
                .ToList();

            if (include_plugins)
            {
                var plugins = integrations.Plugins.AvailablePlugins.PluginsFiltered(IntegrationToPluginFilter(filter)).Select(plugin => new ValueBackedComboBoxItem<string>(plugin.Name, plugin.Id)).ToList();

                items.AddRange(plugins);
            }

            if (include_legacy_odbc && (OdbcWrapper.SupportedFilters & filter) != 0)
            {
                items.Add(new ValueBackedComboBoxItem<string>("ODBC", "ODBC"));
            }

            //If current integration is not found then add it to end of combo box (or show if hidden)
            if (!string.IsNullOrEmpty(selected_integration_id))
            {
                // A selection equal to the none option's value needs no extra entry.
                if (none_option == null || !string.Equals(selected_integration_id, none_option.Value, StringComparison.CurrentCultureIgnoreCase))
                {
                    // A selected id missing from the filtered list still gets an entry so the
                    // current choice stays visible. If it exists under any filter it is labelled
                    // "(not supported)"; otherwise its raw id is labelled "(not found)".
                    if (!items.Any(item => string.Equals(item.Value, selected_integration_id, StringComparison.InvariantCultureIgnoreCase)))
                    {
                        if (integrations.IntegrationExistsFiltered(selected_integration_id, IntegrationFilters.SupportsAny))
                        {
                            var name = integrations.IdToName(selected_integration_id) + " (not supported)";
                            items.Add(new ValueBackedComboBoxItem<string>(name, selected_integration_id));
                        }
                        else
                        {
                            items.Add(new ValueBackedComboBoxItem<string>(selected_integration_id + " (not found)", selected_integration_id));
                        }
                    }
                }
            }

            // The list is sorted with a case-insensitive natural comparer, and only then is the
            // none option inserted, so it always stays at the top.
            var comparer = new NaturalComparer(StringComparison.InvariantCultureIgnoreCase, true);
            items = items.OrderBy(i => i.Name, comparer).ToList();

            if (none_option != null)
            {
                items.Insert(0, none_option);
            }

            return items;
        }

        /// <summary>
        /// Builds items from the non-null providers, adds a "(not found)" entry for a selected id
        /// absent from them, and returns everything naturally sorted by name.
        /// </summary>
        internal static List<ValueBackedComboBoxItem<string>> GetActionTypesComboBoxItems<T>(IEnumerable<T> action_providers, string selected_action_id)
            where T : IIntegrationActionProvider
        {
            var items = action_providers
                .NonNull ( )
                .Select(provider => new ValueBackedComboBoxItem<string>(provider.Name, provider.Id)).ToList();

            //If current action type is not found in collection then add it to end of combo box
            if (!string.IsNullOrEmpty(selected_action_id) && !items.Any(item => string.Equals(item.Value, selected_action_id, StringComparison.InvariantCultureIgnoreCase)))
                items.Add(new ValueBackedComboBoxItem<string>(selected_action_id + " (not found)", selected_action_id));

            var comparer = new NaturalComparer(StringComparison.InvariantCultureIgnoreCase, true);
            return items.OrderBy(i => i.Name, comparer).ToList();
        }

        /// <summary>
        /// Matches by Id, case-insensitively, with a null id treated as empty. When nothing matches
        /// and action_id is null or empty, it falls back to the first provider and writes that
        /// provider's id back through action_id. For example, an empty id with providers A then B
        /// returns A and sets action_id to A's id. Otherwise it logs a warning, returns null and
        /// leaves action_id as passed.
        /// </summary>
        internal static T GetActionProviderByName<T>(IEnumerable<T> action_providers, ref string action_id)
            where T : IIntegrationActionProvider
        {
            string local_action_id = action_id ?? "";

            MireTo.DebugMessage($"Getting action provider: Name='{action_id}' Type='{typeof(T).Name}'", MessageSeverity.InfoNormal);

            var action_provider = action_providers.FirstOrDefault(i => string.Equals(i.Id, local_action_id, StringComparison.InvariantCultureIgnoreCase));
            if (action_provider == null)
            {
                if (string.IsNullOrEmpty(action_id) && action_providers != null)
                {
                    //Fallback to first provider
                    action_provider = action_providers.FirstOrDefault();
                    if (action_provider != null)
                    {
                        MireTo.DebugMessage($"Falling back to first action provider '{action_provider.Id}'", MessageSeverity.InfoNormal);
                        action_id = action_provider.Id;
                    }
                }

                if (action_provider == null)
                {
                    //No fallback found -> Action type cannot be validated
                    MireTo.DebugMessage($"Could not find action provider '{action_id}'", MessageSeverity.WarnNormal);
                }
            }

            return action_provider;
        }

        #region IDisposable Support

        /// <summary>
        /// Set once Dispose has run, so repeated calls do nothing.
        /// </summary>
        private bool disposed_;

        /// <summary>
        /// The managers are released only on an explicit Dispose (disposing true). Either way the
        /// instance is then marked as disposed.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed_)
            {
                if (disposing)
                {
                    Plugins.Dispose();
                    Connectors.Dispose();
                }

                disposed_ = true;
            }
        }
        /// <summary>
        /// Public entry point that disposes the managed plugin and connector managers.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        #endregion

    }
}
