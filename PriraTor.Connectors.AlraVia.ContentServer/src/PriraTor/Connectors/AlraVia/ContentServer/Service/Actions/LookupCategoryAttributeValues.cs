/*
 * Builds the list of choices for one attribute of a content server category, so a user can pick
 * one of that attribute's allowed values. SettingDefinitions declares four text settings, and
 * LookupValuesAsync reads them back by the same keys. LookupValuesAsync then opens a client and
 * fetches the category. If a set name is given, it moves into that attribute set's first row. It
 * finds the attribute by display name and turns each valid value into a string according to the
 * attribute's type. Each failure, whether a bad setting, a failed call, a missing set or
 * attribute, an unsupported type or an exception, ends in an Error result instead of a thrown
 * exception.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.AlraVia.ContentServer.Library.Models;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Lookup;
using PriraTor.Connectors.Sdk.Service.Authorisation;

namespace PriraTor.Connectors.AlraVia.ContentServer.Service.Actions
{
    [ActionDescriptor(nameof(LookupCategoryAttributeValues), "Select a Category Attribute Value", Description = "Select an item from a Category Attribute's values list.")]
    internal class LookupCategoryAttributeValues : ILookup
    {
        /// <summary>
        /// Setting keys shared by SettingDefinitions and the lookup_settings indexer in
        /// LookupValuesAsync, so both must use the same constants.
        /// </summary>
        private const string CATEGORY_ID = "CategoryId";
        private const string ATTRIBUTE_SET_NAME = "AttributeSetName";
        private const string ATTRIBUTE_NAME = "AttributeName";
        private const string DATE_FORMAT = "DateFormat";

        private readonly Connector _connector;

        public LookupCategoryAttributeValues(Connector connector)
        {
            _connector = connector ?? throw new ArgumentNullException(nameof(connector));
        }

        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            // The default is empty, and an empty value fails the numeric parse later, so the user
            // must supply an ID before the lookup can succeed.
            setting_definitions.AddTextSetting(CATEGORY_ID, "Category ID", "The category the attribute belongs to.",
                    TextBoxValidations.None, "");

            setting_definitions.AddTextSetting(ATTRIBUTE_SET_NAME, "Attribute Set", "The name of the attribute set if applicable.");

            setting_definitions.AddTextSetting(ATTRIBUTE_NAME, "Attribute", "The name of the attribute.");

            // The default gives a four-digit year, a two-digit month and a two-digit day joined by
            // hyphens, and the result is used as both the display name and the value of each date
            // choice.
            setting_definitions.AddTextSetting(DATE_FORMAT, "Date Format", "The format to use for date values.", TextBoxValidations.None, "yyyy'-'MM'-'dd");

            return true;
        }

        public async Task<LookupValuesResult> LookupValuesAsync(IContext context, Sdk.Service.ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings lookup_settings, CancellationToken cancellation_token)
        {
            try
            {
                // A failed client creation passes its status and message straight through, and no
                // connection is used in that case.
                var result = await _connector.CreateClientAsync(context, connection_settings).ConfigureAwait(false);

                if (result.StatusCode != StatusCodes.Success)
                {
                    return new LookupValuesResult(result.StatusCode, result.Message);
                }

                // The using block disposes the connection on every return path below, including
                // the error returns and an exception that escapes to the catch.
                using (var connection = result.Connection)
                {
                    var category_id_value = lookup_settings[CATEGORY_ID].Value;
                    var attribute_set_name = lookup_settings[ATTRIBUTE_SET_NAME].Value;
                    var attribute_name = lookup_settings[ATTRIBUTE_NAME].Value;
                    var date_format = lookup_settings[DATE_FORMAT].Value;

                    // validate category id is a number
                    if (!long.TryParse(category_id_value, out var category_id))
                    {
                        // Reached when the text is not a whole number in long range, for example
                        // empty, "12a" or "4.5"; surrounding whitespace and a leading sign are
                        // accepted by this parse.
                        context.LogDebugMessage(LogLevel.Error, $"Category id is not valid: Value={category_id_value}");
                        return new LookupValuesResult(StatusCodes.Error, $"Category id is not valid: Value={category_id_value}");
                    }

                    // validate attribute name has a value
                    if (string.IsNullOrEmpty(attribute_name))
                    {
                        // Only the attribute name is required here; the attribute set name may be
                        // empty, in which case the category's top-level attributes are searched.
                        context.LogDebugMessage(LogLevel.Error, "Attribute name is required to perform this operation.");
                        return new LookupValuesResult(StatusCodes.Error, "Attribute name is required to perform this operation.");
                    }

                    context.LogDebugMessage(LogLevel.Trace, $"Getting category info: CategoryId={category_id}");
                    var get_category_result = await connection.Instance.GetCategoryAsync(0, category_id, 0).ConfigureAwait(false);

                    if(!get_category_result.Success)
                    {
                        // A failed category fetch returns the service's own status code and error
                        // message.
                        return new LookupValuesResult(get_category_result.StatusCode, get_category_result.ErrorMessage);
                    }

                    var attributes = get_category_result.Value.Attributes;

                    // if attribute set name has a value, get attributes from set instead of category
                    if (!string.IsNullOrEmpty(attribute_set_name))
                    {
                        // Set names are matched against display names, ignoring case under the
                        // current culture, and if several match, the first one wins.
                        var attribute_set = attributes.FirstOrDefault(i => string.Equals(i.DisplayName, attribute_set_name, StringComparison.CurrentCultureIgnoreCase));

                        // When the set exists, only the attributes of its first row are searched.
                        // If its Values are not a RowInfo array or have no rows, the list becomes
                        // empty, and the search below then ends in "Could not find attribute".
                        if (attribute_set != null)
                        {
                            // get the attributes from the set and if it is null create an empty list
                            attributes = (attribute_set.Values as RowInfo[])?.FirstOrDefault()?.Attributes?.ToList() ?? new List<AttributeInfo>();
                        }
                        else
                        {
                            // A named set that is missing stops the lookup, with no fallback to
                            // the top-level attributes.
                            context.LogDebugMessage(LogLevel.Error, $"Could not find attribute set '{attribute_set_name}'.");
                            return new LookupValuesResult(StatusCodes.Error, $"Could not find attribute set '{attribute_set_name}'.");
                        }
                    }

                    // Uses the same matching rule as for sets, so "status" finds an attribute
                    // displayed as "Status".
                    var attribute = attributes.FirstOrDefault(i => string.Equals(i.DisplayName, attribute_name, StringComparison.CurrentCultureIgnoreCase));

                    if (attribute == null)
                    {
                        context.LogDebugMessage(LogLevel.Error, $"Could not find attribute '{attribute_name}'.");
                        return new LookupValuesResult(StatusCodes.Error, $"Could not find attribute '{attribute_name}'.");
                    }

                    var values = new List<ILookupValue>();

                    // Values keep the order of ValidValues. If that list is empty, the switch
                    // never runs and the result is Success with no items, whatever the attribute
                    // type.
                    foreach (var value in attribute.ValidValues)
                    {
                        switch (attribute.Type)
                        {
                            case AttributeTypes.DatePopup:
                                // Each case unboxes with an explicit cast, so a value whose
                                // runtime type differs from the declared attribute type throws
                                // InvalidCastException, and the outer catch turns that into an
                                // Error result.
                                var date = (DateTime)value;
                                // The date is formatted with the user-supplied pattern under the
                                // current culture, and the same string is used for both the
                                // display name and the value.
                                values.Add(new LookupValue { Name = date.ToString(date_format), Value = date.ToString(date_format) });
                                break;
                            case AttributeTypes.IntegerPopup:
                                var integer = (long)value;
                                // Invariant formatting keeps the text independent of the server
                                // culture, for example -5 becomes "-5".
                                values.Add(new LookupValue { Name = integer.ToString(CultureInfo.InvariantCulture), Value = integer.ToString(CultureInfo.InvariantCulture) });
                                break;
                            case AttributeTypes.RealPopup:
                                var real = (double)value;
                                // Under invariant culture, 3.5 becomes "3.5" even where the local
                                // culture would write "3,5".
                                values.Add(new LookupValue { Name = real.ToString(CultureInfo.InvariantCulture), Value = real.ToString(CultureInfo.InvariantCulture) });
                                break;
                            case AttributeTypes.StringPopup:
                                var str = (string)value;
                                values.Add(new LookupValue { Name = str, Value = str });
                                break;
                            default:
                                // One unsupported type abandons the whole lookup and discards any
                                // values already converted.
                                context.LogDebugMessage(LogLevel.Error, $"Attribute type not supported: Value='{attribute.Type}'.");
                                return new LookupValuesResult(StatusCodes.Error, $"Attribute type not supported: Value='{attribute.Type}'.");
                        }
                    }

                    return new LookupValuesResult(StatusCodes.Success, values);
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and reported as an Error result carrying its message, so
                // callers never see a throw.
                context.LogException(LogLevel.Error, ex);
                return new LookupValuesResult(StatusCodes.Error, ex.Message);
            }
        }
    }
}
