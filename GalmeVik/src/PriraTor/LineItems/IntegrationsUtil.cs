using System;
using System.Collections.Generic;
using System.Linq;

using PriraTor.Models;
using PriraTor.Windows;
using GalmeVik.Common;
using GalmeVik.Integrations;
using GalmeVik.KFI;

using AppContext = GalmeVik.Common.AppContext;

namespace PriraTor.LineItems {
  /// <summary>
  /// Static helpers that connect a grid output column to its integration's browse provider, for
  /// both the browse dialog and the lookup-list paths.
  /// </summary>
  internal static class IntegrationsUtil {
    /// <summary>
    /// Tries to load the integration/action-provider for a <see cref="GridOutputColumn"/> from the column's settings.
    /// </summary>
    /// <returns>True when the output column's configured integration type is valid, otherwise false.</returns>
    static bool LoadOutputColumnIntegration(IntegrationManager integrations, AppContext app_context, Kfi kfi, GridOutputColumn output_column, IntegrationContext context, out IIntegrationWrapper integration, out IIntegrationKfiBrowseProvider browse_provider) {
      CellValueSources cell_source = output_column.AlternateSource;

      string browse_action_name = output_column.ConnectorBrowseActionId;

      var integration_name = "";
      // Only the two connector sources pick an integration; any other source leaves the name
      // empty, so no integration is loaded and the caller gets false.
      switch (cell_source) {
        case CellValueSources.Connector:
          integration_name = kfi.EdrmsIntegrationType;
          break;
        case CellValueSources.AlternativeConnector:
          integration_name = output_column.AlternativeEdrms;
          break;
      }

      /* connector-browse columns might not have an specific action set, in which case the integration-type must be "(none)" */
      if (!string.IsNullOrEmpty(integration_name) && !string.Equals(integration_name, "(none)", StringComparison.OrdinalIgnoreCase) &&
          integrations.IntegrationExistsFiltered(integration_name, IntegrationFilters.SupportsKfiBrowsing, true)) {
        integration = integrations.GetIntegration(app_context, integration_name, context, IntegrationFilters.SupportsKfiBrowsing);
        browse_provider = IntegrationManager.GetActionProviderByName<IIntegrationKfiBrowseProvider>(integration.KfiBrowseProviders, ref browse_action_name);
        return true;
      } else {
        integration = null;
        browse_provider = null;
        return false;
      }
    }

    /// <summary>
    /// Connector columns read the KFI-level connection settings plus the user's settings,
    /// AlternativeConnector columns read the column's own store, and any other source yields null.
    /// </summary>
    static IIntegrationSettings LoadOutputColumnConnectionSettings(AppContext app_context, Kfi kfi, GridOutputColumn output_column, IntegrationContext context, IIntegrationWrapper integration, IIntegrationKfiBrowseProvider browse_provider) {
      /* if the KFI field is supposed to use the output behaviour, load the settings ourselves using the KFI's settings until field-level stuff is sorted */
      CellValueSources cell_source = output_column.AlternateSource;

      if (cell_source == CellValueSources.Connector) {
        return IntegrationManager.LoadKfiConnectionSettings(context, integration, kfi, app_context.Settings.UserSettings, false);
      } else if (cell_source == CellValueSources.AlternativeConnector) {
        return integration.LoadConnectionSettings(context, new BrowseConnectionSettingsStore(output_column), false);
      } else {
        return null;
      }
    }

    #region --Public--
    /// <summary>
    /// Bring up the browse window for a <see cref="GridOutputColumn"/> and put the clicked row's value, if any, into the cell.
    /// </summary>
    /// <returns>True unless the browse was cancelled.</returns>
    public static bool BrowseOutputColumnValue(AppContext app_context, IntegrationManager integrations, Kfi kfi, KfiField field, GridOutputColumn output_column, IntegrationContext context, IContextPlaceholderReplacer grid_row_placeholder_replacer, ref CellListItem selected_item, ref bool cancel_browse) {
      // The current value goes in as a one-item list so the provider can show it and replace it.
      var existing_items = new CellListItem[] { selected_item };
      if (QueryOutputColumnIntegration(app_context, integrations, kfi, field, output_column, context, grid_row_placeholder_replacer, true, existing_items, out List<CellListItem> returned_items)) {
        // If the provider accepts but returns no items, selected_item becomes null.
        selected_item = returned_items.FirstOrDefault();
      } else {
        // A cancel_browse that is already true on entry stays true, so the method returns false
        // even after a successful query.
        cancel_browse = true;
      }
      return !cancel_browse;
    }
    
    /// <summary>
    /// Retrieves the list of available values for a <see cref="GridOutputColumn"/> from its associated integration's browse action.
    /// </summary>
    /// <returns>True when the integration succeeds, otherwise false.  If the integration fails, <paramref name="list_items" /> will be empty.</returns>
    public static bool GetOutputColumnValueList(AppContext app_context, IntegrationManager integrations, Kfi kfi, KfiField field, GridOutputColumn output_column, IntegrationContext context, IContextPlaceholderReplacer grid_row_placeholder_replacer, out List<CellListItem> list_items) {
      /* We have to pass a list because the integration architecture allows inserting and editing, not only view a single value  */
      var existing_items = new List<CellListItem>(0);
      if (QueryOutputColumnIntegration(app_context, integrations, kfi, field, output_column, context, grid_row_placeholder_replacer, false, existing_items, out list_items)) {
        return true;
      } else {
        list_items = new List<CellListItem>(0);
        return false;
      }
    }

    /// <summary>
    /// The provider edits display_values and hidden_values in place, and the result is rebuilt from
    /// those lists. Any exception is logged and treated as failure, leaving list_items empty.
    /// </summary>
    static bool QueryOutputColumnIntegration(AppContext app_context, IntegrationManager integrations, Kfi kfi, KfiField field, GridOutputColumn output_column, IntegrationContext context, IContextPlaceholderReplacer placeholder_replacer, bool show_browse_dialog, IEnumerable<CellListItem> existing_items, out List<CellListItem> list_items) {
      try {
        if (LoadOutputColumnIntegration(integrations, app_context, kfi, output_column, context, out IIntegrationWrapper integration, out IIntegrationKfiBrowseProvider browse_provider)) {
          var extension_data = new BrowseExtensionData(field.Index);
          var integration_settings = LoadOutputColumnConnectionSettings(app_context, kfi, output_column, context, integration, browse_provider);
          var action_settings = browse_provider.LoadSettings(context, ActionSettingsStore.ForKfiBrowse(output_column), extension_data, false);

          // Hidden values are collected only when the provider says the field returns hidden data;
          // otherwise hidden_values stays empty and items carry no separate output value.
          bool hidden_support = browse_provider.FieldReturnsHiddenData(context, integration_settings, action_settings);

          var display_values = new List<string>(existing_items.Count());
          var hidden_values = new List<string>(existing_items.Count());
          foreach (var item in existing_items) {
            display_values.Add(item.DisplayValue);
            if (hidden_support) { hidden_values.Add(item.OutputValue); }
          }

          string query_type;
          string msg;
          IntegrationActionResult result;
          if (show_browse_dialog) {
            /* user has clicked browse button, we need one item in the list and a browse-style query */
            query_type = "browse";
            result = browse_provider.ShowBrowseDialog(context, integration_settings, action_settings, extension_data, placeholder_replacer, display_values, hidden_values, out msg);
          } else {
            /* user is fetching the list of available items to display in a combo-box or similar */
            query_type = "lookup";
            result = browse_provider.GetListValues(context, integration_settings, action_settings, extension_data, placeholder_replacer, display_values, hidden_values, out msg);
          }

          /* all integration providers return a status code */
          switch (result) {
            case IntegrationActionResult.UserAccepted:
              list_items = new List<CellListItem>(display_values.Count());
              // The count is taken after the provider call, so items added or removed by the
              // provider are reflected here.
              for (int i = 0; i < display_values.Count(); i++) {
                if (hidden_support) {
                  // ElementAtOrDefault covers a provider returning fewer hidden values than
                  // display values: with 3 display values and 2 hidden ones, the third item gets a
                  // null OutputValue rather than its display text.
                  list_items.Add(new CellListItem(display_values[i], hidden_values.ElementAtOrDefault(i)));
                } else {
                  list_items.Add(new CellListItem(display_values[i]));
                }
              }
              return true;
            // Cancelled, Error and any other result all reach the shared failure return below;
            // only the log message differs.
            case IntegrationActionResult.UserCancelled:
              MireTo.DebugMessage($"User cancelled {query_type}", MessageSeverity.InfoDetail);
              break;
            case IntegrationActionResult.Error:
              MireTo.DebugMessage($"Integration {query_type} failed - {msg}", MessageSeverity.WarnNormal);
              break;
          }
        }
      } catch (System.Exception ex) {
        MireTo.DebugError(ex);
      }

      /* all failure paths fall through to here; no error-message is displayed on the grid when selecting a location for example */
      list_items = new List<CellListItem>(0);
      return false;
    }

    /// <summary>
    /// For an output column that has a search-type column behaviour, determine what type of integration query the cell supports.
    /// Returns CellSearchType.Browse if there is a problem.
    /// </summary>
    public static CellSearchType OutputColumnIntegrationSearchType(AppContext app_context, IntegrationManager integrations, Kfi kfi, KfiField field, GridOutputColumn output_column, ReplacePlaceholderSettings replace_settings) {
      /* Fields and First-strings have no output column; respond in an appropriate way */
      if (output_column == null) {
        // None is kept apart from the Browse fallback used for every other problem.
        return CellSearchType.None;
      }

      CellValueSources cell_source = output_column.AlternateSource;

      if (cell_source == CellValueSources.Connector || cell_source == CellValueSources.AlternativeConnector) {
        /* create a fake context, since queries only need this window as owner */
        var context = new IntegrationContext(app_context, SimpleNativeWindow.UnsureOwner(), replace_settings, false);

        if (LoadOutputColumnIntegration(integrations, app_context, kfi, output_column, context, out IIntegrationWrapper integration, out IIntegrationKfiBrowseProvider browse_provider)) {
          var integration_settings = LoadOutputColumnConnectionSettings(app_context, kfi, output_column, context, integration, browse_provider);
          var extension_data = new BrowseExtensionData(field.Index);
          var action_settings = browse_provider.LoadSettings(context, ActionSettingsStore.ForKfiBrowse(output_column), extension_data, false);
          var browse_type = browse_provider.GetKfiBrowseType(context, integration_settings, action_settings);

          // SimpleList wins whenever its flag is present, even if other browse flags are also set.
          if (browse_type.HasFlag(FieldBrowseTypes.SimpleList)) {
            return CellSearchType.List;
          } else {
            return CellSearchType.Browse;
          }
        }
      }

      // Reached for non-connector sources and whenever the integration cannot be loaded.
      return CellSearchType.Browse;
    }

    /// <summary>
    /// Get the extension-data settings for an output column, mostly for copying extension data into the search form's settings
    /// </summary>
    public static string GetOutputColumnCombinedBrowseSettings(AppContext app_context, IntegrationManager integrations, Kfi kfi, KfiField field, GridOutputColumn output_column, ReplacePlaceholderSettings replace_settings) {
      var context = new IntegrationContext(app_context, SimpleNativeWindow.UnsureOwner(), replace_settings, false);

      if (output_column != null && LoadOutputColumnIntegration(integrations, app_context, kfi, output_column, context, out IIntegrationWrapper integration, out IIntegrationKfiBrowseProvider browse_provider)) {
        var extension_data = new BrowseExtensionData(field.Index);
        var action_settings = browse_provider.LoadSettings(context, ActionSettingsStore.ForKfiBrowse(output_column), extension_data, false);

        // Null setting values become empty strings, so values "a", null and "b" join to "a  b".
        return string.Join(" ", action_settings.Select(p => p.Value ?? string.Empty));
      }

      /* output_column may be null for fields; field-only fields have null output_columns/extension_data */
      return "";
    }
    #endregion
  }
}
