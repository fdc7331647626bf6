/*
 * Collects host configuration before the web host is built: controller types, action filters,
 * static file paths, Swagger setup, and authentication and authorisation settings. Service
 * registrations and migrations are not applied when the public methods are called. Each call
 * queues a callback, and the internal RegisterDependencies and DoMigrations replay the queue in
 * insertion order against a service collection or scope supplied later. Authentication and
 * authorisation callbacks are only stored. They run when the internal AddAuthentication and
 * AddAuthorisation overloads are called with the real builders.
 */
namespace PriraTor.WebServices.Hosting
{
	using System;
	using System.Collections.Generic;
	using System.Reflection;
	using Microsoft.AspNetCore.Authentication;
	using Microsoft.AspNetCore.Authorization;
	using Microsoft.AspNetCore.Hosting;
	using Microsoft.AspNetCore.Mvc;
	using Microsoft.AspNetCore.Mvc.Filters;
	using Metrics;
	using Core;
	using Microsoft.Extensions.DependencyInjection;
	using Microsoft.Extensions.Hosting;
	using Swashbuckle.AspNetCore.SwaggerGen;

	public class StartOptions
	{
		private readonly IWebLogger _logger;

		/// <summary>
		/// Replayed by RegisterDependencies in the order the public Add methods were called.
		/// </summary>
		private List<RegisterDependencyCallback> RegisterDependencyCallbacks { get; }
		private List<MigrationCallback> MigrationCallbacks { get; }
		/// <summary>
		/// Only one callback of each kind is held, so a second AddAuthorisation or
		/// AddAuthentication call replaces the first.
		/// </summary>
		private AddAuthorisationCallbackDelegate AddAuthorisationCallback { get; set; }
		private AddAuthenticationCallbackDelegate AddAuthenticationCallback { get; set; }

		public bool EnableAuthentication { get; private set; }
		public string DefaultAuthenticationScheme { get; private set; }
		public string DefaultChallengeScheme { get; private set; }

		public StartOptions(IWebLogger logger, string base_address)
		{
			_logger = logger;
			ControllerTypes = new List<TypeInfo>();
			ActionFilters = new List<IActionFilter>();
			FileServerPaths = new List<FileServerPath>();

			RegisterDependencyCallbacks = new List<RegisterDependencyCallback>();
			MigrationCallbacks = new List<MigrationCallback>();

			BaseAddress = base_address;
		}

		public string BaseAddress { get; }
		public string SslCertificateFile { get; set; }
		public string SslCertificatePassword { get; set; }

		public void RegisterController<T>() where T : ControllerBase
		{
			// Nothing is de-duplicated here: registering the same controller twice adds its
			// TypeInfo twice.
			_logger.LogMessage(LogLevels.InfoNormal, "Registering API controller type " + typeof(T).FullName);
			ControllerTypes.Add(typeof(T).GetTypeInfo());
		}

		public void AddActionFilter(IActionFilter action_filter)
		{
			_logger.LogMessage(LogLevels.InfoNormal, "Adding action filter '" + action_filter.GetType().Name + "' to action pipeline");
			ActionFilters.Add(action_filter);
		}

		public void AddSingleton<TService>(TService instance) where TService : class
		{
			// The log line is written when the callback is replayed, not now. The captured
			// instance is registered as-is each time the callback runs.
			RegisterDependencyCallbacks.Add(services =>
				{
					_logger.LogMessage(LogLevels.InfoNormal, "Registering singleton of type " + typeof(TService).FullName);

					services.AddSingleton(instance);	
				}
			);
		}
		
		/// <summary>
		/// The factory is stored unchanged and is called by the container once per scope when
		/// TService is first resolved there.
		/// </summary>
		public void AddScoped<TService, TImplementation>(Func<IServiceProvider, TImplementation> implementation_factory)
			where TService : class
			where TImplementation : class, TService
		{
			RegisterDependencyCallbacks.Add(services =>
				{
					_logger.LogMessage(LogLevels.InfoNormal, "Registering scoped with factory: TService=" + typeof(TService).FullName + " TImplementation=" + typeof(TImplementation).FullName);

					services.AddScoped<TService, TImplementation>(implementation_factory);	
				}
			);
		}

		public void AddScoped<TService, TImplementation>() 
			where TService : class 
			where TImplementation : class, TService
		{
			RegisterDependencyCallbacks.Add(services =>
				{
					_logger.LogMessage(LogLevels.InfoNormal, "Registering scoped: TService=" + typeof(TService).FullName + " TImplementation=" + typeof(TImplementation).FullName);

					services.AddScoped<TService, TImplementation>();
				}
			);
		}

		public void AddScoped<TService>()
			where TService : class
		{
			RegisterDependencyCallbacks.Add(services =>
				{
					_logger.LogMessage(LogLevels.InfoNormal, "Registering scoped: TService=" + typeof(TService).FullName);

					services.AddScoped<TService>();
				}
			);
		}

		public void AddHostedService<TService>()
			where TService : class, IHostedService
		{
			RegisterDependencyCallbacks.Add(services =>
				{
					_logger.LogMessage(LogLevels.InfoNormal, "Registering hosted service: TService=" + typeof(TService).FullName);

					services.AddHostedService<TService>();
				}
			);
		}

		public void AddMigration(Action<IServiceScope> migration_callback)
		{
			// Adapts the Action into a MigrationCallback. It does nothing until DoMigrations
			// supplies a scope.
			MigrationCallbacks.Add(scope => {
					migration_callback.Invoke(scope);
				}
			);
		}

		public void AddAuthentication(
				string default_authentication_scheme,
				string default_challenge_scheme,
				AddAuthenticationCallbackDelegate callback
			)
		{
			// Setting this flag is what makes the internal AddAuthentication overload register
			// anything. Without a call here, authentication is skipped entirely.
			EnableAuthentication = true;

			DefaultAuthenticationScheme = default_authentication_scheme;
			DefaultChallengeScheme = default_challenge_scheme;
			AddAuthenticationCallback = callback;
		}

		public void AddAuthorisation(AddAuthorisationCallbackDelegate callback)
		{
			// Passing null here makes the internal AddAuthorisation overload skip authorisation
			// setup.
			AddAuthorisationCallback = callback;
		}

		public void AddFileServerPath(
				string request_path,
				string relative_path,
				IEnumerable<string> default_file_names
			)
		{
			string absolute_path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relative_path);
			absolute_path = System.IO.Path.GetFullPath(absolute_path);

			_logger.LogMessage(LogLevels.InfoNormal, "Adding path '" + absolute_path + "' to file server, request path = '" + request_path + "'");
			FileServerPaths.Add(new FileServerPath(absolute_path, request_path, default_file_names));
		}

		public void EnableSwagger(Action<SwaggerGenOptions> action)
		{
			_logger.LogMessage(LogLevels.InfoNormal, "Assigning handler for configuring Swagger API documentation generator");
			// Swagger is switched on by supplying this action, since UseSwagger just tests it for
			// null. Passing null turns Swagger off again.
			ConfigureSwagger = action;
		}

		internal List<TypeInfo> ControllerTypes { get; }
		internal List<IActionFilter> ActionFilters { get; }
		internal List<FileServerPath> FileServerPaths { get; }
		/// <summary>
		/// Derived rather than stored, so it always agrees with ConfigureSwagger.
		/// </summary>
		internal bool UseSwagger { get { return (ConfigureSwagger != null); } }
		internal Action<SwaggerGenOptions> ConfigureSwagger { get; private set; }

		public delegate void AddAuthenticationCallbackDelegate(AuthenticationBuilder builder);
		public delegate void AddAuthorisationCallbackDelegate(AuthorizationOptions options);

		public delegate void RegisterDependencyCallback(IServiceCollection services);
		public delegate void MigrationCallback(IServiceScope scope);

		internal void RegisterDependencies(IServiceCollection services)
		{
			// Callbacks run in registration order. With the standard container, a later
			// registration of the same service type wins when a single instance is resolved.
			foreach (var callback in RegisterDependencyCallbacks) {
				callback.Invoke(services);
			}
		}

		internal void DoMigrations(IServiceScope service_scope)
		{
			// Each migration receives the same scope, so scoped services resolved in it are shared
			// across all migrations in one call.
			foreach (var callback in MigrationCallbacks) {
				callback.Invoke(service_scope);
			}
		}

		internal void AddAuthentication(IServiceCollection services)
		{
			if (EnableAuthentication) {
				// The default authenticate and challenge schemes come from the public
				// AddAuthentication call. The returned builder is then handed to the stored
				// callback so it can add the actual scheme handlers.
				var authentication_builder = services.AddAuthentication(options => {
						options.DefaultAuthenticateScheme = DefaultAuthenticationScheme;
						options.DefaultChallengeScheme = DefaultChallengeScheme;
					}
				);

				AddAuthenticationCallback(authentication_builder);
			}
		}

		internal void AddAuthorisation(IMvcCoreBuilder mvc_builder)
		{
			// With no stored callback, AddAuthorization is not called on the MVC builder at all.
			if (AddAuthorisationCallback != null) {
				mvc_builder.AddAuthorization(options => {
						AddAuthorisationCallback(options);
					});
			}
		}
	}
}
