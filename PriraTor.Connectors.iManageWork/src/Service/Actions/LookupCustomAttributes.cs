/*
 * Looks up the values of one numbered custom attribute, optionally narrowed by a parent attribute
 * alias. The nested Settings class both registers the three text settings and reads them back.
 * LookupValuesAsync loads those settings, builds a REST client through the shared Connector with
 * MaxResults as its limit, and validates the attribute number. It returns the matching attributes
 * as name/value pairs sorted by description. Errors come back as result objects: an ApiException
 * carries its mapped status code, and anything else becomes StatusCodes.Error.
 */
using PriraTor.Connectors.iManageWork.Library;
using PriraTor.Connectors.iManageWork.Library.QueryParams;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Extensions;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using Lookup = PriraTor.Connectors.Sdk.Service.Actions.Lookup;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace PriraTor.Connectors.iManageWork.Service.Actions
{
    [ActionDescriptor("CustomAttribute", "Lookup Custom Attributes", Description = "Lookup custom attributes.")]
    class LookupCustomAttributes : ILookup
    {
        private readonly Connector _connector;

        public LookupCustomAttributes(Connector connector)
        {
            _connector = connector;
        }

        public bool SettingDefinitions(IContext context, ISettings lookup_settings)
        {
            return Settings.SettingDefinitions(context, lookup_settings);
        }

        public async Task<Lookup.LookupValuesResult> LookupValuesAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings lookup_settings, CancellationToken cancellation_token)
        {
            try
            {
                var settings = new Settings();
                settings.Load(lookup_settings);

                IRestClient client = null;

                var result = _connector.CreateClient(context, connection_settings, client_authorisation, out client, out string error_message, settings.MaxResults, null);

                if (result != StatusCodes.Success)
                {
                    return new Lookup.LookupValuesResult(result, error_message);
                }

                // This check runs after client creation. The -1 fallback from Load is rejected
                // here, along with 0 and any negative number. Only the lower bound is enforced,
                // not the 1 to 30 range given in the setting's help text.
                if (settings.CustomAttributeNumber <= 0)
                {
                    context.LogDebugMessage(LogLevel.Warning, "Custom attribute number is required to lookup custom attributes");
                    return new Lookup.LookupValuesResult(StatusCodes.Error, "Custom attribute number is required to lookup custom attributes");
                }

                // A new CustomsQueryParams with no fields set is sent. The parent alias is passed
                // as loaded and may be null or empty.
                var lookupValueResult = await client.SearchCustomAttributesAsync(settings.CustomAttributeNumber, new CustomsQueryParams(), settings.ParentCustomAttributeName).ConfigureAwait(false);

                // Description becomes the display name and Id the stored value. The LINQ query is
                // deferred, so sorting and projection run when the returned values are enumerated,
                // not before this method returns.
                var searchResult = lookupValueResult.Data.NonNull().OrderBy(
                    attribute => attribute.Description).Select(attribute => new Lookup.LookupValue()
                    {
                        Name = attribute.Description,
                        Value = attribute.Id
                    });

                return new Lookup.LookupValuesResult(StatusCodes.Success, searchResult);
            }

            catch (ApiException api_ex)
            {
                context.LogException(LogLevel.Error, api_ex, true);
                return new Lookup.LookupValuesResult(api_ex.GetServiceStatusCode(), api_ex.Message);
            }

            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex, false);
                return new Lookup.LookupValuesResult(StatusCodes.Error, ex.Message);
            }
        }

        /// <summary>
        /// Holds the action's setting keys and their loaded values. The same constants are used for
        /// registration and loading, so the two stay in step.
        /// </summary>
        class Settings
        {
            public const string CUSTOM_ATTRIBUTE_NUMBER = "CustomAttributeNumber";
            public const string PARENT_CUSTOM_ATTRIBUTE_NAME = "ParentCustomAttributeName";
            public const string MAX_RESULTS = "MaxResults";

            public int CustomAttributeNumber { get; private set; }
            public string ParentCustomAttributeName { get; private set; }
            public int MaxResults { get; private set; }

            public void Load(ISettings action_settings)
            {
                // Falls back to -1, which LookupValuesAsync treats as an invalid attribute number.
                CustomAttributeNumber = action_settings[CUSTOM_ATTRIBUTE_NUMBER].ValueAsInt32(-1);
                ParentCustomAttributeName = action_settings[PARENT_CUSTOM_ATTRIBUTE_NAME].Value;
                // Defaults to 200, matching the default shown in the settings definition.
                MaxResults = action_settings[MAX_RESULTS].ValueAsInt32(200);
            }

            public static bool SettingDefinitions(IContext context, ISettings lookup_settings)
            {
                // Integer validation constrains only the format of the input. The default of '1'
                // means a newly configured action looks up attribute 1.
                lookup_settings.AddTextSetting(CUSTOM_ATTRIBUTE_NUMBER, "Custom attribute number",
                    "Specify the custom attribute, between 1 and 30, to lookup", TextBoxValidations.Integer, "1");
                lookup_settings.AddTextSetting(PARENT_CUSTOM_ATTRIBUTE_NAME, "Restrict view using parent attribute alias",
                    "", TextBoxValidations.None, "");
                lookup_settings.AddTextSetting(MAX_RESULTS, "Max Results",
                    "Specify the maximum number of results that search can return", TextBoxValidations.Integer, "200");

                return true;
            }
        }
    }
}
