/*
 * Adapts one PriraTor SDK connector to the application's integration interfaces, so its capability
 * flags, action provider lists and connection settings all come from the wrapped connector. Each
 * kind of action the connector exposes is wrapped by a nested provider built on
 * ActionProviderBase. That base class loads, saves and edits the action's settings under a
 * category fixed by each subclass. Every call opens a short-lived ConnectorContext through
 * CreateContext and disposes it before returning. Settings cross the boundary as SettingsAdapter
 * objects, which pair the live connector settings with the store they were loaded from. After a
 * browse, validation or upload, the two are compared and any change the connector made is saved
 * and the application settings are serialised.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GalmeVik.Common;
using GalmeVik.Integrations.Connectors;
using GalmeVik.Integrations.Connectors.Upload;
using GalmeVik.KFI;
using GalmeVik.Settings;
using GalmeVik.Uploads;
using PriraTor.Collections.Extensions;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Actions.Upload;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Models;
using AppContext = GalmeVik.Common.AppContext;
using ConnectorSettings = GalmeVik.Integrations.Connectors.ConnectorSettings;

namespace GalmeVik.Integrations.Wrappers
{
    /// <inheritdoc />
    /// <summary>
    /// Adapts an interface to implement and interact with an PriraTor Connectors implementation 
    /// </summary>
    internal class ConnectorWrapper : IIntegrationWrapper
    {
        #region Private fields

        /// <summary>
        /// The SDK connector that every member reads: its Id, DisplayName, capability flags,
        /// Actions and settings definitions. Nested providers reach it through their parent wrapper
        /// rather than holding their own reference.
        /// </summary>
        private readonly Connector _connector;

        private readonly AppContext _context;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructs a ConnectorAdapter instance to interact with an PriraTor Connectors implementation
        /// </summary>
        /// <param name="connector">The connector object to operate on</param>
        /// <param name="context">The application running context</param>
        public ConnectorWrapper(Connector connector, AppContext context)
        {
            // Null arguments are rejected here, so the rest of the class dereferences both fields
            // without further checks.
            _connector = connector ?? throw new ArgumentNullException(nameof(connector));
            _context = context ?? throw new ArgumentNullException(nameof(context));

            // Id and Name are read once at construction and never refreshed, so they keep the
            // connector's values as they were at that moment.
            Id = _connector.Id;
            Name = _connector.DisplayName;

            // The capability flags are also computed only once; the provider properties below do
            // not consult them and query the connector's Actions directly.
            this.SupportedInterfaces = GetSupportedInterfaces(_connector);
        }

        /// <summary>
        /// Builds the flag set by OR-ing one IntegrationFilters bit for each capability the
        /// connector reports. For example, a connector reporting only SupportsImportDocument and
        /// SupportsValidation yields SupportsImportDocument | SupportsKfiValidation.
        /// </summary>
        private static IntegrationFilters GetSupportedInterfaces(Connector connector)
        {
            // Starting from SupportsNone means a connector that reports no capability returns
            // SupportsNone rather than some default set.
            var filters = IntegrationFilters.SupportsNone;

            if(connector.SupportsImportDocument)
                filters |= IntegrationFilters.SupportsImportDocument;

            if(connector.SupportsImportDocuments)
                filters |= IntegrationFilters.SupportsImportDocuments;

            if(connector.SupportsOutputDocument)
                filters |= IntegrationFilters.SupportsOutputDocument;

            if(connector.SupportsKfiBrowsing)
                filters |= IntegrationFilters.SupportsKfiBrowsing;

            // The connector's general SupportsValidation flag is reported to the application as
            // SupportsKfiValidation.
            if(connector.SupportsValidation)
                filters |= IntegrationFilters.SupportsKfiValidation;

            if(connector.SupportsUploadDocument)
                filters |= IntegrationFilters.SupportsUploadDocument;

            if(connector.SupportsRoutingImport)
                filters |= IntegrationFilters.SupportsRoutingImport;

            if(connector.SupportsRoutingOutput)
                filters |= IntegrationFilters.SupportsRoutingOutput;

            return filters;
        }

        #endregion

        #region IntegrationAdapter implementation

        /// <summary>
        /// The unique id of the implementation
        /// </summary>
        public string Id { get; }

        /// <summary>
        /// The display name of the integration implementation
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// Identifies what, if any, integration interfaces the class object supports
        /// </summary>
        public IntegrationFilters SupportedInterfaces { get; }

        /// <summary>
        /// Returns a collection of enabled JobImport integration providers
        /// </summary>
        public IEnumerable<IIntegrationJobImportProvider> JobImportProviders
        {
            // The Select is deferred, so every enumeration of the returned sequence queries the
            // connector's IJobImportDocument descriptors again and builds new JobImportProvider
            // objects, each holding this wrapper as its parent. Callers that need stable provider
            // instances must materialise the sequence themselves.
            get
            {
                return
                _connector.Actions.GetActionDescriptorsOfType<IJobImportDocument>().Select(i =>
                {
                    IIntegrationJobImportProvider action = new JobImportProvider(this, i);
                    return action;
                });
            }
        }

        /// <summary>
        /// Returns a collection of enabled JobBulkImport integration providers
        /// </summary>
        public IEnumerable<IIntegrationJobBulkImportProvider> JobBulkImportProviders
        {
            // Same deferred pattern for IJobImportDocuments descriptors; the resulting providers
            // store their settings under the ImportDocuments category.
            get
            {
                return
                _connector.Actions.GetActionDescriptorsOfType<IJobImportDocuments>().Select(i =>
                {
                    IIntegrationJobBulkImportProvider action = new JobBulkImportProvider(this, i);
                    return action;
                });
            }
        }

        /// <summary>
        /// Returns a collection of enabled JobOutput integration providers
        /// </summary>
        public IEnumerable<IIntegrationJobOutputProvider> JobOutputProviders
        {
            // IJobOutputDocument descriptors become JobOutputProvider objects, whose settings are
            // keyed under the OutputDocument category.
            get
            {
                return
                _connector.Actions.GetActionDescriptorsOfType<IJobOutputDocument>().Select(i =>
                {
                    IIntegrationJobOutputProvider action = new JobOutputProvider(this, i);
                    return action;
                });
            }
        }

        /// <summary>
        /// Returns a collection of enabled KfiBrowse integration providers
        /// </summary>
        public IEnumerable<IIntegrationKfiBrowseProvider> KfiBrowseProviders
        {
            // IKfiBrowse descriptors become KfiBrowseProvider objects, which add hidden-data,
            // browse-type, browse-dialog and list-value calls on top of the shared settings
            // handling.
            get
            {
                return
                    _connector.Actions.GetActionDescriptorsOfType<IKfiBrowse>().Select(i =>
                    {
                        IIntegrationKfiBrowseProvider action = new KfiBrowseProvider(this, i);
                        return action;
                    });
            }
        }

        /// <summary>
        /// Returns a collection of enabled Validation integration providers
        /// </summary>
        public IEnumerable<IIntegrationValidationProvider> ValidationProviders
        {
            // IValidation descriptors become ValidationProvider objects, with settings keyed under
            // ValidateValues.
            get
            {
                return
                _connector.Actions.GetActionDescriptorsOfType<IValidation>().Select(i =>
                {
                    IIntegrationValidationProvider action = new ValidationProvider(this, i);
                    return action;
                });
            }
        }

        /// <summary>
        /// Returns a collection of enabled Upload integration providers
        /// </summary>
        public IEnumerable<IIntegrationUploadProvider> UploadProviders
        {
            // IUploadDocument descriptors become UploadProvider objects, which handle field
            // loading, custom fields and the upload itself.
            get
            {
                return _connector.Actions.GetActionDescriptorsOfType<IUploadDocument>().Select(i =>
                {
                    IIntegrationUploadProvider action = new UploadProvider(this, i);
                    return action;
                });
            }
        }

        /// <summary>
        /// Returns a collection of enabled RoutingImport integration providers
        /// </summary>
        public IEnumerable<IIntegrationRoutingBulkImportProvider> RoutingImportProviders
        {
            // IRoutingImportDocuments descriptors become RoutingImportProvider objects. Their
            // category is ImportDocuments, the same one the bulk import providers use.
            get
            {
                return
                    _connector.Actions.GetActionDescriptorsOfType<IRoutingImportDocuments>().Select(i =>
                    {
                        IIntegrationRoutingBulkImportProvider action = new RoutingImportProvider(this, i);
                        return action;
                    });
            }
        }

        /// <summary>
        /// Returns a collection of enabled RoutingOutput integration providers
        /// </summary>
        public IEnumerable<IIntegrationRoutingOutputProvider> RoutingOutputProviders
        {
            // IRoutingOutputDocument descriptors become RoutingOutputProvider objects, sharing the
            // OutputDocument category with JobOutputProvider.
            get
            {
                return
                _connector.Actions.GetActionDescriptorsOfType<IRoutingOutputDocument>().Select(i =>
                {
                    IIntegrationRoutingOutputProvider action = new RoutingOutputProvider(this, i);
                    return action;
                });
            }
        }

        /// <summary>
        /// Retreives the default connection settings for the integration implementation
        /// </summary>
        /// <param name="context">The integration context</param>
        /// <param name="raise_initialised_event">True raises the OnInitialised event</param>
        /// <returns>The integration implementation connection settings with default values</returns>
        public IIntegrationSettings DefaultConnectionSettings(IntegrationContext context, bool raise_initialised_event = true)
        {
            // The context is opened with the Integrations dialog filter and disposed when the
            // method returns. The returned adapter keeps only the settings object, not the
            // context.
            using (var connector_context = CreateContext(context, DialogFilter.Integrations))
            {
                var connector_settings = new ConnectorSettings();

                // The connector adds its connection setting definitions to the empty collection.
                // What ends up in it comes entirely from the connector, so no stored values are
                // involved.
                _connector.ConnectionSettings(connector_context, connector_settings);

                // OnInitialisedForEdit runs after the definitions exist and receives a null second
                // argument; callers that only need the definitions can pass false to skip it.
                if (raise_initialised_event)
                    connector_settings.OnInitialisedForEdit(connector_context, null);

                // The adapter is paired with a newly constructed PriraTor store object rather than
                // the application's store, so later change checks against SettingsStore compare
                // with that fresh object.
                return new SettingsAdapter(connector_settings, new PriraTor.Models.ConnectorSettings());
            }
        }

        /// <summary>
        /// Retreives the connection settings for the integration implementation
        /// </summary>
        /// <param name="context">The integration context</param>
        /// <param name="settings_store">The integration application settings</param>
        /// <param name="raise_initialised_event">True raises the OnInitialised event</param>
        /// <returns>The stored integration implementation connection settings</returns>
        public IIntegrationSettings LoadConnectionSettings(IntegrationContext context, IConnectionSettingsStore settings_store, bool raise_initialised_event = true)
        {
            // Follows the same steps as DefaultConnectionSettings, but also applies values from
            // the application's store. Order matters: definitions first, then stored values, then
            // the initialise event, so the event sees the loaded state.
            using (var connector_context = CreateContext(context, DialogFilter.Integrations))
            {
                var connector_settings = new ConnectorSettings();

                _connector.ConnectionSettings(connector_context, connector_settings);

                // Stored connection values are looked up by this connector's Id together with the
                // Connection category. Action settings of the same connector use other categories
                // and do not mix with these.
                ConnectorsUtil.LoadSettings(connector_settings, _connector.Id, ConnectorSettingCategories.Connection, settings_store.ConnectorSettings);

                if (raise_initialised_event)
                    connector_settings.OnInitialisedForEdit(connector_context, null);

                // The adapter keeps a reference to settings_store.ConnectorSettings itself, so
                // later change checks and saves that use SettingsStore target the same application
                // store.
                return new SettingsAdapter(connector_settings, settings_store.ConnectorSettings);
            }
        }

        /// <summary>
        /// Saves connection settings for to the application settings store
        /// </summary>
        /// <param name="context">The integration context</param>
        /// <param name="settings_store">The integration application settings</param>
        /// <param name="connection_settings">The connection settings to store</param>
        public void SaveConnectionSettings(IntegrationContext context, IConnectionSettingsStore settings_store, IIntegrationSettings connection_settings)
        {
            // ToConnectorSettings throws ArgumentException if connection_settings is not a
            // SettingsAdapter. That exception is not caught here, unlike in the browse and change
            // handlers below.
            ConnectorsUtil.SaveSettings(ToConnectorSettings(connection_settings), _connector.Id, ConnectorSettingCategories.Connection, settings_store.ConnectorSettings);
        }

        /// <summary>
        /// Handles the connection setting browse request
        /// </summary>
        /// <param name="context">The integration context</param>
        /// <param name="user_settings">The user application settings</param>
        /// <param name="connection_settings">The connection settings</param>
        /// <param name="setting_id">The id of the setting being browsed</param>
        /// <param name="current_value">The current value held by the setting</param>
        /// <param name="cancel_change">Returns whether to halt the value and browse the setting</param>
        public void ConnectionSettingBrowsing(IntegrationContext context, UserSettings user_settings, IIntegrationSettings connection_settings, string setting_id, ref string current_value, ref bool cancel_change)
        {
            // Any exception, whether from a non-adapter argument, an unknown setting_id or the SDK
            // handler, is passed to MireTo.DebugError and swallowed. current_value and
            // cancel_change then keep whatever they held, unless the handler had already written
            // them.
            try
            {
                // Editing handlers open the context with the Modelling dialog filter, while
                // loading and defaults use Integrations.
                using (var connector_context = CreateContext(context, DialogFilter.Modelling))
                {
                    var s = ToConnectorSettings(connection_settings);
                    var setting = s[setting_id];
                    // At the connection level there are no action settings, so the connection
                    // settings are passed as both the connection and the action collection. The
                    // handler can rewrite current_value or set cancel_change through the ref
                    // arguments.
                    ConnectorsUtil.SettingBrowseHandler(connector_context, setting, ToConnectorSettings(connection_settings), ToConnectorSettings(connection_settings), ref current_value, ref cancel_change);
                }
            }
            catch(Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Handles the connection setting change request
        /// </summary>
        /// <param name="context">The integration context</param>
        /// <param name="user_settings">The user application settings</param>
        /// <param name="connection_settings">The connection settings</param>
        /// <param name="setting_id">The id of the setting being browsed</param>
        /// <param name="previous_value">The previous value held by the setting</param>
        /// <param name="new_value">The new value to assign to the settings</param>
        /// <param name="cancel_change">Returns whether to halt the value and browse the setting</param>
        public void ConnectionSettingChanging(IntegrationContext context, UserSettings user_settings, IIntegrationSettings connection_settings, string setting_id, string previous_value, ref string new_value, ref bool cancel_change)
        {
            // Mirrors ConnectionSettingBrowsing for value changes, with the same exception
            // handling. new_value is passed by ref so the handler can alter or veto it, and
            // previous_value is passed in for comparison.
            try
            {
                using (var connector_context = CreateContext(context, DialogFilter.Modelling))
                {
                    var s = ToConnectorSettings(connection_settings);
                    var setting = s[setting_id];
                    // Note that new_value comes before previous_value in the SDK handler's
                    // argument order, the reverse of this method's parameter list.
                    ConnectorsUtil.SettingChangeHandler(connector_context, setting, ToConnectorSettings(connection_settings), ToConnectorSettings(connection_settings), ref new_value, previous_value, ref cancel_change);
                }
            }
            catch(Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Maps the SDK's result onto the application's enum. Only UserCancelled and UserAccepted
        /// have counterparts; every other value, including any added later to the SDK enum, becomes
        /// Error.
        /// </summary>
        private static IntegrationActionResult ToIntegrationResult(ConnectorActionResult result)
        {
            switch(result)
            {
                case ConnectorActionResult.UserCancelled:
                    return IntegrationActionResult.UserCancelled;

                case ConnectorActionResult.UserAccepted:
                    return IntegrationActionResult.UserAccepted;
            }
            return IntegrationActionResult.Error;
        }

        /// <summary>
        /// Every connector call goes through a context built here. It carries the wrapped connector
        /// plus the caller's AppContext, ReplaceSettings, OwnerWindow and IsRouting, together with
        /// the dialog filter chosen by the calling method. Each caller disposes the context with a
        /// using block.
        /// </summary>
        private ConnectorContext CreateContext(IntegrationContext context, DialogFilter dialog_filter)
        {
            return new ConnectorContext(_connector, context.AppContext, context.ReplaceSettings, context.OwnerWindow, dialog_filter, context.IsRouting);
        }

        /// <summary>
        /// Only SettingsAdapter objects created by this class can be unwrapped. Any other
        /// IIntegrationSettings implementation throws ArgumentException, so settings cannot be
        /// passed between wrappers built on different integration types.
        /// </summary>
        private static ConnectorSettings ToConnectorSettings(IIntegrationSettings integration_settings)
        {
            if (!(integration_settings is SettingsAdapter adapter))
                throw new ArgumentException("IIntegrationSettings implementation must be of type SettingAdapter", nameof(integration_settings));

            return adapter.ConnectorSettings;
        }

        /// <summary>
        /// Shared settings handling for all action providers. TActionProvider is the SDK action
        /// interface that the descriptor instantiates, and TExtensionData types the extension_data
        /// parameters, which these base methods accept without reading.
        /// </summary>
        private abstract class ActionProviderBase<TActionProvider, TExtensionData> where TActionProvider : class, IActionProvider
        {
            #region Constructors

            /// <summary>
            /// Keeps the parent so nested providers can call its private CreateContext. The
            /// connector reference is copied from the parent, so both always refer to the same
            /// connector.
            /// </summary>
            public ActionProviderBase(ConnectorWrapper parent, IActionDescriptor action_descriptor)
            {
                _parent = parent;
                _connector = parent._connector;
                _actionDescriptor = action_descriptor;
            }

            #endregion

            #region Properties

            /// <summary>
            /// Id and Name come from the action descriptor, not the connector. Several providers of
            /// the same connector therefore report their own identity.
            /// </summary>
            public string Id => _actionDescriptor.Id;

            public string Name => _actionDescriptor.Name;

            protected readonly ConnectorWrapper _parent;

            protected readonly Connector _connector;

            protected readonly IActionDescriptor _actionDescriptor;

            /// <summary>
            /// Each subclass fixes the category under which LoadSettings and SaveSettings store
            /// values. The storage key is the connector Id plus this category; the action
            /// descriptor Id is not part of it.
            /// </summary>
            protected abstract ConnectorSettingCategories SettingsCategory { get; }

            /// <summary>
            /// Each read of this property calls CreateInstance on the descriptor again, and nothing
            /// here caches the result. Methods that read it several times make several calls.
            /// </summary>
            public TActionProvider ActionProvider => _actionDescriptor.CreateInstance<TActionProvider>();

            #endregion

            #region Public methods

            /// <summary>
            /// Action-level counterpart of DefaultConnectionSettings. The action provider supplies
            /// the definitions, and the adapter gets a newly constructed store object.
            /// </summary>
            public IIntegrationSettings DefaultSettings(IntegrationContext context, bool raise_initialised_event = true)
            {
                using (var connector_context = _parent.CreateContext(context, DialogFilter.Integrations))
                {
                    var settings = new ConnectorSettings();
                    ActionProvider.SettingDefinitions(connector_context, settings);

                    if (raise_initialised_event)
                        settings.OnInitialisedForEdit(connector_context, null);

                    return new SettingsAdapter(settings, new PriraTor.Models.ConnectorSettings());
                }
            }

            /// <summary>
            /// Definitions are added first, then stored values under this provider's
            /// SettingsCategory, then the optional initialise event. The context stays open across
            /// all three steps.
            /// </summary>
            public IIntegrationSettings LoadSettings(IntegrationContext context, ActionSettingsStore settings_store, TExtensionData extension_data, bool raise_initialised_event = true)
            {
                // The store reference is captured once and used both to load the values and in the
                // returned adapter, so later change checks compare against the same store object.
                var stored_settings = settings_store.ConnectorSettings;

                var connector_settings = new ConnectorSettings();

                using (var connector_context = _parent.CreateContext(context, DialogFilter.Integrations))
                {
                    ActionProvider.SettingDefinitions(connector_context, connector_settings);

                    ConnectorsUtil.LoadSettings(connector_settings, _connector.Id, SettingsCategory, stored_settings);

                    if (raise_initialised_event)
                        connector_settings.OnInitialisedForEdit(connector_context, null);

                    return new SettingsAdapter(connector_settings, stored_settings);
                }
            }

            /// <summary>
            /// Writes the adapter's current values under the connector Id and SettingsCategory. A
            /// non-adapter upload_settings throws ArgumentException out of this method.
            /// </summary>
            public void SaveSettings(IntegrationContext context, ActionSettingsStore settings_store, IIntegrationSettings upload_settings, TExtensionData extension_data)
            {
                ConnectorsUtil.SaveSettings(ToConnectorSettings(upload_settings), _connector.Id, SettingsCategory, settings_store.ConnectorSettings);
            }

            /// <summary>
            /// Unlike the connection-level handler, the SDK handler receives the real connection
            /// settings and the action settings separately. The setting is looked up in the action
            /// settings. Exceptions are passed to MireTo.DebugError and swallowed.
            /// </summary>
            public void OnSettingBrowsing(IntegrationContext context, UserSettings user_settings, IIntegrationSettings connection_settings, IIntegrationSettings action_settings, TExtensionData extension_data, string setting_id, ref string current_value, ref bool cancel_change)
            {
                try
                {
                    using (var connector_context = _parent.CreateContext(context, DialogFilter.Modelling))
                    {
                        var s = ToConnectorSettings(action_settings);
                        var setting = s[setting_id];
                        // The ref arguments let the SDK handler replace current_value or set
                        // cancel_change to stop the browse.
                        ConnectorsUtil.SettingBrowseHandler(connector_context, setting, ToConnectorSettings(connection_settings), ToConnectorSettings(action_settings), ref current_value, ref cancel_change);
                    }
                }
                catch (Exception ex)
                {
                    MireTo.DebugError(ex);
                }
            }

            /// <summary>
            /// Action-level counterpart of ConnectionSettingChanging. setting_id is resolved within
            /// action_settings, and any exception is swallowed after being passed to
            /// MireTo.DebugError.
            /// </summary>
            public void OnSettingChanging(IntegrationContext context, UserSettings user_settings, IIntegrationSettings connection_settings, IIntegrationSettings action_settings, TExtensionData extension_data, string setting_id, string previous_value, ref string new_value, ref bool cancel_change)
            {
                try
                {
                    using (var connector_context = _parent.CreateContext(context, DialogFilter.Modelling))
                    {
                        var s = ToConnectorSettings(action_settings);
                        var setting = s[setting_id];
                        ConnectorsUtil.SettingChangeHandler(connector_context, setting, ToConnectorSettings(connection_settings), ToConnectorSettings(action_settings), ref new_value, previous_value, ref cancel_change);
                    }
                }
                catch (Exception ex)
                {
                    MireTo.DebugError(ex);
                }
            }
            #endregion
        }

        /// <summary>
        /// Import, output and routing providers add nothing beyond their category; all their
        /// behaviour comes from ActionProviderBase.
        /// </summary>
        private class JobImportProvider : ActionProviderBase<IJobImportDocument, object>, IIntegrationJobImportProvider
        {
            protected override ConnectorSettingCategories SettingsCategory { get; } = ConnectorSettingCategories.ImportDocument;

            public JobImportProvider(ConnectorWrapper parent, IActionDescriptor action_descriptor) : base(parent, action_descriptor)
            {
            }
        }

        private class JobBulkImportProvider : ActionProviderBase<IJobImportDocuments, object>, IIntegrationJobBulkImportProvider
        {
            protected override ConnectorSettingCategories SettingsCategory { get; } = ConnectorSettingCategories.ImportDocuments;

            public JobBulkImportProvider(ConnectorWrapper parent, IActionDescriptor action_descriptor) : base(parent, action_descriptor)
            {
            }
        }

        private class JobOutputProvider : ActionProviderBase<IJobOutputDocument, object>, IIntegrationJobOutputProvider
        {
            protected override ConnectorSettingCategories SettingsCategory { get; } = ConnectorSettingCategories.OutputDocument;

            public JobOutputProvider(ConnectorWrapper parent, IActionDescriptor action_descriptor) : base(parent, action_descriptor)
            {
            }
        }

        /// <summary>
        /// Browse provider for field values. Besides the shared settings handling, it runs
        /// connector browse dialogs and list lookups, then saves any settings the connector changed
        /// along the way.
        /// </summary>
        private class KfiBrowseProvider : ActionProviderBase<IKfiBrowse, BrowseExtensionData>, IIntegrationKfiBrowseProvider
        {
            protected override ConnectorSettingCategories SettingsCategory { get; } = ConnectorSettingCategories.KfiBrowseValue;

            public KfiBrowseProvider(ConnectorWrapper parent, IActionDescriptor action_descriptor) : base(parent, action_descriptor)
            {
            }

            /// <summary>
            /// No exception handling here, so a non-adapter argument or an SDK failure propagates
            /// to the caller. The context uses the Integrations filter because no dialog is shown.
            /// </summary>
            public bool FieldReturnsHiddenData(IntegrationContext context, IIntegrationSettings connection_settings, IIntegrationSettings field_settings)
            {
                using (var connector_context = _parent.CreateContext(context, DialogFilter.Integrations))
                    return ConnectorsUtil.FieldReturnsHiddenData(ActionProvider, connector_context, ToConnectorSettings(connection_settings), ToConnectorSettings(field_settings));
            }

            /// <summary>
            /// Same shape as FieldReturnsHiddenData: converts both settings collections and returns
            /// the SDK's browse types, translated by ConnectorsUtil.
            /// </summary>
            public FieldBrowseTypes GetKfiBrowseType(IntegrationContext context, IIntegrationSettings connection_settings, IIntegrationSettings field_settings)
            {
                using (var connector_context = _parent.CreateContext(context, DialogFilter.Integrations))
                    return ConnectorsUtil.GetFieldBrowseTypes(ActionProvider, connector_context, ToConnectorSettings(connection_settings), ToConnectorSettings(field_settings));
            }

            /// <summary>
            /// Shows the connector's browse dialog and fills display_values and hidden_values
            /// through ConnectorsUtil. It then checks whether the connection or field settings
            /// changed during the call, saves each one that did, and serialises the application
            /// settings at most once. The result is mapped through ToIntegrationResult.
            /// </summary>
            public IntegrationActionResult ShowBrowseDialog(IntegrationContext context, IIntegrationSettings connection_settings, IIntegrationSettings field_settings, BrowseExtensionData extension_data, IContextPlaceholderReplacer grid_row_placeholder_replacer, List<string> display_values, List<string> hidden_values, out string error_message)
            {
                // error_message is set to empty first so the out parameter is assigned even when
                // an exception is thrown before ConnectorsUtil writes it.
                error_message = "";

                try
                {
                    using (var connector_context = _parent.CreateContext(context, DialogFilter.Modelling))
                    {
                        // The placeholder replacer must be attached before the dialog runs, so
                        // that placeholders in the settings can be resolved against the current
                        // grid row.
                        connector_context.ContextPlaceholderReplacer = grid_row_placeholder_replacer;

                        // result is only held here; the settings check below runs whatever it is,
                        // so changes made during a cancelled dialog are still saved.
                        var result = ConnectorsUtil.ShowBrowseDialog(ActionProvider, connector_context, ToConnectorSettings(connection_settings), ToConnectorSettings(field_settings), display_values, hidden_values, out error_message);

                        // Check if our connection settings have changed
                        var connection_settings_store = ((SettingsAdapter)connection_settings).ConnectorSettings;
                        var connection_setting = ((SettingsAdapter)connection_settings).SettingsStore;

                        var changed = false;

                        // Compares the live connection values with the adapter's SettingsStore
                        // under the Connection category. If, for example, only the connection
                        // values differ, exactly one SaveSettings call and one serialise follow.
                        if (ConnectorsUtil.SettingsHaveChanged(connection_settings_store, _connector.Id, ConnectorSettingCategories.Connection, connection_setting))
                        {
                            MireTo.DebugMessage("Connection settings have changed. Saving changes");
                            ConnectorsUtil.SaveSettings(connection_settings_store, _connector.Id, ConnectorSettingCategories.Connection, connection_setting);
                            changed = true;
                        }

                        var action_setting_store = ((SettingsAdapter)field_settings).ConnectorSettings;
                        var action_setting = ((SettingsAdapter)field_settings).SettingsStore;

                        // Field settings are checked under KfiBrowseValue, the same category
                        // SettingsCategory gives this provider, so they are written where
                        // LoadSettings will read them.
                        if (ConnectorsUtil.SettingsHaveChanged(action_setting_store, _connector.Id, ConnectorSettingCategories.KfiBrowseValue, action_setting))
                        {
                            MireTo.DebugMessage("KfiBrowseValue settings have changed. Saving changes");
                            ConnectorsUtil.SaveSettings(action_setting_store, _connector.Id, ConnectorSettingCategories.KfiBrowseValue, action_setting);
                            changed = true;
                        }

                        // The application settings are serialised only when at least one store was
                        // updated; a browse that changed nothing causes no write.
                        if (changed)
                            SettingsUtil.SerialiseAndSaveAppSettings(context.AppContext);

                        return ToIntegrationResult(result);
                    }
                }
                catch(Exception ex)
                {
                    MireTo.DebugError(ex);
                    // Exceptions turn into an Error result with the method name prefixed to the
                    // message. Any settings check that had not yet run is skipped, so nothing is
                    // saved on this path.
                    error_message = "ShowBrowseDialog() - " + ex.Message;
                    return IntegrationActionResult.Error;
                }
            }

            /// <summary>
            /// Same flow as ShowBrowseDialog, but fetches the list values through
            /// ConnectorsUtil.GetListValues instead of showing a dialog. Connection and
            /// KfiBrowseValue changes are saved, and the application settings serialised, in the
            /// same way.
            /// </summary>
            public IntegrationActionResult GetListValues(IntegrationContext context, IIntegrationSettings connection_settings, IIntegrationSettings field_settings, BrowseExtensionData extension_data, IContextPlaceholderReplacer grid_row_placeholder_replacer, List<string> display_values, List<string> hidden_values, out string error_message)
            {
                error_message = "";

                try
                {
                    using (var connector_context = _parent.CreateContext(context, DialogFilter.Modelling))
                    {
                        connector_context.ContextPlaceholderReplacer = grid_row_placeholder_replacer;

                        // The connector may fill display_values and hidden_values and set
                        // error_message even when the returned result is not UserAccepted.
                        var result = ConnectorsUtil.GetListValues(ActionProvider, connector_context, ToConnectorSettings(connection_settings), ToConnectorSettings(field_settings), display_values, hidden_values, out error_message);

                        // Check if our connection settings have changed
                        var connection_settings_store = ((SettingsAdapter)connection_settings).ConnectorSettings;
                        var connection_setting = ((SettingsAdapter)connection_settings).SettingsStore;

                        var changed = false;

                        if (ConnectorsUtil.SettingsHaveChanged(connection_settings_store, _connector.Id, ConnectorSettingCategories.Connection, connection_setting))
                        {
                            MireTo.DebugMessage("Connection settings have changed. Saving changes");
                            ConnectorsUtil.SaveSettings(connection_settings_store, _connector.Id, ConnectorSettingCategories.Connection, connection_setting);
                            changed = true;
                        }

                        var action_setting_store = ((SettingsAdapter)field_settings).ConnectorSettings;
                        var action_setting = ((SettingsAdapter)field_settings).SettingsStore;

                        if (ConnectorsUtil.SettingsHaveChanged(action_setting_store, _connector.Id, ConnectorSettingCategories.KfiBrowseValue, action_setting))
                        {
                            MireTo.DebugMessage("KfiBrowseValue settings have changed. Saving changes");
                            ConnectorsUtil.SaveSettings(action_setting_store, _connector.Id, ConnectorSettingCategories.KfiBrowseValue, action_setting);
                            changed = true;
                        }

                        if (changed)
                            SettingsUtil.SerialiseAndSaveAppSettings(context.AppContext);

                        // Settings are already saved by this point, whatever the result maps to.
                        return ToIntegrationResult(result);
                    }
                }
                catch (Exception ex)
                {
                    MireTo.DebugError(ex);
                    // Exceptions give an Error result with a "GetListValues() - " prefix on the
                    // exception text.
                    error_message = "GetListValues() - " + ex.Message;
                    return IntegrationActionResult.Error;
                }
            }
        }

        /// <summary>
        /// Validation provider keyed under ValidateValues. Like the browse provider, it saves
        /// settings the connector changed during the call.
        /// </summary>
        private class ValidationProvider : ActionProviderBase<IValidation, BrowseExtensionData>, IIntegrationValidationProvider
        {
            protected override ConnectorSettingCategories SettingsCategory { get; } = ConnectorSettingCategories.ValidateValues;

            public ValidationProvider(ConnectorWrapper parent, IActionDescriptor action_descriptor) : base(parent, action_descriptor)
            {
            }

            /// <summary>
            /// Runs the connector's validation over values_to_validate. Validity is reported
            /// through values_are_valid, and messages are added to the caller-supplied
            /// validation_errors list.
            /// </summary>
            public IntegrationActionResult ValidateValues(IntegrationContext context, IIntegrationSettings connection_settings, IIntegrationSettings validation_settings, BrowseExtensionData extension_data, IEnumerable<string> values_to_validate, out bool values_are_valid, IList<string> validation_errors)
            {
                // values_are_valid starts false so the out parameter is definitely assigned; if an
                // exception occurs before validation completes, callers see the values as not
                // valid.
                values_are_valid = false;

                try
                {
                    using (var connector_context = _parent.CreateContext(context, DialogFilter.Modelling))
                    {
                        // ConnectorsUtil sets values_are_valid and may add entries to
                        // validation_errors; the settings check afterwards runs regardless of its
                        // result.
                        var result = ConnectorsUtil.ValidateValues(ActionProvider, connector_context, ToConnectorSettings(connection_settings), ToConnectorSettings(validation_settings), values_to_validate, out values_are_valid, validation_errors);

                        // Check if our connection settings have changed
                        var connection_settings_store = ((SettingsAdapter)connection_settings).ConnectorSettings;
                        var connection_setting = ((SettingsAdapter)connection_settings).SettingsStore;

                        var changed = false;

                        if (ConnectorsUtil.SettingsHaveChanged(connection_settings_store, _connector.Id, ConnectorSettingCategories.Connection, connection_setting))
                        {
                            MireTo.DebugMessage("Connection settings have changed. Saving changes");
                            ConnectorsUtil.SaveSettings(connection_settings_store, _connector.Id, ConnectorSettingCategories.Connection, connection_setting);
                            changed = true;
                        }

                        var action_setting_store = ((SettingsAdapter)validation_settings).ConnectorSettings;
                        var action_setting = ((SettingsAdapter)validation_settings).SettingsStore;

                        // Validation settings are compared and saved under ValidateValues, the
                        // same category this provider loads from.
                        if (ConnectorsUtil.SettingsHaveChanged(action_setting_store, _connector.Id, ConnectorSettingCategories.ValidateValues, action_setting))
                        {
                            MireTo.DebugMessage("ValidateValues settings have changed. Saving changes");
                            ConnectorsUtil.SaveSettings(action_setting_store, _connector.Id, ConnectorSettingCategories.ValidateValues, action_setting);
                            changed = true;
                        }

                        if (changed)
                            SettingsUtil.SerialiseAndSaveAppSettings(context.AppContext);

                        return ToIntegrationResult(result);
                    }
                }
                catch (Exception ex)
                {
                    MireTo.DebugError(ex);
                    // Instead of an error string, the exception message is appended to
                    // validation_errors alongside any errors the connector had already added.
                    validation_errors.Add(ex.Message);
                    return IntegrationActionResult.Error;
                }
            }
        }

        /// <summary>
        /// Upload provider keyed under UploadDocument. Each method rebuilds the connector's
        /// built-in field tree under a "Root" definition and mirrors the application's
        /// UploadFieldInternal tree onto it before calling the connector.
        /// </summary>
        private class UploadProvider : ActionProviderBase<IUploadDocument, SourceFields>, IIntegrationUploadProvider
        {
            protected override ConnectorSettingCategories SettingsCategory { get; } = ConnectorSettingCategories.UploadDocument;

            public UploadProvider(ConnectorWrapper parent, IActionDescriptor action_descriptor) : base(parent, action_descriptor)
            {
            }

            /// <summary>
            /// Fills upload_field_set from the connector's built-in upload fields. Exceptions are
            /// swallowed after MireTo.DebugError, which can leave upload_field_set partly filled or
            /// unchanged.
            /// </summary>
            public void LoadUploadFields(IntegrationContext context, IIntegrationSettings connection_settings, IIntegrationSettings upload_settings, UploadFieldInternal upload_field_set)
            {
                try
                {
                    using (var connector_context = _parent.CreateContext(context, DialogFilter.Integrations))
                    {
                        // The definition is named "Root" to match the synthetic root field set
                        // built in CreateFieldSetFromUploadFieldsAndDefinition.
                        var root_field_set_definition = new FieldSetDefinition("Root", false);
                        ActionProvider.GetBuiltinUploadFields(connector_context, ToConnectorSettings(connection_settings), ToConnectorSettings(upload_settings), root_field_set_definition);
                        // A read-only view of the populated definition is applied onto the
                        // caller's upload_field_set, which is the only output of this method.
                        ConnectorsUtil.ApplyUploadFieldSetToUploadField(root_field_set_definition.AsReadOnly(), upload_field_set);
                    }
                }
                catch (Exception ex)
                {
                    MireTo.DebugError(ex);
                }
            }

            /// <summary>
            /// Lets the connector browse a value for one static field. The field is looked up
            /// within current_field_set, which may be nested below root_field_set, so the method
            /// first walks the converted tree down to that set. The connector can rewrite
            /// field_value through the ref parameter.
            /// </summary>
            public void BrowsingStaticField(IntegrationContext context, IIntegrationSettings connection_settings, IIntegrationSettings upload_settings, SourceFields source_fields, UploadFieldInternal root_field_set, UploadFieldInternal current_field_set, string field_name, ref string field_value, ref bool cancel_change)
            {
                try
                {
                    using(var connector_context = _parent.CreateContext(context, DialogFilter.Modelling))
                    {
                        var root_field_set_definition = new FieldSetDefinition("Root", false);
                        ActionProvider.GetBuiltinUploadFields(connector_context, ToConnectorSettings(connection_settings), ToConnectorSettings(upload_settings), root_field_set_definition);

                        // Create a tree of field sets and fields that reflects our current document
                        // Note is there isn't a 1 to 1 mapping between what we do in the UI and what 
                        // might be implemented in the upload fields collection

                        // Souce fields e.g. SourceIndex are hidden and don't appear in the UI
                        // But will appear in the returned upload field set
                        // However we need to load the source fields to the connector context because
                        // the connector will require them for validation
                        // Example:  A dependent upload custom field might be mandatory for SourceIndex 1 
                        // and not for SourceIndex 2
                        IFieldSet current_fields = CreateFieldSetFromUploadFieldsAndDefinition(root_field_set.Fields, root_field_set_definition);

                        // When navigating upload (document) field sets
                        // We need to 'get to' the correct upload field set
                        if (root_field_set != current_field_set)
                        {
                            // Get the parent field sets to work our way down to the current document
                            var ancestors = current_field_set.AncestorsAndSelf(root_field_set.Fields).Reverse().NonNull();

                            // Walks outer to inner; for example, for a current set "B" inside "A",
                            // the steps are Root to A to B. If a name is missing, the walk logs it
                            // and stays at the deepest set found so far, and the connector is then
                            // called with that set.
                            foreach (var ancestor in ancestors)
                            {
                                if (current_fields.Contains(ancestor.FieldName))
                                    current_fields = current_fields.FieldSets[ancestor.FieldName];
                                else
                                    MireTo.DebugError("Could not find field set '" + ancestor.FieldName + "'");
                            }
                        }

                        // The field tree passed here is the navigated set, while the connection
                        // and upload settings are freshly converted from the adapters.
                        var results = ActionProvider.BrowseStaticFieldValue(connector_context, ToConnectorSettings(connection_settings), ToConnectorSettings(upload_settings), current_fields, field_name, ref field_value);
                        // Success leaves field_value as the connector set it, and Cancel sets
                        // cancel_change. Failure is only logged and does not cancel. Any other
                        // result value falls through with no action.
                        switch(results)
                        {
                            case ActionResult.Success:
                                break;

                            case ActionResult.Cancel:
                                cancel_change = true;
                                break;

                            case ActionResult.Failure:
                                MireTo.DebugError(string.Format("Failed to browse field {0}", field_name));
                                break;
                        }
                    }
                }
                catch(Exception ex)
                {
                    MireTo.DebugError(ex);
                }
            }

            /// <summary>
            /// Asks the connector for custom upload fields of the current field set. On Success,
            /// the converted fields are appended to custom_fields, which is not cleared first.
            /// Failure returns Error with a user-facing message, and Cancel or any other result
            /// returns UserCancelled.
            /// </summary>
            public IntegrationActionResult GetCustomUploadFields(IntegrationContext context, IIntegrationSettings connection_settings, IIntegrationSettings upload_settings, SourceFields source_fields, UploadFieldInternal root_field_set, UploadFieldInternal current_field_set, List<UploadFieldInternal> custom_fields, out string user_error_message)
            {
                user_error_message = "";

                try
                {
                    // Modelling is always set. KfiModelling is added only outside routing, so a
                    // routing call runs with Modelling alone.
                    var dialog_filter = DialogFilter.Modelling;

                    if(!context.IsRouting)
                        dialog_filter |= DialogFilter.KfiModelling;


                    using (var connector_context = _parent.CreateContext(context, dialog_filter))
                    {
                        var root_field_set_definition = new FieldSetDefinition("Root", false);
                        ActionProvider.GetBuiltinUploadFields(connector_context, ToConnectorSettings(connection_settings), ToConnectorSettings(upload_settings), root_field_set_definition);

                        // Create a tree of field sets and fields that reflects our current document
                        // Note is there isn't a 1 to 1 mapping between what we do in the UI and what 
                        // might be implemented in the upload fields collection

                        // Souce fields e.g. SourceIndex are hidden and don't appear in the UI
                        // But will appear in the returned upload field set
                        // However we need to load the source fields to the connector context because
                        // the connector will require them for validation
                        // Example:  A dependent upload custom field might be mandatory for SourceIndex 1 
                        // and not for SourceIndex 2
                        FieldSet current_fields_set = CreateFieldSetFromUploadFieldsAndDefinition(root_field_set.Fields, root_field_set_definition);

                        // When navigating upload (document) field sets
                        // We need to 'get to' the correct upload field set
                        if (root_field_set != current_field_set)
                        {
                            // Get the parent field sets to work our way down to the current document
                            var ancestors = current_field_set.AncestorsAndSelf(root_field_set.Fields).Reverse().NonNull();

                            foreach (var ancestor in ancestors)
                            {
                                // The indexer result is cast to the concrete FieldSet because
                                // Definition.Templates is read from it below.
                                if (current_fields_set.Contains(ancestor.FieldName))
                                    current_fields_set = (FieldSet)current_fields_set.FieldSets[ancestor.FieldName];
                                else
                                    MireTo.DebugError("Could not find field set '" + ancestor.FieldName + "'");
                            }
                        }

                        // The starting collection holds the set's existing user-custom fields,
                        // converted to core field definitions, plus the templates from the set's
                        // definition. The connector then works on this collection.
                        var custom_fields_results = new CustomFields(current_fields_set.OfType<ICoreFieldObject>().Select(item => ConnectorsUtil.ConvertToCoreFieldDefinitionObject(item)).Where(item => item.IsUserCustom), current_fields_set.Definition.Templates);

                        // The connector receives the same collection instance and may add to or
                        // change it; its contents afterwards are what the Success branch converts.
                        var connector_custom_fields_results = ActionProvider.GetCustomUploadFields(connector_context, ToConnectorSettings(connection_settings), ToConnectorSettings(upload_settings), current_fields_set, custom_fields_results);

                        switch(connector_custom_fields_results)
                        {
                            case ActionResult.Success:
                                // Each field is converted from a read-only view into the
                                // application's upload field type and appended to the caller's
                                // list.
                                foreach(var field in custom_fields_results.Cast<ICoreFieldDefinitionObject>())
                                    custom_fields.Add(ConnectorsUtil.ConvertUploadFieldObjectToUploadField(field.AsReadOnly()));
                                return IntegrationActionResult.UserAccepted;

                            case ActionResult.Failure:
                                // The context's user error message is preferred. The given text is
                                // the fallback, and the result is both returned to the caller and
                                // logged.
                                user_error_message = connector_context.GetUserErrorMessage("Failed to get custom upload fields", true);
                                MireTo.DebugError(user_error_message);
                                return IntegrationActionResult.Error;

                            case ActionResult.Cancel:
                            default:
                                return IntegrationActionResult.UserCancelled;
                        }
                    }
                }
                catch(Exception ex)
                {
                    MireTo.DebugError(ex);
                    user_error_message = ex.Message;
                    return IntegrationActionResult.Error;
                }
            }


            public void SourceIndexChanged(IntegrationContext context, IIntegrationSettings connection_settings, IIntegrationSettings upload_settings, SourceFields previous_fields, SourceFields new_fields)
            {
            }

            /// <summary>
            /// Uploads one document through the connector and returns true only on Success, setting
            /// document_references in that case. Afterwards it saves connection or upload settings
            /// the connector changed, comparing against the stores passed in as parameters rather
            /// than the adapters' SettingsStore.
            /// </summary>
            public bool UploadDocument(IntegrationContext context, IConnectionSettingsStore connection_settings_store, IIntegrationSettings connection_settings, ActionSettingsStore action_settings_store, IIntegrationSettings upload_settings, UploadFieldInternal upload_field_set, string document_path, string index_file_path,
                ItemProgress item_progress,
                ReplacePlaceholderSettings replace_settings, UploadPlaceholderReplacer upload_placeholder_replacer, IUploadIndexRecord index_record, AppContext app_context, IntegrationDocumentReferences last_document_reference, out IntegrationDocumentReferences document_references, out string upload_error_message)
            {
                // Both out values get defaults first so they are assigned on every path, including
                // exceptions; document_references stays null on every outcome except Success.
                document_references = null;
                upload_error_message = "";

                try
                {
                    using (var connector_context = _parent.CreateContext(context, DialogFilter.Modelling))
                    {
                        // Placeholders are resolved per upload through the given replacer,
                        // attached before any connector call.
                        connector_context.ContextPlaceholderReplacer = upload_placeholder_replacer;

                        // Each settings object is converted once and the same instance is used for
                        // the connector calls and the change checks in the finally block, so the
                        // check sees what the connector left in it.
                        var connector_connection_settings = ToConnectorSettings(connection_settings);
                        var connector_upload_settings = ToConnectorSettings(upload_settings);

                        var root_field_set_definition = new FieldSetDefinition("Root", false);
                        ActionProvider.GetBuiltinUploadFields(connector_context, connector_connection_settings, connector_upload_settings, root_field_set_definition);

                        // Create a tree of field sets and fields that reflects our current document
                        // Note is there isn't a 1 to 1 mapping between what we do in the UI and what 
                        // might be implemented in the upload fields collection

                        // Souce fields e.g. SourceIndex are hidden and don't appear in the UI
                        // But will appear in the returned upload field set
                        // However we need to load the source fields to the connector context because
                        // the connector will require them for validation
                        // Example:  A dependent upload custom field might be mandatory for SourceIndex 1 
                        // and not for SourceIndex 2
                        FieldSet current_fields_set = CreateFieldSetFromUploadFieldsAndDefinition(upload_field_set.Fields, root_field_set_definition);

                        // Both are handed to the connector to fill. Only the references are read
                        // afterwards, and only on Success.
                        var document_references_collection = new DocumentReferences();
                        var document_info = new DocumentInfo();

                        // This call is outside the inner try, so if it throws, the finally block
                        // does not run and no settings are saved; the outer catch then returns
                        // false.
                        var results = ActionProvider.UploadDocument(connector_context, connector_connection_settings, connector_upload_settings, current_fields_set, document_path, index_file_path, document_references_collection, document_info);

                        // The finally block runs after every switch branch, so settings are saved
                        // on Success, Cancel and Failure alike, and the save happens before the
                        // return value reaches the caller.
                        try
                        {
                            switch (results)
                            {
                                case ActionResult.Success:
                                    document_references = new IntegrationDocumentReferences();
                                    // References are labelled with the connector's display name,
                                    // then filled from the collection the connector populated.
                                    document_references.IntegrationName = _connector.DisplayName;
                                    ConnectorsManager.AppendIntegrationDocumentReferences(document_references_collection, document_references);

                                    document_references.WriteToDebugLog();

                                    return true;

                                case ActionResult.Cancel:
                                    // Cancel is reported as a failed upload with a fixed message
                                    // rather than as a separate outcome.
                                    upload_error_message = "User cancelled";
                                    return false;

                                case ActionResult.Failure:
                                default:
                                    // Failure and any other result build the error message from
                                    // the connector context, with this text as the fallback.
                                    var message = "Upload document to " + _connector.DisplayName + " failed";
                                    upload_error_message = connector_context.GetUserErrorMessage(message, true);
                                    return false;
                            }
                        }
                        finally
                        {
                            // Check if our connection settings have changed
                            var changed = false;

                            // Compared and saved against
                            // connection_settings_store.ConnectorSettings, passed in directly,
                            // rather than the store held by the connection adapter.
                            if(ConnectorsUtil.SettingsHaveChanged(connector_connection_settings, _connector.Id, ConnectorSettingCategories.Connection, connection_settings_store.ConnectorSettings))
                            {
                                MireTo.DebugMessage("Connection settings have changed. Saving changes");
                                ConnectorsUtil.SaveSettings(connector_connection_settings, _connector.Id, ConnectorSettingCategories.Connection, connection_settings_store.ConnectorSettings);
                                changed = true;
                            }

                            // Upload settings are checked under UploadDocument, matching this
                            // provider's SettingsCategory, against
                            // action_settings_store.ConnectorSettings.
                            if(ConnectorsUtil.SettingsHaveChanged(connector_upload_settings, _connector.Id, ConnectorSettingCategories.UploadDocument, action_settings_store.ConnectorSettings))
                            {
                                MireTo.DebugMessage("UploadDocument settings have changed. Saving changes");
                                ConnectorsUtil.SaveSettings(connector_upload_settings, _connector.Id, ConnectorSettingCategories.UploadDocument, action_settings_store.ConnectorSettings);
                                changed = true;
                            }

                            // Serialises through the app_context parameter rather than
                            // context.AppContext, and only when at least one store was updated.
                            if(changed)
                                SettingsUtil.SerialiseAndSaveAppSettings(app_context);
                        }
                    }
                }
                catch(Exception ex)
                {
                    // Exceptions from the connector or from the save steps leave the exception
                    // text as the error message and fall through to return false.
                    MireTo.DebugError(ex);
                    upload_error_message = ex.Message;
                }
                return false;
            }

            public bool UploadDocumentForIntegrationServices(IntegrationContext context,
                IIntegrationSettings connection_settings, 
                IIntegrationSettings upload_settings, 
                UploadFieldInternal upload_field_set, string document_path, string index_file_path, 
                ItemProgress item_progress, 
                UploadPlaceholderReplacer upload_placeholder_replacer, out IntegrationDocumentReferences document_references, out string upload_error_message)
            {
                throw new NotSupportedException();
            }

            /// <summary>
            /// SystemMandatory takes precedence: a field with both SystemMandatory and
            /// UserMandatory set gives System. A field with neither gives None.
            /// </summary>
            private static ValueRequiredTypes GetValueRequiredTypeFromUploadField(UploadFieldInternal upload_field)
            {

                if(upload_field.SystemMandatory)
                    return ValueRequiredTypes.System;

                if(upload_field.UserMandatory)
                    return ValueRequiredTypes.Required;
                
                return ValueRequiredTypes.None;
            }

            /// <summary>
            /// Wraps the list in a synthetic FieldSet named "Root" so that its top level lines up
            /// with the "Root" definition during conversion. The list itself is assigned, not
            /// copied, into the wrapper.
            /// </summary>
            private static FieldSet CreateFieldSetFromUploadFieldsAndDefinition(List<UploadFieldInternal> upload_fields, FieldSetDefinition definition)
            {
                return ConnectorsUtil.ConvertUploadFieldToFieldSet(
                    new UploadFieldInternal
                    {
                        FieldName = "Root",
                        ObjectType = UploadFieldObjectTypes.FieldSet,
                        Fields = upload_fields
                    }, definition.AsReadOnly());
            }
        }

        /// <summary>
        /// Same as JobBulkImportProvider apart from the SDK action interface; it reads and writes
        /// the ImportDocuments category.
        /// </summary>
        private class RoutingImportProvider : ActionProviderBase<IRoutingImportDocuments, object>, IIntegrationRoutingBulkImportProvider
        {
            protected override ConnectorSettingCategories SettingsCategory { get; } = ConnectorSettingCategories.ImportDocuments;

            public RoutingImportProvider(ConnectorWrapper parent, IActionDescriptor action_descriptor) : base(parent, action_descriptor)
            {
            }
        }

        /// <summary>
        /// Shares OutputDocument with JobOutputProvider; only the SDK action interface differs.
        /// </summary>
        private class RoutingOutputProvider : ActionProviderBase<IRoutingOutputDocument, object>, IIntegrationRoutingOutputProvider
        {
            protected override ConnectorSettingCategories SettingsCategory { get; } = ConnectorSettingCategories.OutputDocument;

            public RoutingOutputProvider(ConnectorWrapper parent, IActionDescriptor action_descriptor) : base(parent, action_descriptor)
            {
            }
        }

        /// <summary>
        /// Read-through view of one SDK setting. Enabled, Value and Visible write straight to the
        /// underlying setting, so edits through this view change the ConnectorSettings that the
        /// change checks compare.
        /// </summary>
        private sealed class SettingAdapter : IIntegrationSetting
        {
            public SettingAdapter(PriraTor.Connectors.Sdk.Client.ISetting connector_setting)
            {
                // A null SDK setting, for example from an id lookup that found nothing, throws
                // ArgumentNullException here instead of failing later on first use.
                _connectorSetting = connector_setting ?? throw new ArgumentNullException(nameof(connector_setting));
            }

            public string Id => _connectorSetting.Id;

            public string ParentId => _connectorSetting.ParentId;

            public string Category => _connectorSetting.Category;

            public string DisplayName => _connectorSetting.DisplayName;

            public string Tooltip => _connectorSetting.Tooltip;

            /// <summary>
            /// Locked and Masked both derive from the single EditMode value, so a setting reads as
            /// at most one of them.
            /// </summary>
            public bool Locked => _connectorSetting.EditMode == ConnectorEditModes.ReadOnly;

            public bool Masked => _connectorSetting.EditMode == ConnectorEditModes.PASSWORD;

            /// <summary>
            /// Editor, browse button and validation values are converted from SDK enums by
            /// ConnectorsUtil on every read; nothing is cached.
            /// </summary>
            public PropertyEditors SettingEditor => ConnectorsUtil.ConvertSettingEditorEnum(_connectorSetting.SettingEditor);

            public PropertyBrowseButtons BrowseButtonType => ConnectorsUtil.ConvertBrowseButtonEnum(_connectorSetting.BrowseButtonType);

            public TextBoxValidations TextBoxValidation => ConnectorsUtil.ConvertTextBoxValidationEnum(_connectorSetting.TextBoxValidation);

            public IEnumerable<string> LookupValues => _connectorSetting.LookupValues;

            public string DefaultValue => _connectorSetting.DefaultValue;

            public string UncheckedValue => _connectorSetting.UncheckedValue;

            public string CheckedValue => _connectorSetting.CheckedValue;

            public bool Enabled
            {
                get => _connectorSetting.Enabled;
                set => _connectorSetting.Enabled = value;
            }

            /// <summary>
            /// Setting Value writes directly to the SDK setting, making it part of what the next
            /// change check sees.
            /// </summary>
            public string Value
            {
                get => _connectorSetting.Value;
                set => _connectorSetting.Value = value;
            }

            public bool Visible
            {
                get => _connectorSetting.Visible;
                set => _connectorSetting.Visible = value;
            }
            #region Private fields

            private readonly PriraTor.Connectors.Sdk.Client.ISetting _connectorSetting;

            #endregion
        }

        /// <summary>
        /// The only IIntegrationSettings type ToConnectorSettings accepts. It pairs the live SDK
        /// collection with the store used for change checks, and each indexer read wraps the
        /// setting in a new SettingAdapter.
        /// </summary>
        private sealed class SettingsAdapter : IIntegrationSettings
        {
            #region Constructors

            /// <summary>
            /// This constructor leaves SettingsStore null; the public one requires both values.
            /// </summary>
            internal SettingsAdapter(ConnectorSettings connector_settings)
            {
                ConnectorSettings = connector_settings ?? throw new ArgumentNullException(nameof(connector_settings));
            }

            /// <summary>
            /// Both arguments are required. The store is the object that change checks and saves
            /// compare the live settings against.
            /// </summary>
            public SettingsAdapter(ConnectorSettings connector_settings, PriraTor.Models.ConnectorSettings settings_store)
            {
                ConnectorSettings = connector_settings ?? throw new ArgumentNullException(nameof(connector_settings));
                SettingsStore = settings_store ?? throw new ArgumentNullException(nameof(settings_store));
            }

            #endregion

            #region Properties

            /// <summary>
            /// The number of settings available to browse
            /// </summary>
            public int Count => ConnectorSettings.Count;

            /// <summary>
            /// Returns an available setting by its index in the settings collection
            /// </summary>
            /// <param name="index">The index position to return</param>
            public IIntegrationSetting this[int index] => new SettingAdapter(ConnectorSettings[index]);

            /// <summary>
            /// Returns an available setting by its setting id
            /// </summary>
            public IIntegrationSetting this[string id] => new SettingAdapter(ConnectorSettings[id]);

            /// <summary>
            /// The live collection that the connector and the editors modify; ToConnectorSettings
            /// returns this object.
            /// </summary>
            public ConnectorSettings ConnectorSettings { get; }

            /// <summary>
            /// The store the settings were loaded from, or the newly constructed one for defaults.
            /// </summary>
            public PriraTor.Models.ConnectorSettings SettingsStore { get; }

            #endregion

            #region Public methods

            /// <summary>
            /// Checks if a setting with the specified id exists
            /// </summary>
            /// <param name="id">The setting id to check</param>
            public bool Contains(string id) => ConnectorSettings.Contains(id);

            /// <summary>
            /// Returns the index of a setting with the specified id or -1 if there isn't one
            /// </summary>
            /// <param name="id">The setting id to check</param>
            public int IndexOf(string id) => ConnectorSettings.IndexOf(id);

            /// <summary>
            /// Yields by index from 0 while index is below Count, reading Count again on each step.
            /// Every item is a new SettingAdapter, so two enumerations never return the same
            /// wrapper objects.
            /// </summary>
            public IEnumerator<IIntegrationSetting> GetEnumerator()
            {
                for(var index = 0; index < ConnectorSettings.Count; index++)
                    yield return this[index];
            }
            #endregion

            #region IEnumerable implementation

            /// <summary>
            /// The non-generic enumerator delegates to the generic one, so both walk the collection
            /// in the same order.
            /// </summary>
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();

            #endregion
        }

        #endregion
    }
}
