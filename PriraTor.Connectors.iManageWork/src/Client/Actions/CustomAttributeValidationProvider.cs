/*
 * Checks that each non-empty value names an existing custom attribute in a configured custom list
 * by searching the remote service for it. The nested Settings class both declares the single
 * integer setting and reads it back, so adding a setting needs a constant, a property, a Load line
 * and a definition. ValidateValues loads those settings and opens a client through the shared
 * connector. It then searches once per value and stops at the first value that is not found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PriraTor.Connectors.iManageWork.Library;
using PriraTor.Connectors.iManageWork.Library.Models;
using PriraTor.Connectors.iManageWork.Library.QueryParams;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Extensions;

namespace PriraTor.Connectors.iManageWork.Client.Actions
{
    [ActionDescriptor("CustomAttributeValidation", "Validate Custom Attribute", Description = "Validate Custom Attribute exists.")]
    class CustomAttributeValidationProvider : IValidation, IActionProvider
    {
        protected class Settings
        {
            #region Settings

            public const string CUSTOM_NUMBER = "CustomNumber";
            public int CustomNumber { get; private set; }

            #endregion Settings

            public void Load(ISettings action_settings)
            {
                // 1 is the fallback handed to ValueAsInt32, the same default the definition below
                // shows in the text box.
                CustomNumber = action_settings[CUSTOM_NUMBER].ValueAsInt32(1);
            }

            public static bool SettingDefinitions(IContext context, ISettings kfi_field_settings)
            {
                kfi_field_settings.AddTextSetting(CUSTOM_NUMBER, "Custom Number", "Custom Number to validate against.", ConnectorTextBoxValidations.Integer, string.Format("{0}", 1));
                return true;
            }
        }

        internal readonly Connector _connector;
        public CustomAttributeValidationProvider(Connector connector)
        {
            this._connector = connector;
        }

        public virtual bool SettingDefinitions(IContext context, ISettings kfi_field_settings)
        {
            return Settings.SettingDefinitions(context, kfi_field_settings);
        }

        public ActionResult ValidateValues(IContext context, ISettings connection_settings, ISettings validation_settings, IEnumerable<string> values_to_validate, IList<string> validation_errors, out bool is_valid)
        {
            // The validation outcome travels in is_valid, while the returned ActionResult only
            // says whether the check itself ran, so a failed value still returns Success.
            is_valid = false;
            try
            {
                Settings settings = new Settings();
                settings.Load(validation_settings);

                // Passes 1 as the last argument, where the document actions pass their MaxResults
                // setting.
                if (!_connector.CreateClient(context, connection_settings, out IRestClient client, 1)) return ActionResult.Error;

                foreach (string value in values_to_validate)
                {
                    // Null or empty values are skipped, so an input made only of empty values ends
                    // valid.
                    if (!string.IsNullOrEmpty(value))
                    {
                        CustomsQueryParams queryParams = new CustomsQueryParams { Query = value };

                        IList<Custom> list = client.SearchCustomAttributesAsync(settings.CustomNumber, queryParams).GetAwaiter().GetResult().Data;

                        if (list == null || !list.Any())
                        {
                            context.LogDebugMessage(LogLevel.Warning, "Search for Custom attribute '" + value + "' yielded no results");
                            validation_errors.Add("Search for Custom attribute '" + value + "' yielded no results");
                        }

                        // A hit needs an exact, case-sensitive Id match. A search for "123" that
                        // returns Ids "1234" and "123" passes, while "1234" alone fails. An empty
                        // result also reaches the else, so it both records an error and stops. A
                        // non-empty list without a match stops without adding any error text.
                        if (list != null && list.Select(x => x.Id).Contains(value))
                        {
                            context.LogDebugMessage(LogLevel.Trace, String.Format("Found Custom: Number={0}, Id={1}", settings.CustomNumber, value));
                            is_valid = true;
                        }
                        else
                        {
                            is_valid = false;
                            return ActionResult.Success;
                        }
                    }
                }
                // Reached only when every non-empty value matched.
                is_valid = true;

                return ActionResult.Success;
            }
            catch (Exception ex) { context.LogException(LogLevel.Error, ex); context.LogUserErrorMessage("ValidateValues Ex: " + ex.Message); return ActionResult.Error; }
        }


    }
}
