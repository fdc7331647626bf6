/*
 * Lets a user pick a fundraising appeal for a field, either from a drop-down list filled from the
 * SKY API appeal list or from a search window, and returns display and output strings built from
 * the chosen appeal. SettingDefinitions registers the per-field settings, and the other methods
 * read them back by the same keys. GetFieldValues and ShowBrowseDialog each build an
 * ApiClientFactory from the connection settings and hand off to SelectAppeal. SelectAppeal
 * branches on the Display As List checkbox, not on which entry point called it. Results are
 * written into the caller's display and hidden value lists, and errors are logged and returned as
 * Failure.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

using PriraTor.Connectors.RaisersEdgeNxt.Library.Lookups;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Fundraising;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Fundraising.Models;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Virtualisation;
using PriraTor.Connectors.RaisersEdgeNxt.Client.Windows;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.OAuth;

namespace PriraTor.Connectors.RaisersEdgeNxt.Client.Actions
{
    [ActionDescriptor("AppealSearch", "Search for Appeal")]
    internal class AppealKfiBrowseProvider : IKfiBrowse
    {
        /// <summary>
        /// Setting keys: SettingDefinitions creates a setting under each one and every other method
        /// indexes kfi_field_settings with the same strings, so a key renamed in one place must be
        /// renamed everywhere.
        /// </summary>
        const string DISPLAY_AS_LIST_PARAM_ID = "DisplayAsList";
        const string DISPLAY_VALUE_FORMAT = "DisplayValueFormat";
        const string HIDDEN_VALUE_FORMAT = "HiddenValueFormat";
        /// <summary>
        /// Key of a text setting whose value is handed to DialogHelper.ShowDialog for the search
        /// window's position; it is marked invisible rather than offered as a user option.
        /// </summary>
        const string SEARCH_WINDOW_POSITION = "SearchWindowPosition";

        /// <summary>
        /// Only state the provider keeps; each call passes it into a fresh ApiClientFactory
        /// together with that call's connection settings.
        /// </summary>
        readonly Connector _connector;

        public AppealKfiBrowseProvider(Connector connector)
        {
            _connector = connector;
        }

        /// <summary>
        /// The display format is registered with "{Id}" and the output format with an empty string,
        /// so until an output format is entered FieldReturnsHiddenData reports false.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings kfi_field_settings)
        {
            kfi_field_settings.AddCheckBoxSetting(
                DISPLAY_AS_LIST_PARAM_ID,
                "Display As List",
                "Check this option to display items in a drop down list when browsing for Appeals, Funds, or Packages",
                "true",
                "false",
                false,
                "",
                "");

            kfi_field_settings.AddBrowseSetting(
                DISPLAY_VALUE_FORMAT,
                "Display Value Format",
                "Specify the format to use for the display value returned from the selected item (ie. \"{Id}\")",
                ConnectorBrowseButtons.Ellipsis,
                ConnectorEditModes.None,
                "{Id}",
                null,
                "");

            kfi_field_settings.AddBrowseSetting(
                HIDDEN_VALUE_FORMAT,
                "Output Value Format",
                "Specify the format to use for the output value returned from the selected item (ie. \"{LookupId}\")",
                ConnectorBrowseButtons.Ellipsis,
                ConnectorEditModes.None,
                "",
                null,
                "");

            kfi_field_settings.AddTextSetting(
                SEARCH_WINDOW_POSITION,
                "Search Window Position",
                "",
                ConnectorTextBoxValidations.None,
                "",
                "",
                "");

            // Visible is set through the indexer, which needs the setting to exist, so this line
            // must come after AddTextSetting.
            kfi_field_settings[SEARCH_WINDOW_POSITION].Visible = false;

            return true;
        }

        public ActionResult FieldReturnsHiddenData(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out bool returns_hidden_data)
        {
            // Any non-empty output format counts as hidden data, even one with no {…} tokens; null
            // or empty means none.
            returns_hidden_data = !String.IsNullOrEmpty(kfi_field_settings[HIDDEN_VALUE_FORMAT].Value);

            return ActionResult.Success;
        }

        public ActionResult GetKfiFieldType(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out Sdk.Client.Actions.KfiFieldTypes field_type)
        {
            // SelectAppeal tests the same checkbox, so the field type chosen here and the way
            // values are loaded stay in step while the setting is unchanged between calls.
            if (kfi_field_settings[DISPLAY_AS_LIST_PARAM_ID].Checked)
            {
                field_type = Sdk.Client.Actions.KfiFieldTypes.DrowDownList;
            }
            else
            {
                field_type = Sdk.Client.Actions.KfiFieldTypes.Browse;
            }

            return ActionResult.Success;
        }

        public ActionResult GetFieldValues(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            try
            {
                // The outer try covers failures while constructing the factory; exceptions inside
                // SelectAppeal are already caught there and come back as Failure.
                var client_factory = new ApiClientFactory(context, _connector, connection_settings);

                return SelectAppeal(context, client_factory, kfi_field_settings, display_values, hidden_values);
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex, false);
                context.LogUserErrorMessage(ex.Message);

                return ActionResult.Failure;
            }
        }

        /// <summary>
        /// Runs the same path as GetFieldValues, so in list mode it fills the drop-down values
        /// instead of opening a window.
        /// </summary>
        public ActionResult ShowBrowseDialog(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            try
            {
                var client_factory = new ApiClientFactory(context, _connector, connection_settings);

                return SelectAppeal(context, client_factory, kfi_field_settings, display_values, hidden_values);
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex, false);
                context.LogUserErrorMessage(ex.Message);

                return ActionResult.Failure;
            }
        }

        /// <summary>
        /// In list mode it adds a blank display entry and then one entry per fetched appeal;
        /// otherwise it opens the search window and formats the single appeal chosen there. It
        /// returns Success, Cancel when the window is not confirmed, or Failure after logging and
        /// reporting the error message.
        /// </summary>
        static ActionResult SelectAppeal(IContext context, ApiClientFactory client_factory, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            KfiBrowseValueBuilder value_builder;

            try
            {
                // Built before the branch so both paths format values with the same display and
                // output templates.
                value_builder = new KfiBrowseValueBuilder(
                    kfi_field_settings[DISPLAY_AS_LIST_PARAM_ID].Checked,
                    kfi_field_settings[DISPLAY_VALUE_FORMAT].Value,
                    kfi_field_settings[HIDDEN_VALUE_FORMAT].Value);

                if (kfi_field_settings[DISPLAY_AS_LIST_PARAM_ID].Checked)
                {
                    // Emtpy value
                    display_values.Add("");

                    // PopulateValues runs inside this using block because the collection's
                    // delegate captures client, which is disposed when the block ends.
                    using (var client = client_factory.CreateFundraisingClient())
                    {
                        context.LogDebugMessage(LogLevel.Debug, "Fetching appeals list");
                        // The lambda takes offset then limit but passes limit before offset to
                        // AppeallistAsync; keep that mapping if either signature changes. Null
                        // goes to the four leading arguments.
                        var appeals = new VirtualCollection<Appeal>(
                            (int offset, int limit) => client.AppeallistAsync(null, null, null, null, limit, offset),
                            500
                        );

                        context.LogDebugMessage(LogLevel.Debug, "Displaying items in drop down list");
                        value_builder.PopulateValues(new AppealReader(context), appeals, display_values, hidden_values);

                        return ActionResult.Success;
                    }
                }
                else
                {
                    var window = new AppealSearchWindow(context, client_factory);

                    // Centred on the screen. Only a result equal to true counts as a selection;
                    // any other result returns Cancel and leaves both lists untouched.
                    if (DialogHelper.ShowDialog(context, window, kfi_field_settings[SEARCH_WINDOW_POSITION], context.OwnerWindow, WindowStartupLocation.CenterScreen) == true)
                    {
                        // SelectedItem is dereferenced here, so a confirmed dialog must carry a
                        // selected appeal; otherwise the NullReferenceException ends in the
                        // general catch as Failure.
                        context.LogDebugMessage(LogLevel.Debug, "User selected appeal: " + window.SelectedItem.Id);

                        value_builder.PopulateValues(new AppealReader(context), window.SelectedItem, display_values, hidden_values);

                        return ActionResult.Success;
                    }
                    else
                    {
                        return ActionResult.Cancel;
                    }
                }
            }
            catch (AggregateException ex)
            {
                // Flatten unwraps nested AggregateExceptions and InnerException takes the first
                // inner one, so the log and the user see the underlying error instead of the
                // wrapper's generic message.
                var E = ex.Flatten().InnerException;

                context.LogException(LogLevel.Error, E, false);
                context.LogUserErrorMessage(E.Message);

                return ActionResult.Failure;
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex, false);
                context.LogUserErrorMessage(ex.Message);

                return ActionResult.Failure;
            }
        }

        /// <summary>
        /// Fills a template by replacing each {Name} token with that property's value read from
        /// item through reader, keeping text outside the braces. For example "{Id} - {Name}" on an
        /// item with Id 7 and Name "Spring" gives "7 - Spring". "{}" is left as it is, because the
        /// group needs at least one character.
        /// </summary>
        static LookupResult GetLookupResultFromItem(IModelDataReader reader, object item, string display_format, string value_format)
        {
            MatchEvaluator property_value_match_function = (Match match) =>
            {
                // Groups[1] is the name between the braces, without the braces themselves.
                return reader.GetPropertyValueAsString(item, match.Groups[1].Value, true);
            };

            var result = new LookupResult()
            {
                DisplayValue = Regex.Replace(
                    display_format,
                    @"\{([^\}]+)\}",
                    property_value_match_function,
                    RegexOptions.IgnoreCase
                ),
                HiddenValue = Regex.Replace(
                    value_format,
                    @"\{([^\}]+)\}",
                    property_value_match_function,
                    RegexOptions.IgnoreCase
                )
            };

            return result;
        }
    }
}
