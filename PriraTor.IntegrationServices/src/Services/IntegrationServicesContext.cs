/*
 * Builds and owns the server's shared services and connects them to web hosting. The constructor
 * creates the IntegrationsManager, derives the working folders under the application data path,
 * creates them, and constructs the UploadTaskService. Load then loads integrations, creates the
 * DownloadManager and starts the upload task service. Configure registers controllers, a header
 * filter, these objects as singletons, static file paths and Swagger. Calls go constructor, Load,
 * then Configure, because Configure registers the DownloadManager that only Load creates.
 */
using PriraTor.IntegrationServices.Controllers.V1;
using PriraTor.IntegrationServices.Filters;
using PriraTor.IntegrationServices.Integrations;
using PriraTor.IntegrationServices.Swagger;
using PriraTor.IntegrationServices.UploadTasks;
using PriraTor.WebServices.Core;
using PriraTor.WebServices.Hosting;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.IO;

namespace PriraTor.IntegrationServices.Services
{
    /// <summary>
    /// Holds the global context of the EIS server
    /// </summary>
    public class IntegrationServicesContext : IDisposable
    {
        public IntegrationServicesContext(IWebLogger logger, IIntegrationUtils integration_utils, IFileSystemUtil file_system_util, IntegrationServicesSettings settings)
        {
            _logger = logger;
            _fileSystemUtil = file_system_util;
            _settings = settings;

            _logger.LogMessage(LogLevels.Debug, "Initialising IntegrationsManager");
            _integrationsManager = new IntegrationsManager(_logger, settings.ConnectorsPath, integration_utils);

            // Create the folders for the EIS processing
            _commonDataPath = Path.Combine(settings.ApplicationDataPath, "Integration Services");
            // Both working folders sit inside the common folder, so the common path has to be
            // computed first.
            _downloadsCachePath = Path.Combine(_commonDataPath, "Downloads Cache");
            _uploadTasksPath = Path.Combine(_commonDataPath, "Upload Tasks");
            // Runs before the upload task service is built, so its folder already exists when that
            // service receives the path.
            CreateFolders();

            // Load UploadTaskService
            _uploadTaskService = new UploadTaskService(_logger, _integrationsManager, _uploadTasksPath);
        }

        private void CreateFolders()
        {
            // Directory.CreateDirectory creates missing parents and does nothing for an existing
            // folder. The Exists checks make sure a message is logged only when a folder is
            // actually created.
            if (!Directory.Exists(_commonDataPath))
            {
                _logger.LogMessage(LogLevels.Debug, "Creating integration services folder: " + _commonDataPath);
                Directory.CreateDirectory(_commonDataPath);
            }

            if (!Directory.Exists(_downloadsCachePath))
            {
                _logger.LogMessage(LogLevels.Debug, "Creating downloads cache folder: " + _downloadsCachePath);
                Directory.CreateDirectory(_downloadsCachePath);
            }

            if (!Directory.Exists(_uploadTasksPath))
            {
                _logger.LogMessage(LogLevels.Debug, "Creating upload tasks services folder: " + _uploadTasksPath);
                Directory.CreateDirectory(_uploadTasksPath);
            }
        }

        public bool Load()
        {
            try
            {
                // A failed integration load returns false without creating the DownloadManager or
                // starting uploads, which leaves _downloadManager null.
                if (!_integrationsManager.LoadAll())
                {
                    return false;
                }

                _logger.LogMessage(LogLevels.Debug, "Initialising DownloadManager");
                // The download manager gets the cache folder and a five minute span. CloseExpired
                // is called once right after it is created, before the upload task service starts.
                _downloadManager = new DownloadManager(_logger, _fileSystemUtil, _downloadsCachePath, TimeSpan.FromMinutes(5));
                _downloadManager.CloseExpired();

                var uts_options = new UploadTaskService.StartOptions
                {
                    UploadWorkerThreadCount = _settings.UploadWorkerThreadCount,
                    DaysToKeepCompletedUploadTasks = _settings.DaysToKeepCompletedUploadTasks,
                    DaysToKeepDeletedUploadTasks = _settings.DaysToKeepDeletedUploadTasks
                };
                _logger.LogMessage(LogLevels.Debug, "Loading UploadTaskService");
                // Started last, so it runs only once integrations and the download manager are in
                // place.
                _uploadTaskService.Run(uts_options);
                return true;
            }
            catch (Exception e)
            {
                // Exceptions from any step are logged and reported as false, so a thrown error and
                // a failed integration load give callers the same result.
                _logger.LogException(LogLevels.Error, e);
                return false;
            }
        }

        public void Configure(StartOptions start_options)
        {
            // Register the controllers
            start_options.RegisterController<ServerController>();
            start_options.RegisterController<IntegrationsController>();
            start_options.RegisterController<ConnectionController>();
            start_options.RegisterController<DownloadController>();
            start_options.RegisterController<BrowseController>();
            start_options.RegisterController<LookupController>();
            start_options.RegisterController<SearchController>();
            start_options.RegisterController<UploadController>();
            start_options.RegisterController<UploadTasksController>();

            // Register the action filter for processing the headers
            start_options.AddActionFilter(new ApiHeadersFilter());

            // Register context data
            start_options.AddSingleton(_logger);
            start_options.AddSingleton(_fileSystemUtil);
            start_options.AddSingleton<IIntegrationsManager>(_integrationsManager);
            // If Load failed or never ran, this registers a null IDownloadManager.
            start_options.AddSingleton<IDownloadManager>(_downloadManager);
            start_options.AddSingleton(_uploadTaskService);

            // With the backslash divider, the first file server root is .\Content\Integration
            // Services\ relative to the working folder, with index.html as its default file.
            const string divider = "\\";

            // Register the integration server files
            start_options.AddFileServerPath("", $".{divider}Content{divider}Integration Services{divider}", new[] { "index.html" });
            start_options.AddFileServerPath("/common", $".{divider}Content{divider}Common{divider}", null);

            // Enable swagger
            start_options.EnableSwagger(c =>
            {
                c.SwaggerDoc("v1", new Microsoft.OpenApi.Models.OpenApiInfo { Title = "PriraTor Integration Services", Version = "1" });
                c.IncludeXmlComments(GetXmlCommentsPathForType(typeof(Contracts.V1.Models.IntegrationInfo)));
                // These operation filters run for every operation in the generated document.
                c.OperationFilter<CommonHeadersFilter>(); // Explicitly add the headers filter to the Swagger output
                c.OperationFilter<StreamFromBodyOperationFilter>();
                c.OperationFilter<FileResponseOperationFilter>();
            });
        }

        private static string GetXmlCommentsPathForType(Type type)
        {
            // CodeBase is a file URI. LocalPath turns it into a file path and the extension is
            // swapped, so an assembly at C:\app\X.dll gives C:\app\X.xml.
            return Path.ChangeExtension(new Uri(type.Assembly.CodeBase).LocalPath, ".xml");
        }

        public void Dispose()
        {
            try
            {
                if (!_isDisposed)
                {
                    // The upload task service stops first because it was built with the
                    // integrations manager, which is disposed last. The download manager may be
                    // null after a failed Load, hence the null-conditional call.
                    _uploadTaskService.Dispose();
                    _downloadManager?.Dispose();
                    _downloadManager = null;

                    _integrationsManager.Dispose();

                    _isDisposed = true;
                }
            }
            catch (Exception e)
            {
                // A throw skips the remaining disposals and leaves _isDisposed false, so another
                // Dispose call starts again from the upload task service.
                _logger.LogException(LogLevels.Error, e);
            }
        }

        private readonly IWebLogger _logger;
        private readonly IFileSystemUtil _fileSystemUtil;
        private readonly IntegrationsManager _integrationsManager;
        private readonly string _commonDataPath;
        private readonly string _downloadsCachePath;
        private readonly string _uploadTasksPath;

        private readonly UploadTaskService _uploadTaskService;
        private readonly IntegrationServicesSettings _settings;
        private DownloadManager _downloadManager;

        private bool _isDisposed;
    }
}
