/*
 * Lets a user pick a fundraising campaign for a field, from a drop-down list filled with the SKY
 * API campaign list or from a search window, and fills the caller's display and hidden value lists
 * from the choice. The settings added in SettingDefinitions decide both the field type and which
 * path SelectCampaign takes. GetFieldValues and ShowBrowseDialog each build an ApiClientFactory
 * from the connection settings and hand off to SelectCampaign. GetFieldValues empties the lists
 * first. Errors are logged, shown to the user and returned as Failure.
 */
using System;
using System.Collections.Generic;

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
    [ActionDescriptor("CampaignSearch", "Search for Campaign")]
    internal class CampaignKfiBrowseProvider : IKfiBrowse
    {
        /// <summary>
        /// Each key names a setting created in SettingDefinitions and is read back by the other
        /// methods, so the strings must match in both places.
        /// </summary>
        const string DISPLAY_AS_LIST_PARAM_ID = "DisplayAsList";
        const string DISPLAY_VALUE_FORMAT = "DisplayValueFormat";
        const string HIDDEN_VALUE_FORMAT = "HiddenValueFormat";
        const string SEARCH_WINDOW_POSITION = "SearchWindowPosition";

        /// <summary>
        /// Passed into a new ApiClientFactory on every call; the provider holds no other state
        /// between calls.
        /// </summary>
        readonly Connector _connector;

        public CampaignKfiBrowseProvider(Connector connector)
        {
            _connector = connector;
        }

        /// <summary>
        /// The output format starts as an empty string, which makes FieldReturnsHiddenData report
        /// false; the display format starts as "{Id}".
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

            // Must follow AddTextSetting, since the indexer needs the setting to exist before
            // Visible can be set.
            kfi_field_settings[SEARCH_WINDOW_POSITION].Visible = false;

            return true;
        }

        public ActionResult FieldReturnsHiddenData(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out bool returns_hidden_data)
        {
            // Null or empty output format means no hidden data; any other text, even without
            // tokens, means there is some.
            returns_hidden_data = !String.IsNullOrEmpty(kfi_field_settings[HIDDEN_VALUE_FORMAT].Value);

            return ActionResult.Success;
        }

        public ActionResult GetKfiFieldType(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out Sdk.Client.Actions.KfiFieldTypes field_type)
        {
            // Reads the same checkbox SelectCampaign branches on, so a drop-down field is filled
            // from the campaign list and a browse field opens the search window.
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
                var client_factory = new ApiClientFactory(context, _connector, connection_settings);
                // Emptied after the factory is built, so a repeat fill starts from nothing; if the
                // factory constructor throws, the lists stay as they were passed in.
                display_values.Clear();
                hidden_values.Clear();

                return SelectCampaign(context, client_factory, kfi_field_settings, display_values, hidden_values);
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex, false);
                context.LogUserErrorMessage(ex.Message);

                return ActionResult.Failure;
            }
        }

        /// <summary>
        /// Does not clear the lists before handing off; it otherwise follows the same path as
        /// GetFieldValues, including list mode.
        /// </summary>
        public ActionResult ShowBrowseDialog(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            try
            {
                var client_factory = new ApiClientFactory(context, _connector, connection_settings);

                return SelectCampaign(context, client_factory, kfi_field_settings, display_values, hidden_values);
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex, false);
                context.LogUserErrorMessage(ex.Message);

                return ActionResult.Failure;
            }
        }

        /// <summary>
        /// Builds values one of two ways: list mode adds a blank display entry followed by one
        /// entry per fetched campaign, while browse mode formats only the campaign confirmed in the
        /// search window. It returns Success, Cancel or Failure.
        /// </summary>
        static ActionResult SelectCampaign(IContext context, ApiClientFactory client_factory, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        { 
            KfiBrowseValueBuilder value_builder;
            try
            {
                // Created ahead of the branch so both modes share the same display and output
                // templates.
                value_builder = new KfiBrowseValueBuilder(
                    kfi_field_settings[DISPLAY_AS_LIST_PARAM_ID].Checked,
                    kfi_field_settings[DISPLAY_VALUE_FORMAT].Value,
                    kfi_field_settings[HIDDEN_VALUE_FORMAT].Value);

                if (kfi_field_settings[DISPLAY_AS_LIST_PARAM_ID].Checked)
                {
                    // Emtpy value
                    display_values.Add("");

                    // The using block must enclose PopulateValues, because the collection's
                    // delegate calls client, which is disposed when the block exits.
                    using (var client = client_factory.CreateFundraisingClient())
                    {
                        context.LogDebugMessage(LogLevel.Debug, "Fetching campaigns list");
                        // Offset and limit arrive in that order but are passed to
                        // CampaignlistAsync as limit then offset, after four null arguments; keep
                        // the mapping if either signature changes.
                        var campaigns = new VirtualCollection<Campaign>(
                            (int offset, int limit) => client.CampaignlistAsync(null, null, null, null, limit, offset),
                            500
                        );

                        context.LogDebugMessage(LogLevel.Debug, "Displaying items in drop down list");
                        value_builder.PopulateValues(new CampaignReader(context), campaigns, display_values, hidden_values);

                        return ActionResult.Success;
                    }
                }
                else
                {
                    var window = new CampaignSearchWindow(context, client_factory);

                    // Centred on the owner window. Anything but a result of true returns Cancel
                    // without adding values.
                    if (DialogHelper.ShowDialog(context, window, kfi_field_settings[SEARCH_WINDOW_POSITION], context.OwnerWindow, WindowStartupLocation.CenterOwner) == true)
                    {
                        // Assumes a confirmed dialog has a SelectedItem; a null item raises an
                        // exception that the general catch turns into Failure.
                        context.LogDebugMessage(LogLevel.Debug, "User selected campaign: " + window.SelectedItem.Id);

                        value_builder.PopulateValues(new CampaignReader(context), window.SelectedItem, display_values, hidden_values);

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
                // Flattening merges nested AggregateExceptions, and InnerException is the first of
                // them, so the user sees the underlying error message rather than the wrapper's.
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
    }
}
