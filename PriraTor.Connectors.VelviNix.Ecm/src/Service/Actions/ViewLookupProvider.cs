/*
 * Lists the views known to the ECM client as lookup values, with each view's display name as the
 * label and its view name as the value. A single check box setting, declared and read by the
 * nested Settings class, can append the view name to each label. LookupValuesAsync loads that
 * setting, borrows a pooled connection from the connector, fetches the views with GetViews(true),
 * and converts and sorts them. Any failure or exception becomes an Error result, and the
 * connection is disposed in the finally block.
 */
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Lookup;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.VelviNix.Ecm.Library;
using PriraTor.Connectors.VelviNix.Ecm.Library.Models;
using System;
using System.Linq;

namespace PriraTor.Connectors.VelviNix.Ecm.Service.Actions
{
    [ActionDescriptor("View", "Lookup Views", Description =
        "Lookup view list.")]
    class ViewLookupProvider : ILookup
    {
        private readonly CmisConnector _connector;

        public ViewLookupProvider(CmisConnector connector)
        {
            _connector = connector;
        }

        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            return Settings.AddSettingDefinitions(setting_definitions);
        }

        public async Task<LookupValuesResult> LookupValuesAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings lookup_settings, CancellationToken cancellation_token)
        {
            IPooledConnection conn = null;
            try
            {
                Settings settings = new Settings();
                // Settings are loaded before logging on, so DisplayIds is known by the time the
                // views are converted.
                settings.Load(lookup_settings);

                if (_connector.CreateConnection(context, connection_settings, out conn) != 0)
                {
                    context.LogDebugMessage(LogLevel.Error, "Error logging on");
                    return new LookupValuesResult(StatusCodes.Error, "Error logging on");
                }

                var ecmClient = conn.Instance;

                context.LogDebugMessage(LogLevel.Trace, $"Getting views list");

                var viewsResult = ecmClient.GetViews(true);
                if (!viewsResult.Success)
                {
                    return new LookupValuesResult(StatusCodes.Error, viewsResult.ErrorMessage);
                }

                // MakeViewLookupValue runs before OrderBy, so when DisplayIds is on, the sort key
                // includes the bracketed view name.
                var views = viewsResult.Value.NonNull()
                    .Select(view => MakeViewLookupValue(view, settings))
                    .OrderBy(view => view.Name)
                    .ToList();

                return new LookupValuesResult(StatusCodes.Success, views);
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                return new LookupValuesResult(StatusCodes.Error, ex.Message);
            }
            finally
            {
                conn?.Dispose();
            }
        }

        /// <summary>
        /// Builds one lookup value. For a view with DisplayName "Invoices" and ViewName "inv", Name
        /// becomes "Invoices [inv]" when DisplayIds is checked and "Invoices" otherwise, while
        /// Value is "inv" either way.
        /// </summary>
        private static LookupValue MakeViewLookupValue(ViewLevelInfo view, Settings settings)
        {
            LookupValue lookupValue = new LookupValue
            {
                Name = view.DisplayName,
                Value = view.ViewName
            };

            if (settings.DisplayIds)
            {
                lookupValue.Name += " [" + view.ViewName + "]";
            }

            return lookupValue;
        }

        private class Settings
        {
            public bool DisplayIds { get; set; }

            const string DISPLAY_IDS = "DisplayIds";

            public static bool AddSettingDefinitions(ISettings action_settings)
            {
                action_settings.AddCheckBoxSetting(DISPLAY_IDS, 
                    "Display Ids", "Include view id in description.",
                    "false", "true", false);

                return true;
            }

            public void Load(ISettings action_settings)
            {
                // Uses the check box's Checked state rather than its text Value, so no string
                // matching is needed.
                DisplayIds = action_settings[DISPLAY_IDS].Checked;
            }
        }
    }
}
