/*
 * Offers a field whose values are the package IDs of one parent appeal in a Raiser's Edge session,
 * shown as a drop-down list or in a choose-from-list dialog. GetFieldValues and ShowBrowseDialog
 * both get or create a session through the shared connector, read the Active Only checkbox and
 * call GetAppealPackages. That helper resolves placeholders in Parent Appeal, loads the appeal and
 * returns its package IDs sorted by ID. GetKfiFieldType reads the Display As List checkbox to pick
 * the field type. In both value methods any exception is logged, shown to the user and returned as
 * ActionResult.Failure.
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
    [ActionDescriptor("BrowseAppealPackages", "Browse for Appeal Package", Description = "Browse for an Appeal Package.")]
    internal class KfiBrowseAppealPackages : IKfiBrowse
    {
        /// <summary>
        /// Setting keys that SettingDefinitions registers and the other methods read back;
        /// ACTIVE_ONLY is also that checkbox's label.
        /// </summary>
        private const string PARENT_APPEAL = "ParentAppeal";
        private const string ACTIVE_ONLY = "Active Only";
        private const string DISPLAY_AS_LIST = "DisplayAsList";

        /// <summary>
        /// Shared connector that both value methods ask for a session; never null once constructed.
        /// </summary>
        private readonly Connector _connector;

        public KfiBrowseAppealPackages(Connector connector)
        {
            if (connector == null)
                throw new ArgumentNullException("connector");
            _connector = connector;
        }

        #region Implementation of IKfiBrowse

        public bool SettingDefinitions(IContext context, ISettings kfi_field_settings)
        {
            // Free text, so it may hold placeholders that GetAppealPackages resolves before
            // loading. Active Only defaults to checked and Display As List to unchecked.
            kfi_field_settings.AddTextSetting(PARENT_APPEAL, "Parent Appeal", "Get pacakges for this Appeal ID.");
            kfi_field_settings.AddCheckBoxSetting(ACTIVE_ONLY, ACTIVE_ONLY,
                "Only return active items.",
                "true", "false", true);
            kfi_field_settings.AddCheckBoxSetting(DISPLAY_AS_LIST, "Display As List",
                "Check this option to display items in a drop down list", "true", "false", false);
            return true;
        }

        public ActionResult FieldReturnsHiddenData(IContext context, ISettings connection_settings,
            ISettings kfi_field_settings, out bool returns_hidden_data)
        {
            // Only display values are produced; hidden_values is never filled by this class.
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

                var activeOnly = kfi_field_settings[ACTIVE_ONLY].Checked;
                
                List<String> package_ids;
                // A false return has already told the user that Parent Appeal was empty, so only
                // Failure is returned here.
                if (!GetAppealPackages(context, session, kfi_field_settings, activeOnly, out package_ids))
                    return ActionResult.Failure;

                context.LogDebugMessage(LogLevel.Debug, "Displaying items in drop down list");
                // Clearing first stops repeated calls from piling up entries. The result is a
                // blank item, then the sorted IDs: packages P2 and P1 give "", "P1", "P2".
                display_values.Clear();
                // lets always include a blank item in case of non required
                display_values.Add("");
                display_values.AddRange(package_ids);

                return ActionResult.Success;
            }
            catch (Exception ex)
            {
                // Errors from the session, the load or the query land here: the full exception
                // goes to the log and only its message to the user.
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage(ex.Message);
                return ActionResult.Failure;
            }
        }

        public ActionResult ShowBrowseDialog(IContext context, ISettings connection_settings,
            ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            try
            {
                RESession session;
                if (!_connector.GetOrCreateSession(context, connection_settings, out session))
                    return ActionResult.Failure;

                var activeOnly = kfi_field_settings[ACTIVE_ONLY].Checked;
                
                List<String> package_ids;
                if (!GetAppealPackages(context, session, kfi_field_settings, activeOnly, out package_ids))
                    return ActionResult.Failure;

                String selectedId;
                // Only on Success is the chosen ID written, replacing any earlier value. Any other
                // result is returned as is, with display_values untouched.
                var result = context.FormTools.ShowChooseFromListForm("Select Package", "Packages IDs", package_ids, null, out selectedId, "", context.OwnerWindow);
                if (result == ActionResult.Success)
                {
                    context.LogDebugMessage(LogLevel.Debug, "Selected Item: " + selectedId);
                    display_values.Clear();
                    display_values.Add(selectedId);
                }

                return result;
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                context.LogUserErrorMessage(ex.Message);
                return ActionResult.Failure;
            }
        }

        /// <summary>
        /// Returns false, with package_ids left null, only when Parent Appeal is empty after
        /// placeholder replacement; anything thrown while loading goes to the caller's catch.
        /// </summary>
        private static bool GetAppealPackages(IContext context, RESession session, ISettings kfi_field_settings, bool active_only, out List<string> package_ids)
        {
            package_ids = null;

            // parent appeal is a required setting
            var parentAppealId = context.ReplacePlaceholders(kfi_field_settings[PARENT_APPEAL].Value);
            // Null counts as missing here, as does an empty string.
            if (String.IsNullOrEmpty(parentAppealId))
            {
                context.LogDebugMessage(LogLevel.Warning, "Parent Appeal is required for browsing packages");
                context.LogUserErrorMessage("Parent Appeal is required for browsing packages");
                return false;
            }

            // load the parent appeal and its packages
            using (var appeal = new Appeal(context, session))
            {
                context.LogDebugMessage(LogLevel.Debug, "Loading parent appeal: " + parentAppealId);
                appeal.LoadById(parentAppealId);

                if (active_only)
                {
                    context.LogDebugMessage(LogLevel.Debug, "Loading appeal packages (active only)");
                    // ToList runs the query while the appeal is still open. A lazy query would run
                    // only after the using block had disposed it. IDs sort with the default string
                    // comparer.
                    package_ids = appeal.Packages.Where(p => p.Inactive == false).OrderBy(p => p.Id).Select(p => p.Id).ToList();
                }
                else
                {
                    context.LogDebugMessage(LogLevel.Debug, "Loading appeal packages");
                    // Same as above without the Inactive filter, so inactive packages are listed
                    // too.
                    package_ids = appeal.Packages.OrderBy(p => p.Id).Select(p => p.Id).ToList();
                }

                return true;
            }
        }

        #endregion
    }
}
