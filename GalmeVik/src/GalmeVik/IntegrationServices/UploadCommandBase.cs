/*
 * Runs one upload command from file to file. Execute reads the input JSON from input_file as UTF-8
 * and decrypts its passwords. It then hands the input to the derived class's Run and writes the
 * returned output, with passwords encrypted, to output_file as indented UTF-8 JSON. Any exception
 * at any of these stages is logged and turned into false, so the caller only learns success or
 * failure. LoadUpload is the helper that Run implementations call to build the context, settings
 * and built-in field tree in a fixed order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

using Newtonsoft.Json;

using PriraTor.IntegrationServices.Commands;
using PriraTor.IntegrationServices.Contracts.V1.Models;

using GalmeVik.Common;
using GalmeVik.Integrations;
using GalmeVik.IntegrationServices.Mapping;
using GalmeVik.Uploads;

namespace GalmeVik.IntegrationServices
{
    /// <summary>
    /// The child-process side of UploadCommandProcess: reads the command input that the service
    /// wrote as JSON (passwords encrypted), loads the integration's settings and upload fields with
    /// the input's values, and writes the output back the same way.
    /// </summary>
    internal abstract class UploadCommandBase<TInput, TOutput> : IUploadCommand
        where TInput : ICommandInputOutput<TInput>
        where TOutput : ICommandInputOutput<TOutput>
    {
        protected readonly GalmeVik.Common.AppContext _appContext;
        protected readonly IntegrationManager _integrationManager;

        protected UploadCommandBase(GalmeVik.Common.AppContext app_context, IntegrationManager integration_manager)
        {
            _appContext = app_context ?? throw new ArgumentNullException(nameof(app_context));
            _integrationManager = integration_manager ?? throw new ArgumentNullException(nameof(integration_manager));
        }

        public bool Execute(string integration_id, string input_file, string output_file)
        {
            try
            {
                TInput input;
                using (var reader = new StreamReader(input_file, Encoding.UTF8))
                using (var json_reader = new JsonTextReader(reader))
                {
                    MireTo.DebugMessage("Deserialising command input as type '" + typeof(TInput).Name + "'", PriraTor.Models.MessageSeverity.InfoDetail);
                    input = new JsonSerializer().Deserialize<TInput>(json_reader);
                }
                // The returned value replaces input, so Run works with what DecryptPasswords gives
                // back.
                input = input.DecryptPasswords();

                // An exception thrown inside Run skips the write below, and output_file is then
                // not produced by this call.
                var output = Run(integration_id, input);

                // The false argument overwrites any existing output_file instead of appending to
                // it.
                using (var writer = new StreamWriter(output_file, false, Encoding.UTF8))
                using (var json_writer = new JsonTextWriter(writer))
                {
                    var serializer = new JsonSerializer();
                    serializer.Formatting = Formatting.Indented;
                    MireTo.DebugMessage("Serialising command output as type '" + typeof(TOutput).Name + "'", PriraTor.Models.MessageSeverity.InfoDetail);
                    // What is serialised is the result of EncryptPasswords, not output itself.
                    serializer.Serialize(json_writer, output.EncryptPasswords());
                }
                // True is returned only after the output file has been fully written and closed.
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                // Read, deserialisation, Run and write failures all end here the same way.
                return false;
            }
        }

        protected abstract TOutput Run(string integration_id, TInput input);

        /// <summary>
        /// Loads the integration with the given connection and upload setting values, and its
        /// built-in upload fields (children of a "Root" set) with the given field states.
        /// </summary>
        protected IIntegrationUploadProvider LoadUpload(string integration_id, IEnumerable<Setting> connection_values, IEnumerable<Setting> upload_values, IEnumerable<UploadField> builtin_fields,
            out IntegrationContext context, out IIntegrationSettings connection_settings, out IIntegrationSettings upload_settings, out UploadFieldInternal upload_fields)
        {
            // The tools mode has no window to own dialogs.
            context = new IntegrationContext(_appContext, SimpleNativeWindow.FromHandle(IntPtr.Zero), new ReplacePlaceholderSettings(_appContext), true);
            // Only integrations matching the SupportsUploadDocument filter are looked up here.
            var integration = _integrationManager.GetIntegration(_appContext, integration_id, context, IntegrationFilters.SupportsUploadDocument);

            // Defaults are applied before the input values are copied over them, so a setting
            // missing from the input keeps its default.
            connection_settings = integration.DefaultConnectionSettings(context, false);
            SettingMapper.ApplyDefaultValues(connection_settings);
            SettingMapper.CopyValuesTo(connection_values, connection_settings);

            // Only the first upload provider is used; with none, First throws and Execute returns
            // false.
            var provider = integration.UploadProviders.First();
            upload_settings = provider.DefaultSettings(context, true);
            SettingMapper.ApplyDefaultValues(upload_settings);
            SettingMapper.CopyValuesTo(upload_values, upload_settings);

            // Fields starts as an empty list so LoadUploadFields has a list under the root to
            // fill.
            upload_fields = new UploadFieldInternal();
            upload_fields.FieldName = "Root";
            upload_fields.ObjectType = PriraTor.Models.UploadFieldObjectTypes.Root;
            upload_fields.Fields = new List<UploadFieldInternal>();

            provider.LoadUploadFields(context, connection_settings, upload_settings, upload_fields);
            // Field states follow the same order as settings, defaults first and then the input's
            // states, and only the root's children are touched.
            FieldMapper.ApplyDefaultValues(upload_fields.Fields);
            FieldMapper.CopyStatesTo(builtin_fields, upload_fields.Fields);
            return provider;
        }
    }
}
