/*
 * Wraps one upload plugin's details and runs its commands in command processes. Identity and
 * schema properties read straight through to the details object. UpdateUploadProperties and
 * UploadDocument each ask the factory for a new process, give it a timeout and optional trace file
 * paths, then run one command keyed by the plugin Id. No process is kept between calls.
 */
using PriraTor.IntegrationServices.Commands.Input;
using PriraTor.IntegrationServices.Commands.Output;
using PriraTor.IntegrationServices.Contracts.V1.Models;
using PriraTor.IntegrationServices.Integrations;
using PriraTor.WebServices.Core;
using System;
using System.Collections.Generic;

namespace PriraTor.IntegrationServices.Plugins
{
    internal class UploadPlugin
    {
        /// <summary>
        /// Both values are milliseconds (120000 ms is the two minutes noted). The shorter one
        /// bounds property updates and the longer one bounds document uploads.
        /// </summary>
        private const int PROCESS_TIMEOUT = 120000; // 2 minutes
        private const int UPLOAD_TIMEOUT = 900000; // 15 minutes

        public UploadPlugin(IUploadPluginDetails details, IWebLogger logger, IUploadCommandProcessFactory process_factory)
        {
            _logger = logger;
            _processFactory = process_factory;
            _pluginDetails = details;
        }

        public string Id => _pluginDetails.Id;

        public string DisplayName => _pluginDetails.DisplayName;

        public Version Version => _pluginDetails.Version;

        public string AssemblyPath => _pluginDetails.AssemblyPath;

        public bool IsExternal => _pluginDetails.IsExternal;

        public bool IsLicensed => _pluginDetails.IsLicensed;

        /// <summary>
        /// Each read of these collection properties calls NonNull and DeepCopy (or Copy) again.
        /// Nothing is cached here, so repeated reads repeat the work.
        /// </summary>
        public IEnumerable<Setting> ConnectionSettings => _pluginDetails.ConnectionSettings.NonNull().DeepCopy();

        public IEnumerable<Setting> UploadSettings => _pluginDetails.UploadSettings.NonNull().DeepCopy();

        public IEnumerable<UploadField> BuiltinFields => _pluginDetails.BuiltinFields.NonNull().DeepCopy();

        public IEnumerable<string> FieldTypes => _pluginDetails.FieldTypes.NonNull().Copy();

        public bool AllowArbitraryFieldNameEntry => _pluginDetails.AllowArbitraryFieldNameEntry;

        public UpdatePropertiesCommandOutput UpdateUploadProperties(UpdatePropertiesCommandInput input, TraceOptions trace_options = null)
        {
            var process = CreateUploadProcess(PROCESS_TIMEOUT, trace_options);
            return process.RunUpdatePropertiesCommand(Id, input);
        }

        public UploadDocumentCommandOutput UploadDocument(UploadDocumentCommandInput input, TraceOptions trace_options = null)
        {
            var process = CreateUploadProcess(UPLOAD_TIMEOUT, trace_options);
            return process.RunUploadDocumentCommand(Id, input);
        }

        /// <summary>
        /// With null trace_options all three trace paths are set to null. Otherwise each path is
        /// taken from the options, and any left unset stays null.
        /// </summary>
        private IUploadCommandProcess CreateUploadProcess(int timeout, TraceOptions trace_options = null)
        {
            var process = _processFactory.Create();
            process.Timeout = timeout;
            process.InputFilePath = trace_options?.InputFilePath;
            process.OutputFilePath = trace_options?.OutputFilePath;
            process.LogFilePath = trace_options?.LogFilePath;
            return process;
        }

        private readonly IWebLogger _logger;
        private readonly IUploadCommandProcessFactory _processFactory;
        private readonly IUploadPluginDetails _pluginDetails;
    }
}
