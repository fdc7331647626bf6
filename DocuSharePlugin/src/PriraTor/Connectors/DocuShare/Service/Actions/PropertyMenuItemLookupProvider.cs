/*
 * Looks up the drop-down menu items defined for one property of a DocuShare object type. Both
 * names come from free-text action settings and are checked for blanks before any connection is
 * opened. The web client from a pooled connection then fetches the items, which are ordered by
 * Position. Each item is returned with its Value as the shown name and its ID as the lookup value.
 * Each failure becomes an error result, and the connection is disposed in the finally block.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.DocuShare.Library;
using PriraTor.Connectors.DocuShare.Library.Models;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Lookup;
using PriraTor.Connectors.Sdk.Service.Actions.Search;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using Lookup = PriraTor.Connectors.Sdk.Service.Actions.Lookup;

namespace PriraTor.Connectors.DocuShare.Service.Actions
{
    [ActionDescriptor("PropertyMenuItem", "Lookup Property Menu Items", Description = "Lookup property menu items (drop-down list).")]
    class PropertyMenuItemLookupProvider : ILookup
    {
        /// <summary>
        /// Holds the object type and property names; the setting keys stay private because only
        /// this class reads and declares them.
        /// </summary>
        private class Settings
        {
            private const string OBJECT_TYPE = "ObjectType";
            private const string OBJECT_PROPERTY = "ObjectProperty";

            public string ObjectType { get; }
            public string LookupProperty { get; }

            public Settings(ISettings action_settings)
            {
                ObjectType = action_settings[OBJECT_TYPE].Value;
                LookupProperty = action_settings[OBJECT_PROPERTY].Value;
            }

            public static bool SettingDefinitions(IContext context, ISettings lookup_settings)
            {
                // Both settings accept any text, so blank values are rejected later in
                // LookupValuesAsync rather than at entry.
                lookup_settings.AddTextSetting(OBJECT_TYPE, "Object Type", "The object type that the field belongs to.", TextBoxValidations.None);
                lookup_settings.AddTextSetting(OBJECT_PROPERTY, "Lookup Property", "The property to retrieve menu items from.", TextBoxValidations.None);

                return true;
            }
        }

        private readonly Connector _connector;

        public PropertyMenuItemLookupProvider(Connector connector)
        {
            _connector = connector;
        }

        public bool SettingDefinitions(IContext context, ISettings lookup_settings)
        {
            return Settings.SettingDefinitions(context, lookup_settings);
        }

        public Task<LookupValuesResult> LookupValuesAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings lookup_settings, CancellationToken cancellation_token)
        {
            // Declared outside the try so the finally block can dispose whatever connection was
            // opened, or skip it when none was.
            IPooledConnection pooled_connection = null;

            try
            {
                var settings = new Settings(lookup_settings);

                // Checked before connecting so a misconfigured action fails without a logon round
                // trip.
                if (string.IsNullOrWhiteSpace(settings.ObjectType))
                {
                    context.LogDebugMessage(LogLevel.Warning, "Object Type is required");
                    return Task.FromResult(new LookupValuesResult(StatusCodes.Error, "Object Type is required"));
                }

                if (string.IsNullOrWhiteSpace(settings.LookupProperty))
                {
                    context.LogDebugMessage(LogLevel.Warning, "Lookup field parameter is blank");
                    return Task.FromResult(new LookupValuesResult(StatusCodes.Error, "Lookup field parameter is blank"));
                }

                // Even on a failed logon, any connection set through the out parameter is disposed
                // in the finally block.
                if (_connector.CreateConnection(context, connection_settings, out pooled_connection) != StatusCodes.Success)
                {
                    context.LogDebugMessage(LogLevel.Warning, "Error logging on");
                    return Task.FromResult(new LookupValuesResult(StatusCodes.Error, "Error logging on"));
                }

                IWebClient web_client = pooled_connection.Instance;

                context.LogDebugMessage(LogLevel.Trace, "Getting property menu items");

                var ds_property_menu_result = web_client.GetPropertyMenuItems(settings.ObjectType, settings.LookupProperty);

                if (!ds_property_menu_result.Success)
                {
                    return Task.FromResult(new LookupValuesResult(StatusCodes.Error, ds_property_menu_result.ErrorMessage));
                }

                // Items are sorted by ascending Position, e.g. positions 3, 1, 2 come out as 1, 2,
                // 3, so the drop-down keeps the order defined in DocuShare.
                var lookup_values = ds_property_menu_result.Value.NonNull().OrderBy(prop_item => prop_item.Position).Select(prop_item => new LookupValue { Name = prop_item.Value, Value = prop_item.ID }); 

                return Task.FromResult(new LookupValuesResult(StatusCodes.Success, lookup_values));
            }
            catch (Exception ex)
            {
                // Errors are logged and reported through the result instead of propagating to the
                // caller.
                context.LogException(LogLevel.Error, ex, false);
                return Task.FromResult(new LookupValuesResult(StatusCodes.Error, ex.Message));
            }
            finally
            {
                pooled_connection?.Dispose();
            }
        }
    }
}
