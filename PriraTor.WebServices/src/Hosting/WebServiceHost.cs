/*
 * Builds and runs a Kestrel-hosted ASP.NET Core MVC web service from a StartOptions object. Start
 * checks the base address, creates the metrics and builds the web host, whose callbacks
 * (ConfigureKestrel, ConfigureServices, ConfigureApp) read the stored options later, so those
 * fields must be set before Build. The logger given to the constructor is also registered in DI,
 * so the filters and static-file logging write to it. Stop and Dispose both dispose the host and
 * clear _server.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http.Features;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ApplicationParts;
using Microsoft.AspNetCore.Mvc.Authorization;
using Microsoft.AspNetCore.Server.Kestrel.Core;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using PriraTor.WebServices.Core;
using PriraTor.WebServices.Filters;
using Microsoft.AspNetCore.StaticFiles;
using PriraTor.WebServices.Metrics;
using Microsoft.Extensions.FileProviders;
using Serilog;
using Serilog.Formatting;
using PriraTor.WebServices.Utils.Http;
using PriraTor.WebServices.Utils.Serializarion;

namespace PriraTor.WebServices.Hosting
{
    /// <summary>
    /// Encapsulates all configuration & start-up for the ASP.NET Core MVC Web API.
    /// </summary>
    public sealed class WebServiceHost : IDisposable
    {
        /// <summary>
        /// The same instance is registered as the IWebLogger singleton, so the filters log through
        /// it too.
        /// </summary>
        private readonly IWebLogger _logger;
        /// <summary>
        /// Stored by Start before the host is built, because the configuration callbacks run later
        /// and read it.
        /// </summary>
        private StartOptions _startOptions;

        /// <summary>
        /// Created anew on each Start and registered as a singleton for PerformanceCounterFilter.
        /// </summary>
        private ServerMetrics _serverMetrics;

        /// <summary>
        /// Set by Start once the host is built; Stop and Dispose dispose it and set it back to
        /// null.
        /// </summary>
        private IWebHost _server;

        private bool _isDisposed;

        /// <summary>
        /// Ctor.
        /// </summary>
        public WebServiceHost(IWebLogger logger)
        {
            _logger = logger;
        }
 
        public void Start(StartOptions start_options)
        {
            _startOptions = start_options;

            try
            {
                // A base address that does not parse stops startup before any host is built; the
                // catch below logs and rethrows it.
                if (!UrlPrefix.TryParse(start_options.BaseAddress, out var listen_on))
                {
                    throw new Exception($"Base Address '{start_options.BaseAddress}' is not a valid Url Prefix");
                }

                // Must exist before Build so ConfigureServices can register this instance.
                _serverMetrics = new ServerMetrics();

                // No configuration sources are added, so the built configuration has no entries;
                // only its base path is set.
                var builder = new ConfigurationBuilder()
                    .SetBasePath(AppDomain.CurrentDomain.BaseDirectory);

                var config = builder.Build();

                // The Kestrel, services and app callbacks are only registered here and run while
                // the host is built or started, both inside this try; UseSerilog routes framework
                // logging to Serilog's static logger.
                _server = new WebHostBuilder()
                    .UseConfiguration(config)
                    .UseKestrel(options => ConfigureKestrel(listen_on, options))
                    .ConfigureServices(ConfigureServices)
                    .Configure(ConfigureApp)
                    .UseSerilog()
                    .Build();

                _logger.LogMessage(LogLevels.InfoNormal, "Starting Kestrel");
                // Start returns once the server is listening; it does not block until shutdown.
                _server.Start();
            }
            catch (Exception e)
            {
                // Logs the outer exception, then each inner one in turn, outermost first; the bare
                // throw rethrows the original exception even though e has been reassigned.
                _logger.LogException(LogLevels.WarnSevere, e);
                while (e.InnerException != null)
                {
                    e = e.InnerException;
                    _logger.LogException(LogLevels.WarnSevere, e);
                }
                throw;
            }
        }

        private X509Certificate2 LoadCertificate(string file_path, string password)
        {
            // A null or empty path gives ArgumentNullException; a path to a missing file gives a
            // plain Exception.
            if (string.IsNullOrEmpty(file_path))
            {
                throw new ArgumentNullException(nameof(file_path), "A valid SSL certificate file path is required");
            }
            if (!File.Exists(file_path))
            {
                throw new Exception($"Could not find SSL certificate '{file_path}'");
            }

            // The two branches differ only in their log line; both pass the password to the
            // X509Certificate2 constructor.
            if (!string.IsNullOrEmpty(password))
            {
                _logger.LogMessage(LogLevels.InfoNormal, $"Loading certificate file '{file_path}' with password");
                return new X509Certificate2(file_path, password);
            }

            _logger.LogMessage(LogLevels.InfoNormal, $"Loading certificate file '{file_path}' without password");
            return new X509Certificate2(file_path, password);
        }

        /// <summary>
        /// Maps the host name to the addresses Kestrel binds. "localhost" gives both loopbacks, a
        /// literal IP gives only itself, and any other name gives a single wildcard that covers all
        /// interfaces, including the loopbacks (dual-mode IPv6 where supported, else IPv4).
        /// </summary>
        private IEnumerable<IPAddress> GetIPAddresses(UrlPrefix listen_on)
        {
            var address_list = new List<IPAddress>();

            // The match ignores case, so "LOCALHOST" also yields both loopback addresses.
            switch (listen_on.Hostname.ToLowerInvariant())
            {
                case "localhost":
                    address_list.Add(IPAddress.Loopback);
                    address_list.Add(IPAddress.IPv6Loopback);

                    break;
                case "127.0.0.1":
                    address_list.Add(IPAddress.Loopback);
                    break;
                case "::1":
                    address_list.Add(IPAddress.IPv6Loopback);

                    break;
                default:
                    if (IPAddress.TryParse(listen_on.Hostname, out var ip))
                    {
                        address_list.Add(ip);
                    }
                    else
                    {
                        address_list.Add(System.Net.Sockets.Socket.OSSupportsIPv6 ? IPAddress.IPv6Any : IPAddress.Any);
                    }
                    break;
            }

            return address_list;
        }

        private void ConfigureKestrel(UrlPrefix listen_on, KestrelServerOptions options)
        {
            _logger.LogMessage(LogLevels.InfoNormal, "Configuring Kestrel");

            var use_https = false;
            // int.Parse throws on a port that is not a number, and Start's catch logs and rethrows
            // that.
            var port = int.Parse(listen_on.Port);
            X509Certificate2 certificate = null;
            // Only the "https" scheme loads a certificate; it is loaded once and shared by every
            // endpoint bound below.
            if (listen_on.Scheme == Uri.UriSchemeHttps)
            {
                use_https = true;
                certificate = LoadCertificate(_startOptions.SslCertificateFile, _startOptions.SslCertificatePassword);
            }

            var ip_address_list = GetIPAddresses(listen_on);
            foreach (var ip_address in ip_address_list)
            {
                _logger.LogMessage(LogLevels.InfoNormal, $"Binding to IP address {ip_address} on port {listen_on.Port}");
                options.Listen(ip_address, int.Parse(listen_on.Port), configure =>
                {
                    if (use_https)
                    {
                        _logger.LogMessage(LogLevels.InfoNormal, "Configuring HTTPS for endpoint");
                        configure.UseHttps(certificate);
                    }
                });
            }
        }

        private void ConfigureServices(IServiceCollection services)
        {
            // Register singletons
            services.AddSingleton<IWebLogger>(_logger);
            // Registering these existing instances means DI gives the filters the same logger and
            // the same metrics object that this host holds.
            services.AddSingleton<ServerMetrics>(_serverMetrics);

            // Register other dependencies (eg - via a delegate callback function).
            _startOptions.RegisterDependencies(services);

            // Filters added by type are built with constructor arguments from DI: ExceptionFilter
            // and MessageLoggerFilter get the IWebLogger, and PerformanceCounterFilter gets the
            // ServerMetrics registered above.
            var mvc_builder = services
                .AddMvcCore(configuration =>
                {
                    // Add WebApp route filters.
                    configuration.Filters.Add<ExceptionFilter>();
                    // Global action filters of equal order run in the order they are added, so
                    // PerformanceCounterFilter wraps MessageLoggerFilter and its timing includes
                    // both log lines.
                    configuration.Filters.Add<PerformanceCounterFilter>();
                    configuration.Filters.Add<MessageLoggerFilter>();

                    // Add any custom WebApp route filters.
                    foreach (var filter in _startOptions.ActionFilters)
                    {
                        // Custom filters are added after the built-in ones, so they run inside
                        // them in the action pipeline.
                        configuration.Filters.Add(filter);
                    }
                })
                .ConfigureApplicationPartManager(context =>
                {
                    // Clearing the parts stops MVC from discovering controllers in the
                    // application's assemblies; controllers come only from the part built from
                    // ControllerTypes.
                    context.ApplicationParts.Clear();
                    context.ApplicationParts.Add(new ControllerApplicationPart(_startOptions.ControllerTypes));
                    context.FeatureProviders.Add(new ControllerFeatureProvider());
                })
                .AddAuthorization()
                .AddApiExplorer()
                .AddJsonFormatters(ConfigureJsonFormatters);

            // Configure other MVC options.
            services.Configure<FormOptions>(options =>
            {
                // Increased the default to 4 GB
                options.MultipartBodyLengthLimit = 4000000000;
            });

            // Add authentication.
            _startOptions.AddAuthentication(services);
            // Authentication is registered on the service collection and authorisation on the MVC
            // builder; both come from the StartOptions callbacks.
            _startOptions.AddAuthorisation(mvc_builder);

            // Add Swagger.
            services.AddSwaggerGen(context =>
            {
                _startOptions.ConfigureSwagger(context);
            });
        }

        private void ConfigureApp(IApplicationBuilder app)
        {
            // Migrations run in their own DI scope, so any scoped services they resolve are
            // disposed when it ends, before any middleware is added.
            using (var scope = app.ApplicationServices.GetService<IServiceScopeFactory>().CreateScope())
            {
                _startOptions.DoMigrations(scope);
            }

            // Middleware runs in the order it is added, so authentication must come before UseMvc
            // for the user to be set when MVC authorizes a request.
            if (_startOptions.EnableAuthentication)
            {
                app.UseAuthentication();
            }
            // Requests that no MVC route handles fall through to the static file middleware added
            // below.
            app.UseMvc();


            if (_startOptions.FileServerPaths != null)
            {
                foreach (var serve_static_file in _startOptions.FileServerPaths)
                {
                    // Each configured path gets its own provider, shared by its default-files and
                    // static-files middleware.
                    var physical_file_provider = new PhysicalFileProvider(serve_static_file.RootPath);

                    // Set default file names
                    if (serve_static_file.DefaultFileNames != null && serve_static_file.DefaultFileNames.Any())
                    {
                        var default_files_options = new DefaultFilesOptions
                        {
                            DefaultFileNames = serve_static_file.DefaultFileNames.ToList(),
                            FileProvider = physical_file_provider,
                            RequestPath = serve_static_file.RequestPath
                        };
                        // UseDefaultFiles only rewrites a directory request to a default file such
                        // as "index.html"; it must precede UseStaticFiles, which then serves the
                        // rewritten path.
                        app.UseDefaultFiles(default_files_options);
                    }

                    // Add OnRequest callback
                    var static_file_options = new StaticFileOptions()
                    {
                        FileProvider = physical_file_provider,
                        RequestPath = serve_static_file.RequestPath,

                        OnPrepareResponse = context =>
                        {
                            // Runs for each file the static file middleware is about to send, so
                            // only files that are actually served get logged.
                            _logger.LogStaticFileRequest(context);
                        }
                    };
                    app.UseStaticFiles(static_file_options);
                }
            }

            if (_startOptions.UseSwagger)
            {
                app.UseSwagger();
                app.UseSwaggerUI(context =>
                {
                    // This is the path where Swashbuckle serves a document named "v1" by default,
                    // so it only resolves if ConfigureSwagger defines a document with that name.
                    context.SwaggerEndpoint("/swagger/v1/swagger.json", "API V1");
                });
            }
        }

        /// <summary>
        /// Stops the web application.
        /// </summary>
        public void Stop()
        {
            // The field is cleared after disposal, so a second call only logs a warning and a
            // later Dispose has no host left to dispose.
            if (_server != null)
            {
                _logger.LogMessage(LogLevels.InfoNormal, $"Stopping WebApp");
                _server.Dispose();
                _server = null;
            }
            else
            {
                _logger.LogMessage(LogLevels.WarnNormal, $"WebApp not running");
            }
        }

        private void ConfigureJsonFormatters(JsonSerializerSettings settings)
        {
            settings.Formatting = Formatting.None;
            // StringEnumConverter writes and reads enum values as their names instead of numbers.
            settings.Converters.Add(new StringEnumConverter());
            settings.ContractResolver = new JsonContractResolver();
        }

        public void Dispose()
        {
            // _isDisposed makes repeated calls do nothing; a host already stopped by Stop is
            // skipped because _server is null.
            if (!_isDisposed)
            {
                if (_server != null)
                {
                    _logger.LogMessage(LogLevels.InfoNormal, $"Stopping WebApp");
                    _server.Dispose();
                    _server = null;
                }

                _isDisposed = true;
            }
        }
    }
}
