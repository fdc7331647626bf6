/*
 * Shared base for the browse-type field actions. It registers the field's settings and hooks the
 * settings editor's browse event. It reports each field as a plain string with no hidden data.
 * ShowBrowseDialog loads the nested Settings from the field settings, creates a REST client capped
 * at MaxResults, and passes both to the subclass's ShowWindow; any exception there is logged and
 * returned as Failure. OnBrowseSetting handles the Browse button of the RootFolder setting.
 * Settings.Load reads the same four keys that Settings.SettingDefinitions adds.
 */
using System;
using System.Collections.Generic;

using PriraTor.Connectors.iManageWork.Library;
using PriraTor.Connectors.iManageWork.Library.Models;
using PriraTor.Connectors.iManageWork.UI;

using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Extensions;
using PriraTor.Connectors.Sdk.UI;
using PriraTor.Connectors.Sdk.UI.BrowseWindow.Presenters;
using PriraTor.Connectors.Sdk.UI.Shared.Common;

namespace PriraTor.Connectors.iManageWork.Client.Actions {
    internal abstract class KfiBrowseBaseProvider    {
        #region Fields/Properties
        internal readonly Connector _connector;
        /// <summary>
        /// Called by ShowBrowseDialog only after settings are loaded and a client exists. The
        /// implementations shown return Cancel when nothing is picked, or the result of writing the
        /// picked id into display_values.
        /// </summary>
        protected abstract ActionResult ShowWindow(IContext context, Settings settings, IRestClient client, List<string> display_values, List<string> hidden_values);
        #endregion

        #region Constructor/Factory
        public KfiBrowseBaseProvider(Connector connector) {
            _connector = connector;
        }
        #endregion

        #region IKfiBase
        public virtual bool SettingDefinitions(IContext context, ISettings kfi_field_settings)
        {
            // OnBrowseSetting is raised for the browse button of any setting, but it only acts
            // when the setting is RootFolder.
            kfi_field_settings.SettingBrowsing += OnBrowseSetting;

            return Settings.SettingDefinitions(context, kfi_field_settings);
        }
        
        public ActionResult FieldReturnsHiddenData(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out bool returns_hidden_data)
        {
            // No hidden values are produced, because the ShowWindow implementations write only to
            // display_values.
            returns_hidden_data = false;
            return ActionResult.Success;
        }
        /// <summary>
        /// These fields are filled by the browse dialog only; they offer no list of values.
        /// </summary>
        public ActionResult GetFieldValues(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            throw new NotSupportedException();
        }

        public ActionResult GetKfiFieldType(IContext context, ISettings connection_settings, ISettings kfi_field_settings, out KfiFieldTypes field_type)
        {
            // Picked ids are stored as delimited text, so the field stays a string even when
            // several items are selected.
            field_type = KfiFieldTypes.String;
            return ActionResult.Success;
        }
        #endregion

        #region IKfiBrowse
        public ActionResult ShowBrowseDialog(IContext context, ISettings connection_settings, ISettings kfi_field_settings, List<string> display_values, List<string> hidden_values)
        {
            try
            {
                // Settings are loaded again on every call, so edits to the field settings apply
                // the next time the dialog opens.
                var settings = new Settings();
                settings.Load(context, kfi_field_settings);
              
                IRestClient client;
                // MaxResults (default 200) is passed to the client. If the client can't be
                // created, no window opens.
                if (!_connector.CreateClient(context, connection_settings, out client, settings.MaxResults))
                {
                    return ActionResult.Failure; 
                }

                return ShowWindow(context, settings, client, display_values, hidden_values);
            }
            catch (Exception ex)
            {
                // Writes the full exception to the log, then shows the user a shorter message
                // built from ex.Message.
                context.LogException(LogLevel.Error, ex, false);
                context.LogUserErrorMessage("ShowBrowseDialog Ex: " + ex.Message);
                return ActionResult.Failure; //show alert will show the correct error
            }
        }
        #endregion

        #region On Setting Events
        internal virtual void OnBrowseSetting(object sender, SettingBrowsingEventArgs e)
        {
            Settings settings = new Settings();
            // Loaded only to get FormPosition for the picker window. The other values are not used
            // here.
            settings.Load(e.Context, e.ActionSettings);

            if (e.CurrentSetting.Id == Settings.ROOT_FOLDER)
            {
                IRestClient client;
                // Unlike ShowBrowseDialog, no MaxResults cap is passed when creating this client.
                if (!_connector.CreateClient(e.Context, e.ConnectionSettings, out client))
                {
                    return; //show alert will show the correct error
                }

                string folderId;            
                // The picker starts at the setting's current value and accepts either a folder or
                // a workspace. NewValue is set only when the dialog returns true, so cancelling
                // keeps the old value.
                if (DialogUtil.ShowBrowseWindowForId(new BrowseWindowPresenter(new iManageBrowseWindowMediator(client, BrowseTypes.FOLDER, BrowseTypes.WORKSPACE), e.CurrentSetting.Value), e.Context, settings.FormPosition, out folderId) == true)
                {
                    e.NewValue = folderId;
                }
            }
        }
        #endregion

        #region Setting Class
        protected class Settings {
            public const string ALLOW_MULTI_SELECT = "AllowMultiSelect";
            public const string FORM_POSITION = "FormPosition";
            public const string MAX_RESULTS = "MaxResults";            
            public const string ROOT_FOLDER = "RootFolder";

            /// <summary>
            /// Separator placed between ids when several picks are stored in one field value.
            /// </summary>
            public const string FILE_FOLDER_DELIMITER = " || ";

            #region Properties
            public bool AllowMultiSelect { get; private set; }
            public ISetting FormPosition { get; private set; }
            public int MaxResults { get; private set; }
            public string RootFolder { get; private set; }
            #endregion

            #region Methods
            public void Load(IContext context, ISettings action_settings) {
                AllowMultiSelect = action_settings[ALLOW_MULTI_SELECT].Checked;
                FormPosition = action_settings[FORM_POSITION];
                // The fallback of 200 matches the default declared for MAX_RESULTS in
                // SettingDefinitions.
                MaxResults = action_settings[MAX_RESULTS].ValueAsInt32(200);
                // Placeholders in the stored root folder text are resolved against the context, so
                // the start folder can be built from values known only when the action runs.
                RootFolder = context.ReplacePlaceholders(action_settings[ROOT_FOLDER].Value);
            }
            #endregion

            #region Static Methods
            public static bool SettingDefinitions(IContext context, ISettings kfi_field_settings) {
                /* General Settings */
                kfi_field_settings.AddCheckBoxSetting(ALLOW_MULTI_SELECT, "Allow Multiple Selections", "Allow multiple selections when browsing files or folders",
                                                      "true", "false", true);
                kfi_field_settings.AddTextSetting(FORM_POSITION, "Form Position");                
                kfi_field_settings.AddTextSetting(MAX_RESULTS, "Max Results", "Specify the maximum number of results that search can return",
                                                  ConnectorTextBoxValidations.Integer, "200");
                kfi_field_settings.AddBrowseSetting(ROOT_FOLDER, "Start at folder", "Select the workspace/folder to start at when browsing for a folder, or to search within when using a lookup query",
                                                    ConnectorBrowseButtons.Browse, ConnectorEditModes.ReadOnly);

                // Hidden from the editor. It is read as a whole ISetting and handed to the dialog
                // helpers, not typed in by the user.
                kfi_field_settings[FORM_POSITION].Visible = false;


                // Returns true in every case; there is no failing path here.
                return true;
            }
            #endregion


        }
        #endregion
    }
}
