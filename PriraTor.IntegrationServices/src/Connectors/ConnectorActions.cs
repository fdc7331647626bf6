/*
 * Holds the action providers a connector registers and hands them out on request. Registration
 * accepts only the five action interfaces and requires the provider class to carry an
 * ActionDescriptorAttribute. Each entry is stored under its action interface, not under the
 * provider class. Lookups go by that interface, taking either the first entry or the first one
 * whose Id matches, and obtain the provider by calling the stored factory. The remaining methods
 * pass settings and authorisation calls straight to the wrapped connector.
 */
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using PriraTor.WebServices.Core;
using System;
using System.Collections.Generic;
using System.Linq;


namespace PriraTor.IntegrationServices.Connectors {
	internal class ConnectorActions : IConnectorActions {
		readonly IConnector _connector;
		readonly List<IActionDescriptor> _actionRegister;

		public ConnectorActions(IConnector connector) {
			_connector = connector;
			_actionRegister = new List<IActionDescriptor>();
		}

		/// <summary>
		/// The attribute is looked up on TProvider alone, without inherited attributes, so a
		/// subclass of a decorated provider is rejected. Entries are appended with no duplicate
		/// check, and a later entry with the same Id and type is never found by id, because lookups
		/// take the first match.
		/// </summary>
		public void RegsiterType<TAction, TProvider>(Func<TProvider> provider_factory) where TAction : IActionProvider where TProvider : class, TAction {
			if (provider_factory == null) {
				throw new ArgumentNullException(nameof(provider_factory));
			}

			if (IsValidActionType(typeof(TAction)) == false) {
				throw new ArgumentException("Action type '" + typeof(TAction).Name + "' is not supported", nameof(provider_factory));
			}

			var attr = typeof(TProvider).GetCustomAttributes(typeof(ActionDescriptorAttribute), false).FirstOrDefault() as ActionDescriptorAttribute;
			if (attr == null) {
				throw new ArgumentException("Action provider must be decorated with an ActionDescriptorAttribute.");
			}

			var registration = new ActionRegistration<TAction>(attr, provider_factory);

			_actionRegister.Add(registration);
		}

		/// <summary>
		/// Only exact matches count, so an interface derived from one of the five is rejected.
		/// </summary>
		static bool IsValidActionType(Type type) {
			if (type == typeof(IBrowse)) {
				return true;
			}
			if (type == typeof(IDownload)) {
				return true;
			}
			if (type == typeof(ILookup)) {
				return true;
			}
			if (type == typeof(ISearch)) {
				return true;
			}
			if (type == typeof(IUpload)) {
				return true;
			}
			return false;
		}

		public bool SupportActionType<T>() where T : class, IActionProvider {
			return _actionRegister.Any(i => i.Type == typeof(T));
		}

		/// <summary>
		/// Returns a deferred query, so it reflects every registration made up to the moment it is
		/// enumerated.
		/// </summary>
		public IEnumerable<IActionDescriptor> GetActionDescriptorsOfType<T>() where T : class, IActionProvider {
			return _actionRegister.Where(i => i.Type == typeof(T));
		}

		/// <summary>
		/// A null or empty action_id selects the first registered provider of the type; either path
		/// returns null when nothing matches.
		/// </summary>
		public TActionProvider GetActionProviderAllowingDefault<TActionProvider>(IWebLogger logger, string action_id) where TActionProvider : class, IActionProvider {
			if (string.IsNullOrEmpty(action_id)) {
				logger.LogMessage(LogLevels.Debug, "Getting default action provider of type " + typeof(TActionProvider).Name);
				return GetDefaultActionProviderOfType<TActionProvider>();
			}
			else {
				logger.LogMessage(LogLevels.Debug, "Getting action provider by id '" + action_id + "'");
				return GetActionProviderById<TActionProvider>(action_id);
			}
		}

		public TActionProvider GetActionProviderById<TActionProvider>(string id) where TActionProvider : class, IActionProvider {
			// Ids compare case-insensitively under the current culture, so an id given in
			// different case still finds the entry.
			var action = _actionRegister.FirstOrDefault(descriptor => descriptor.Type == typeof(TActionProvider) && string.Equals(descriptor.Id, id, StringComparison.CurrentCultureIgnoreCase));
			if (action == null) {
				return null;
			}
			return action.CreateInstance<TActionProvider>();
		}

		public TActionProvider GetDefaultActionProviderOfType<TActionProvider>() where TActionProvider : class, IActionProvider {
			var action = _actionRegister.FirstOrDefault(descriptor => descriptor.Type == typeof(TActionProvider));
			if (action == null) {
				return null;
			}
			return action.CreateInstance<TActionProvider>();
		}

		/// <summary>
		/// Delegates to SettingDefinitions on the wrapped connector.
		/// </summary>
		public bool ConnectionSettings(IContext context, ISettings connection_settings) {
			return _connector.SettingDefinitions(context, connection_settings);
		}

		public ActionResult CheckUserAuth(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation) {
			return _connector.CheckUserAuth(context, connection_settings, client_authorisation);
		}

		public bool InteractiveAuthorisationParameters(IContext context, ISettings connection_settings, InteractiveAuthorisationParameters authorisation_parameters) {
			return _connector.InteractiveAuthorisationParameters(context, connection_settings, authorisation_parameters);
		}

		/// <summary>
		/// Type records the action interface TAction, so CreateInstance&lt;T&gt; succeeds only when
		/// T is that same interface; the lookups above already filter on it.
		/// </summary>
		private class ActionRegistration<TAction> : IActionDescriptor where TAction : IActionProvider {
			public ActionRegistration(ActionDescriptorAttribute action_descriptor, Func<TAction> provider_factory) {
				Id = action_descriptor.Id;
				Name = action_descriptor.Name;
				Description = action_descriptor.Description;

				Type = typeof(TAction);
				ActionDescriptor = action_descriptor;

				ProviderFactory = provider_factory;
			}

			public string Id { get; }
			public string Name { get; }
			public string Description { get; }
			public Type Type { get; }
			public ActionDescriptorAttribute ActionDescriptor { get; }

			public Func<TAction> ProviderFactory { get; }

			public T CreateInstance<T>() where T : class, IActionProvider {
				if (typeof(T) != Type) {
					throw new Exception("Unable to create instance of action as type '" + typeof(T).Name + "', action was registered as '" + Type.Name + "'");
				}
				// The factory runs on every call, and the as cast yields null if the factory
				// returns null.
				return ProviderFactory() as T;
			}
		}
	}
}
