/*
 * Offers a field whose value is one appeal ID from a Raiser's Edge session. The ID is either
 * picked from a drop-down of appeal IDs or chosen in a search form. GetFieldValues and
 * ShowBrowseDialog both get or create a session through the shared connector and write IDs into
 * display_values. GetKfiFieldType reads the Display As List checkbox to decide which path is
 * offered. Active Only is read only on the list path. Exceptions in both methods are logged, shown
 * to the user and returned as ActionResult.Failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PriraTor.Connectors.RaisersEdge.Library;
using PriraTor.Connectors.RaisersEdge.Library.Wrappers;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.RaisersEdge.Client.Actions
{
    [ActionDescriptor("BrowseAppeals", "Browse for Appeal", Description = "Browse for an Appeal.")]
    internal class KfiBrowseAppeals : IKfiBrowse
    {
        private const string ACTIVE_ONLY = "Active Only";
        private const string DISPLAY_AS_LIST = "DisplayAsList";

        /// <summary>
        /// Shared connector that both value methods use to get a session; never null once
        /// constructed.
        /// </summary>
        private readonly Connector _connector;

        public KfiBrowseAppeals(Connector connector)
        {
            if (connector == null)
                throw new ArgumentNullException("connector");
            _connector = connector;
        }

        #region Implementation of IKfiBrowse

        public bool SettingDefinitions(IContext context, ISettings kfi_field_settings)
        {
            // Active Only defaults to checked and Display As List to unchecked; both store the
            // strings true and false.
            kfi_field_settings.AddCheckBoxSetting(ACTIVE_ONLY, ACTIVE_ONLY,
                "Only return active items. Only supported when using Display As List.",
                "true", "false", true);
            kfi_field_settings.AddCheckBoxSetting(DISPLAY_AS_LIST, "Display As List",
                "Check this option to display items in a drop down list", "true", "false", false);
            return true;
        }

        public ActionResult FieldReturnsHiddenData(IContext context, ISettings connection_settings,
            ISettings kfi_field_settings, out bool returns_hidden_data)
        {
            returns_hidden_data = false;
            return ActionResult.Success;
        }

        public ActionResult GetKfiFieldType(IContext context, ISettings connection_settings,
            ISettings kfi_field_settings, out KfiFieldTypes field_type)
        {
            // Checked Display As List gives BrowseDialogAndSimpleList, unchecked gives
            // BrowseDialogOnly.
            field_type = kfi_field_settings[DISPLAY_AS_LIST].Checked ? KfiFieldTypes.BrowseDialogAndSimpleList : KfiFieldTypes.BrowseDialogOnly;
            return ActionResult.Success;
        }

        public ActionResult GetFieldValues(IContext context, ISettings connection_settings,
            ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            try
            {
                RESession session;
                if (!_connector.GetOrCreateSession(context, connection_settings, out session))
                    return ActionResult.Failure;

                // The blank entry goes in before loading, so it leads the list even when no
                // appeals come back.
                display_values.Clear();
                // lets always include a blank item in case of non required
                display_values.Add("");

                var activeOnly = kfi_field_settings[ACTIVE_ONLY].Checked;

                // The loaded collection is disposed on leaving this block; AddRange copies the IDs
                // out before that happens.
                using (var items = Appeals.LoadAll(context, session, activeOnly, true))
                {
                    context.LogDebugMessage(LogLevel.Debug, "Displaying items in drop down list");
                    display_values.AddRange(items.Select(item => item.Id));
                    return ActionResult.Success;
                }
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage(ex.Message);
                return ActionResult.Failure;
            }
        }

        public ActionResult ShowBrowseDialog(IContext context, ISettings connection_settings,
            ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            // Declared outside the try so the finally block can dispose whatever the form handed
            // back, on every exit path.
            Appeal selectedItem = null;

            try
            {
                RESession session;
                if (!_connector.GetOrCreateSession(context, connection_settings, out session))
                    return ActionResult.Failure;

                using (SearchForm form = new SearchForm(context, session))
                {
                    // A true return writes the chosen ID over any earlier value. Any other return
                    // gives Cancel and leaves display_values unchanged.
                    if (form.SelectAppeal(out selectedItem) == true)
                    {
                        context.LogDebugMessage(LogLevel.Debug, "User selected appeal: " + selectedItem.Id);
                        display_values.Clear();
                        display_values.Add(selectedItem.Id);
                        return ActionResult.Success;
                    }

                    return ActionResult.Cancel;
                }
            }
            catch (Exception ex)
            {
                // The full exception goes to the log and only its message to the user.
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage(ex.Message);
                return ActionResult.Failure;
            }
            finally
            {
                // for the selected item - we didn't use using since that would destroy item due to scope
                if (selectedItem != null) selectedItem.Dispose();
            }
        }

        #endregion
    }
}
