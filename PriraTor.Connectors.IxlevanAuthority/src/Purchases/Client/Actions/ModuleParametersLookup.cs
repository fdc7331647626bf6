/*
 * Builds a browse-only field value from the Accounts Payable OCR module parameters, fetched
 * through the connector's API client. At design time, SettingDefinitions registers two format
 * settings and hooks OnBrowseSetting. That handler lets the user pick readable property names of
 * AccountsPayableOcrModuleParametersData and appends them as {Name} placeholders. At run time,
 * GetFieldValues creates a client and fetches the parameters once. It then fills the display list,
 * and fills the hidden list only when a hidden format is set. FieldReturnsHiddenData applies the
 * same non-empty test, so the two agree.
 */
using PriraTor.Connectors.IxlevanAuthority.Library;
using PriraTor.Connectors.IxlevanAuthority.Utils;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

namespace PriraTor.Connectors.IxlevanAuthority.Purchases.Client.Actions
{
    [ActionDescriptor("LookupModuleParameters", "Lookup Module Parameters", Description="Lookup Accounts Payable OCR Module Parameters")]
    class ModuleParametersLookup : IKfiBrowse
    {
        private const string DISPLAY_VALUE_FORMAT = "DisplayValueFormat";
        private const string HIDDEN_VALUE_FORMAT = "HiddenValueFormat";

        private readonly Connector _connector;

        public ModuleParametersLookup(Connector connector)
        {
            _connector = connector;
        }

        public bool SettingDefinitions(IContext context, ISettings kfi_field_settings)
        { 
            kfi_field_settings.AddBrowseSetting(
                DISPLAY_VALUE_FORMAT,
                "Display Value Format",
                "Display format to use for returned module parameters",
                ConnectorBrowseButtons.None,
                ConnectorEditModes.None
                );
            kfi_field_settings.AddBrowseSetting(
                HIDDEN_VALUE_FORMAT,
                "Output Value Format",
                "Hidden format to use for returned module parameters",
                ConnectorBrowseButtons.None,
                ConnectorEditModes.None
                );
            kfi_field_settings.SettingBrowsing += OnBrowseSetting;
            return true;
        }

        private void OnBrowseSetting(object sender, SettingBrowsingEventArgs e)
        {
            try
            {
                e.Context.LogDebugMessage("Getting list of readable properties from type {0}", nameof(AccountsPayableOcrModuleParametersData));
                // Only properties with a getter are listed, and they keep reflection order rather
                // than being sorted.
                var property_names = typeof(AccountsPayableOcrModuleParametersData)
                    .GetProperties()
                    .Where(p => p.CanRead)
                    .Select(p => p.Name)
                    .ToList();

                if(e.Context.FormTools.ShowChooseFromListForm(
                    "Module Parameters", "", property_names, null, true, out IEnumerable<string> selected, null, e.Context.OwnerWindow) == ActionResult.Success)
                {
                    // Selections are appended to the existing text, each wrapped in braces and
                    // joined by '|', so picking A and B adds {A}|{B}. No separator is placed
                    // between the old text and the new block.
                    e.NewValue += string.Join("|", selected.Select(p => "{" + p + "}"));
                }
            }
            catch(Exception ex)
            {
                e.Context.LogException(ex);
                e.Context.LogUserErrorMessage("OnBrowseSetting Ex: {0}", ex.Message);
                // Setting Cancel after logging marks the browse as failed, instead of letting the
                // exception escape the event.
                e.Cancel = true;
            }
        }

        public ActionResult FieldReturnsHiddenData(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out bool returns_hidden_data)
        {
            returns_hidden_data = !string.IsNullOrEmpty(kfi_field_settings[HIDDEN_VALUE_FORMAT].Value);
            return ActionResult.Success;
        }

        public ActionResult GetKfiFieldType(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out KfiFieldTypes field_type)
        {
            field_type = KfiFieldTypes.BrowseDialogOnly;
            return ActionResult.Success;
        }

        public ActionResult GetFieldValues(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            try
            {
                if(!_connector.CreateApiClient<AccountsPayableOcrClient>(context, connection_settings, out var client))
                {
                    return ActionResult.Failure;
                }

                var display_value_format = kfi_field_settings[DISPLAY_VALUE_FORMAT].Value;
                var hidden_value_format = kfi_field_settings[HIDDEN_VALUE_FORMAT].Value;

                AccountsPayableOcrModuleParametersData module_params;
                try
                {
                    context.LogDebugMessage("Getting Accounts Payable OCR Module Parameters");
                    // Task.Run lets the async call complete on the thread pool while this
                    // synchronous method blocks on it. The first Result is the task's response,
                    // and the second is that response's Result property.
                    module_params = Task.Run(() => client.GetModuleParametersAsync()).Result.Result;
                }
                catch(AggregateException ex)
                {
                    // Blocking wraps failures in an AggregateException. Rethrowing the first inner
                    // exception after flattening lets the outer catch log the underlying message
                    // instead of the wrapper's.
                    throw ex.Flatten().InnerException;
                }

                // Exactly one display value is produced, and clearing first keeps earlier list
                // contents from being returned with it.
                display_values.Clear();
                display_values.Add(ObjectPlaceholderReplacer.Replace(context, display_value_format, module_params));
                // Hidden values are written only when a hidden format exists; otherwise
                // hidden_values is left untouched.
                if(!string.IsNullOrEmpty(hidden_value_format))
                {
                    hidden_values.Clear();
                    hidden_values.Add(ObjectPlaceholderReplacer.Replace(context, hidden_value_format, module_params));
                }

                return ActionResult.Success;
            }
            catch(Exception ex)
            {
                // Any failure is logged and turned into Failure rather than propagated to the
                // caller.
                context.LogException(ex);
                context.LogUserErrorMessage("GetFieldValues Ex: {0}", ex.Message);
                return ActionResult.Failure;
            }
        }

        public ActionResult ShowBrowseDialog(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            throw new NotSupportedException();
        }
    }
}
