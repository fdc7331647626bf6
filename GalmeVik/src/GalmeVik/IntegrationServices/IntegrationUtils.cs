/*
 * Connects the PriraTor integration services to this application's context. The class implements
 * four interfaces and returns itself from each factory or manager property, so one instance
 * creates document tools for a connector context, creates out-of-process upload command runners,
 * and decides connector licensing. GetUploadPlugins walks the application's plugins and describes
 * each one that has the Upload interface. For a licensed plugin it builds a throwaway integration
 * context, loads default connection and upload settings and the default field tree, and converts
 * them to contract models through SettingMapper and FieldMapper.
 */
using PriraTor.IntegrationServices.Connectors;
using PriraTor.IntegrationServices.Plugins;
using System;
using System.Linq;

namespace GalmeVik.IntegrationServices
{
    internal class IntegrationUtils : PriraTor.IntegrationServices.Services.IIntegrationUtils
        , IUploadCommandProcessFactory
        , IDocumentToolsFactory
        , PriraTor.IntegrationServices.Services.ILicenseManager
    {
        private readonly GalmeVik.Common.AppContext _context;

        public IntegrationUtils(GalmeVik.Common.AppContext app_context)
        {
            _context = app_context;
        }

        /// <summary>
        /// The factory methods are explicit interface implementations, so callers reach them
        /// through these self-returning properties or through a cast.
        /// </summary>
        public IDocumentToolsFactory DocumentToolsFactory => this;

        /// <summary>
        /// The replace settings are fetched again on every call, so each DocumentTools instance
        /// sees the application settings as they are at that moment.
        /// </summary>
        PriraTor.Connectors.Sdk.Service.Tools.IDocumentTools IDocumentToolsFactory.Create(PriraTor.Connectors.Sdk.Core.IContextBase context)
        {
            var settings = GalmeVik.KFI.KfiUtil.GetSystemOnlyReplaceSettings(_context);
            return new GalmeVik.Integrations.Connectors.DocumentTools(context, _context, settings);
        }

        public IUploadCommandProcessFactory UploadCommandProcessFactory => this;

        PriraTor.IntegrationServices.Plugins.IUploadCommandProcess IUploadCommandProcessFactory.Create()
        {
            return new UploadCommandProcess();
        }

        /// <summary>
        /// Returns a fully built List rather than a lazy sequence. Plugins without the Upload flag
        /// are skipped. A plugin whose details throw, for example on a malformed version string or
        /// a missing provider, is logged and left out, so the result can be shorter than the number
        /// of upload-capable plugins.
        /// </summary>
        public System.Collections.Generic.IEnumerable<IUploadPluginDetails> GetUploadPlugins()
        {
            var imports = new System.Collections.Generic.List<UploadPluginDetails>();
            foreach (var plugin in _context.Integrations.Plugins.AvailablePlugins)
            {
                if (((plugin.AvailableInterfaces & GalmeVik.Plugins.PluginInterfaceFlags.Upload) != 0))
                {
                    try
                    {
                        GalmeVik.Common.MireTo.DebugMessage("Loading upload plugin details for '" + plugin.Id + "'", PriraTor.Models.MessageSeverity.InfoDetail);
                        imports.Add(LoadUploadPluginDetails(plugin));
                    }
                    catch (Exception ex)
                    {
                        GalmeVik.Common.MireTo.DebugError(ex);
                    }
                }
            }
            return imports;
        }

        private UploadPluginDetails LoadUploadPluginDetails(GalmeVik.Integrations.Plugins.Plugin_Class plugin)
        {
            var imports = new UploadPluginDetails();
            imports.Id = plugin.Id;
            imports.DisplayName = plugin.Name;
            // The Version constructor throws on a string it cannot parse. GetUploadPlugins catches
            // that exception, and the plugin is dropped.
            imports.Version = new Version(plugin.Version);
            imports.AssemblyPath = plugin.DllPath;
            imports.IsExternal = plugin.IsExternal;
            imports.IsLicensed = plugin.CheckLicense(GalmeVik.Plugins.PluginInterfaceFlags.Upload);
            // Unlicensed plugins are still returned, but only with the identity fields and
            // IsLicensed set. Their settings, fields and field types stay null.
            if (imports.IsLicensed)
            {
                var ctx = new GalmeVik.Integrations.IntegrationContext(_context, GalmeVik.Common.SimpleNativeWindow.FromHandle(IntPtr.Zero), new GalmeVik.Common.ReplacePlaceholderSettings(_context), true);
                var integration = _context.Integrations.GetIntegration(_context, plugin.Id, ctx, GalmeVik.Integrations.IntegrationFilters.SupportsUploadDocument);

                var connection_settings = integration.DefaultConnectionSettings(ctx, false);
                GalmeVik.IntegrationServices.Mapping.SettingMapper.ApplyDefaultValues(connection_settings);

                // Only the first upload provider is described. First throws when there is none,
                // and GetUploadPlugins turns that into a skipped plugin.
                var provider = integration.UploadProviders.First();
                var upload_settings = provider.DefaultSettings(ctx, true);
                GalmeVik.IntegrationServices.Mapping.SettingMapper.ApplyDefaultValues(upload_settings);

                // A root node with an empty child list, passed to LoadUploadFields; only its
                // children are mapped afterwards, and its AvailableTypes and
                // AllowArbitraryFieldNameEntry are copied as they stand after that call.
                var upload_fields = new GalmeVik.Uploads.UploadFieldInternal();
                upload_fields.FieldName = "Root";
                upload_fields.ObjectType = PriraTor.Models.UploadFieldObjectTypes.Root;
                upload_fields.Fields = new System.Collections.Generic.List<GalmeVik.Uploads.UploadFieldInternal>();

                provider.LoadUploadFields(ctx, connection_settings, upload_settings, upload_fields);
                GalmeVik.IntegrationServices.Mapping.FieldMapper.ApplyDefaultValues(upload_fields.Fields);

                imports.ConnectionSettings = GalmeVik.IntegrationServices.Mapping.SettingMapper.ToSettingModels(connection_settings);
                imports.UploadSettings = GalmeVik.IntegrationServices.Mapping.SettingMapper.ToSettingModels(upload_settings);
                imports.BuiltinFields = GalmeVik.IntegrationServices.Mapping.FieldMapper.ToFieldModels(upload_fields.Fields);
                imports.FieldTypes = upload_fields.AvailableTypes;
                imports.AllowArbitraryFieldNameEntry = upload_fields.AllowArbitraryFieldNameEntry;
            }
            return imports;
        }

        public PriraTor.IntegrationServices.Services.ILicenseManager LicenseManager => this;

        /// <summary>
        /// A connector counts as licensed when the license allows its assembly to run uploads, or
        /// when the connector id is exempt. The exemption is checked only when the license check
        /// returns false.
        /// </summary>
        bool PriraTor.IntegrationServices.Services.ILicenseManager.IsConnectorLicensed(string connector_id, string assembly_path)
        {
            return PriraTor.Integrations.IntegrationLicenseUtil.IsLicensedToRunUpload(_context.License.License, assembly_path) || GalmeVik.Integrations.Connectors.ConnectorsManager.ConnectorIsExemptFromLicensing(connector_id);
        }
    }

    /// <summary>
    /// A plain data holder that LoadUploadPluginDetails fills in for the integration services; it
    /// has no logic of its own.
    /// </summary>
    public class UploadPluginDetails : PriraTor.IntegrationServices.Plugins.IUploadPluginDetails
    {
        public string Id
        {
            get;
            set;
        }

        public string DisplayName
        {
            get;
            set;
        }

        public System.Version Version
        {
            get;
            set;
        }

        public string AssemblyPath
        {
            get;
            set;
        }

        public bool IsExternal
        {
            get;
            set;
        }

        public bool IsLicensed
        {
            get;
            set;
        }

        public System.Collections.Generic.IEnumerable<PriraTor.IntegrationServices.Contracts.V1.Models.Setting> ConnectionSettings
        {
            get;
            set;
        }

        public System.Collections.Generic.IEnumerable<PriraTor.IntegrationServices.Contracts.V1.Models.Setting> UploadSettings
        {
            get;
            set;
        }

        public System.Collections.Generic.IEnumerable<PriraTor.IntegrationServices.Contracts.V1.Models.UploadField> BuiltinFields
        {
            get;
            set;
        }

        public System.Collections.Generic.IEnumerable<string> FieldTypes
        {
            get;
            set;
        }

        public bool AllowArbitraryFieldNameEntry
        {
            get;
            set;
        }
    }
}
