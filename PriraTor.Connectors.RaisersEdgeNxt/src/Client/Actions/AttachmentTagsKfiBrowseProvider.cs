/*
 * Supplies attachment tag values for a field, either as a drop-down list filled from the
 * constituent client's attachment tag list or as one text value picked in
 * AttachmentTagSearchWindow. SettingDefinitions registers the settings that the other methods read
 * back by key. DisplayAsList selects both the field type and the branch in SelectTag,
 * SelectMultipleTags is handed to the search window, and the hidden SearchWindowPosition setting
 * is passed to DialogHelper.ShowDialog. GetFieldValues and ShowBrowseDialog both build an
 * ApiClientFactory from the connection settings and call SelectTag, so both entry points behave
 * the same. Only display values are filled, and the field reports no hidden data.
 */
using System;
using System.Collections.Generic;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Client.Tools;
using System.Linq;
using PriraTor.Connectors.RaisersEdgeNxt.Client.Windows;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Constituent;
using LogLevel = PriraTor.Connectors.Sdk.Core.LogLevel;

namespace PriraTor.Connectors.RaisersEdgeNxt.Client.Actions
{
    [ActionDescriptor("AttachmentTagSearch", "Search for Attachment Tags")]
    class AttachmentTagsKfiBrowseProvider : IKfiBrowse
    {
        /// <summary>
        /// These keys are registered in SettingDefinitions and looked up again by the same strings
        /// in GetKfiFieldType and SelectTag, so the strings must stay identical in every place.
        /// </summary>
        const string DISPLAY_AS_LIST_PARAM_ID = "DisplayAsList";
        const string SELECT_MULTIPLE_TAGS_PARAM_ID = "SelectMultipleTags";
        const string SEARCH_WINDOW_POSITION = "SearchWindowPosition";

        /// <summary>
        /// Joins several chosen tags into one display value. For example, tags A and B become "A ||
        /// B".
        /// </summary>
        public const string MULTIPLE_TAG_DELIMITER = " || ";

        private readonly Connector _connector;

        public AttachmentTagsKfiBrowseProvider(Connector connector)
        {
            _connector = connector;
        }

        public bool SettingDefinitions(IContext context, ISettings kfi_field_settings)
        {
            kfi_field_settings.AddCheckBoxSetting(DISPLAY_AS_LIST_PARAM_ID, "Display As List", "Check this option to display items in a drop down list when browsing for Attachment Tags", "true", "false", false);
            kfi_field_settings.AddCheckBoxSetting(SELECT_MULTIPLE_TAGS_PARAM_ID, "Select Multiple Tags", "Check this option to select multiple Attachment Tags", "true", "false", false);
            
            kfi_field_settings.AddTextSetting(SEARCH_WINDOW_POSITION, "Search Window Position", "");
            // Not shown to the user; it only carries the value handed to DialogHelper.ShowDialog.
            kfi_field_settings[SEARCH_WINDOW_POSITION].Visible = false;

            return true;
        }

        public ActionResult FieldReturnsHiddenData(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out bool returns_hidden_data)
        {
            // Tags have no separate output value, and SelectTag never writes to hidden_values.
            returns_hidden_data = false;

            return ActionResult.Success;
        }

        public ActionResult GetKfiFieldType(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out KfiFieldTypes field_type)
        {
            // Must agree with the branch in SelectTag: a combo box receives the fetched list, and
            // a text box receives the dialog result.
            if (kfi_field_settings[DISPLAY_AS_LIST_PARAM_ID].Checked)
            {
                field_type = KfiFieldTypes.ComboBox;
            }
            else
            {
                field_type = KfiFieldTypes.SingleLineTextBox;
            }

            return ActionResult.Success;
        }

        public ActionResult GetFieldValues(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            try
            {
                // The factory is created outside SelectTag, so this catch is what handles a
                // failure while constructing it. SelectTag catches its own errors.
                ApiClientFactory client_factory = new ApiClientFactory(context, _connector, connection_settings);
                return SelectTag(context, client_factory, kfi_field_settings, display_values, hidden_values);
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage(ex.Message);
                return ActionResult.Error;
            }
        }

        public ActionResult ShowBrowseDialog(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            try
            {
                ApiClientFactory client_factory = new ApiClientFactory(context, _connector, connection_settings);
                return SelectTag(context, client_factory, kfi_field_settings, display_values, hidden_values);
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage(ex.Message);
                return ActionResult.Error;
            }
        }

        static ActionResult SelectTag(IContext context, ApiClientFactory client_factory, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            try
            {
                if (kfi_field_settings[DISPLAY_AS_LIST_PARAM_ID].Checked)
                {
                    using (ConstituentClient client = client_factory.CreateConstituentClient())
                    {
                        context.LogDebugMessage(LogLevel.Finest, "Fetching tags list");

                        // Task.Run runs the async call on a thread-pool thread, and Result blocks
                        // until it finishes. Any failure arrives wrapped in an AggregateException,
                        // which is handled below.
                        var response = System.Threading.Tasks.Task.Run(() => client.AttachmentTagsListAsync()).Result;
                        // Clearing first leaves only the freshly fetched tags in the list.
                        display_values.Clear();
                        display_values.AddRange(response.Value);

                        context.LogDebugMessage(LogLevel.Finest, "Displaying items in drop down list");

                        return ActionResult.Success;
                    }
                }
                else
                {
                    bool select_multiple_tags = kfi_field_settings[SELECT_MULTIPLE_TAGS_PARAM_ID].Checked;
                    AttachmentTagSearchWindow search_form = new AttachmentTagSearchWindow(context, client_factory, select_multiple_tags);
                    // Only a true result counts as a selection. A false or null result returns
                    // Cancel and leaves display_values unchanged.
                    if (DialogHelper.ShowDialog(context, search_form, kfi_field_settings[SEARCH_WINDOW_POSITION], context.OwnerWindow, WindowStartupLocation.CenterScreen) == true)
                    {
                        context.LogDebugMessage(LogLevel.Finest, String.Format("User selected tag: {0}", search_form.SelectedItem));

                        display_values.Clear();
                        // All selections become a single display value. With one tag, the value is
                        // just that tag with no delimiter.
                        display_values.Add(String.Join(MULTIPLE_TAG_DELIMITER, search_form.SelectedItems));
                        
                        return ActionResult.Success;
                    }

                    return ActionResult.Cancel;
                }
            }
            catch (AggregateException ex)
            {
                // Flatten unwraps nested AggregateExceptions, and InnerException is the first real
                // error. The user therefore sees, for example, the API call's own message instead
                // of the generic aggregate text.
                Exception exception = ex.Flatten().InnerException;
                context.LogException(LogLevel.Error, exception);
                context.LogUserErrorMessage(exception.Message);
                return ActionResult.Error;
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage(ex.Message);
                return ActionResult.Error;
            }

        }
    }
}
