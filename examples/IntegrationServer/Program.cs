// Example host for the Integration Services server: starts it the way the main application's
// integration service does (IntegrationServicesContext: Load, Configure; then WebServiceHost.Start)
// until the main application itself builds.
//
//   MONO_IOMAP=all mono bin/IntegrationServer.exe [--address http://127.0.0.1:32390/] [--data <folder>]
//       [--connectors <folder>] [--workers 4] [--keep-completed -1] [--keep-deleted -1]
//
// No licence is loaded: connectors pass only where the licence rules let an unlicensed product run them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service.Tools;
using PriraTor.Integrations;
using PriraTor.IntegrationServices;
using PriraTor.IntegrationServices.Connectors;
using PriraTor.IntegrationServices.Plugins;
using PriraTor.IntegrationServices.Services;
using PriraTor.Licensing.Models;
using PriraTor.WebServices.Core;
using PriraTor.WebServices.Hosting;

namespace IntegrationServer
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            var app_folder = AppDomain.CurrentDomain.BaseDirectory;
            var options = ParseArguments(args);

            // The same settings the main application fills from its user settings; the defaults are
            // those of its IntegrationServices settings, on 127.0.0.1.
            var settings = new IntegrationServicesSettings
            {
                BaseAddress = Get(options, "address", "http://127.0.0.1:32390/"),
                ApplicationDataPath = Get(options, "data", Path.Combine(Path.GetTempPath(), "IntegrationServer")),
                ConnectorsPath = Get(options, "connectors", Path.Combine(app_folder, "Connectors")),
                UploadWorkerThreadCount = int.Parse(Get(options, "workers", "4")),
                DaysToKeepCompletedUploadTasks = int.Parse(Get(options, "keep-completed", "-1")),
                DaysToKeepDeletedUploadTasks = int.Parse(Get(options, "keep-deleted", "-1"))
            };

            // The server reads its content folders relative to the working directory, as the main
            // application runs from its own folder.
            Directory.SetCurrentDirectory(app_folder);
            Directory.CreateDirectory(Path.Combine(app_folder, "Content", "Integration Services"));
            Directory.CreateDirectory(Path.Combine(app_folder, "Content", "Common"));
            Directory.CreateDirectory(settings.ApplicationDataPath);

            var logger = new ConsoleLogger();
            var stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };

            using (var context = new IntegrationServicesContext(logger, new ExampleIntegrationUtils(), new ExampleFileSystemUtil(), settings))
            {
                if (!context.Load())
                {
                    Console.Error.WriteLine("Failed to load integration services");
                    return 1;
                }

                var start_options = new StartOptions(logger, settings.BaseAddress);
                start_options.SslCertificateFile = settings.SslCertificateFile;
                start_options.SslCertificatePassword = settings.SslCertificatePassword;
                context.Configure(start_options);

                using (var host = new WebServiceHost(logger))
                {
                    host.Start(start_options);
                    Console.WriteLine("Integration Services listening on " + settings.BaseAddress);
                    stop.WaitOne();
                    host.Stop();
                }
            }
            return 0;
        }

        private static Dictionary<string, string> ParseArguments(string[] args)
        {
            var options = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            for (var i = 0; i + 1 < args.Length; i += 2)
            {
                options[args[i].TrimStart('-')] = args[i + 1];
            }
            return options;
        }

        private static string Get(Dictionary<string, string> options, string name, string default_value)
        {
            return options.TryGetValue(name, out var value) ? value : default_value;
        }
    }

    internal sealed class ConsoleLogger : IWebLogger
    {
        public void LogMessage(LogLevels log_level, string message)
        {
            Console.WriteLine($"{DateTime.Now:HH:mm:ss.fff} [{log_level}] {message}");
        }

        public void LogException(LogLevels log_level, Exception ex)
        {
            Console.WriteLine($"{DateTime.Now:HH:mm:ss.fff} [{log_level}] {ex}");
        }
    }

    /// <summary>
    /// The host services the main application gives the server. No licence is loaded, so the
    /// licence check sees an empty one, the same rules the main application applies.
    /// </summary>
    internal sealed class ExampleIntegrationUtils : IIntegrationUtils, ILicenseManager, IUploadCommandProcessFactory, IDocumentToolsFactory
    {
        private readonly PriraTorLicense _license = new PriraTorLicense();

        public ILicenseManager LicenseManager => this;

        public IUploadCommandProcessFactory UploadCommandProcessFactory => this;

        public IDocumentToolsFactory DocumentToolsFactory => this;

        /// <summary>
        /// Upload plug-ins come from the main application's plug-in folder; this host has none.
        /// </summary>
        public IEnumerable<IUploadPluginDetails> GetUploadPlugins()
        {
            return new IUploadPluginDetails[0];
        }

        public bool IsConnectorLicensed(string connector_id, string assembly_path)
        {
            return IntegrationLicenseUtil.IsLicensedToRunUpload(_license, assembly_path)
                || string.Equals(connector_id, "LDAP", StringComparison.CurrentCultureIgnoreCase);
        }

        public IUploadCommandProcess Create()
        {
            throw new NotSupportedException("Upload plug-in commands run in the main application");
        }

        IDocumentTools IDocumentToolsFactory.Create(IContextBase context)
        {
            throw new NotSupportedException("Document tools are provided by the main application");
        }
    }

    internal sealed class ExampleFileSystemUtil : IFileSystemUtil
    {
        /// <summary>
        /// The path itself when free, else the first free "name{leading}n{trailing}.ext".
        /// </summary>
        public string GenerateUniqueFilePath(string target_file_path, string leading_text, string trailing_text, int starting_version_number = 0)
        {
            if (!File.Exists(target_file_path))
                return target_file_path;

            var folder = Path.GetDirectoryName(target_file_path);
            var name = Path.GetFileNameWithoutExtension(target_file_path);
            var extension = Path.GetExtension(target_file_path);
            for (var version = Math.Max(starting_version_number, 1); ; version++)
            {
                var path = Path.Combine(folder, name + leading_text + version + trailing_text + extension);
                if (!File.Exists(path))
                    return path;
            }
        }

        public string ReplaceFileExtension(string file_path, string new_extension)
        {
            return Path.ChangeExtension(file_path, new_extension);
        }

        public string RemoveInvalidNameCharacters(string original_name)
        {
            foreach (var c in Path.GetInvalidFileNameChars())
            {
                original_name = original_name.Replace(c.ToString(), "");
            }
            return original_name;
        }

        public bool SetStreamToBeDeletedOnClose(FileStream file_stream)
        {
            return false;
        }
    }
}
