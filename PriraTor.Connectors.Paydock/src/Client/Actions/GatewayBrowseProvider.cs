/*
 * Lets a user pick a Paydock gateway from a list and stores the chosen gateway's id as the field
 * value. The action takes no settings of its own and only needs a client built from the connection
 * settings. ShowBrowseDialog fetches the gateways, shows their names, and maps the selected
 * position back to the matching id.
 */
using System;
using System.Linq;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Paydock.Library;

namespace PriraTor.Connectors.Paydock.Client.Actions
{
    [ActionDescriptor("GatewayBrowse", "Browse for Gateways", Description = "Browse Paydock for a Gateway.")]
    class GatewayBrowseProvider : IKfiBrowse
    {
        private readonly Connector _connector;

        public GatewayBrowseProvider(Connector connector)
        {
            _connector = connector ?? throw new ArgumentNullException(nameof(connector));
        }

        public ActionResult FieldReturnsHiddenData(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out bool returns_hidden_data)
        {
            returns_hidden_data = false;
            return ActionResult.Success;
        }

        public ActionResult GetFieldValues(IContext context, ISettings connection_settings, ISettings kfi_field_settings, System.Collections.Generic.List<string> display_values, System.Collections.Generic.List<string> hidden_values)
        {
            throw new NotSupportedException();
        }

        public ActionResult GetKfiFieldType(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out KfiFieldTypes field_type)
        {
            field_type = KfiFieldTypes.BrowseDialogOnly;
            return ActionResult.Success;
        }

        /// <summary>
        /// Returns false to declare no action settings; only the connection settings are used.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            return false;
        }

        public ActionResult ShowBrowseDialog(IContext context, ISettings connection_settings, ISettings kfi_field_settings, System.Collections.Generic.List<string> display_values, System.Collections.Generic.List<string> hidden_values)
        {
            try
            {
                if (!_connector.CreateClient(context, connection_settings, out var client))
                    return ActionResult.Failure;

                // Blocks on the async fetch; a thrown error is handled by the catch below.
                var result = client.GetGatewaysAsync().GetAwaiter().GetResult();

                if(result.Success)
                {
                    var gateways = result.Value;

                    // Both lists are projected from the same sequence in the same order, so index
                    // i in names matches index i in ids.
                    var ids = gateways.Select(x => x._id).ToList();
                    var names = gateways.Select(x => x.name).ToList();

                    // The user sees names, but the result is positions into that list, which are
                    // later used to index ids.
                    if (context.FormTools.ShowChooseFromListForm("Choose a Gateway", "", names, null, false, out System.Collections.Generic.IEnumerable<int> indices, null, context.OwnerWindow) == ActionResult.Success)
                    {
                        display_values.Clear();
                        // Takes only the first selected position; for a pick at position 2 the id
                        // stored is ids[2].
                        display_values.Add(ids[indices.First()]);
                        return ActionResult.Success;
                    }

                    // Closing the list without a choice returns Cancel and leaves display_values
                    // untouched.
                    return ActionResult.Cancel;
                }

                // A failed fetch is logged twice: a warning in the debug log and a message for the
                // user.
                context.LogDebugMessage(LogLevel.Warning, result.ErrorMessage);
                context.LogUserErrorMessage($"Gateway browse failed - {result.ErrorMessage}.");
                return ActionResult.Failure;
            }
            catch(Exception ex)
            {
                context.LogException(LogLevel.Error, ex, false);
                context.LogUserErrorMessage($"Add card error - {ex.Message}");
                return ActionResult.Failure;
            }
        }
    }
}
