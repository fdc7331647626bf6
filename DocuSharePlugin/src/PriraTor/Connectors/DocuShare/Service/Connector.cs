/*
 * Connects the host to a document server. It registers five action providers, declares the
 * connection settings a user fills in, and turns those settings into pooled server connections.
 * Each provider factory is handed this connector instance. CreateConnection reads the settings,
 * creates one shared pool on first use, acquires a connection from it and maps connect failures to
 * host status codes. CheckUserAuth tests the credentials by acquiring a connection and releasing
 * it at once. Unload disposes the pool, and after that no new pool is created.
 */
using System;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using PriraTor.Connectors.DocuShare.Library;
using PriraTor.Connectors.DocuShare.Service.Actions;

namespace PriraTor.Connectors.DocuShare.Service
{
	class Connector : IConnector, IDisposable
	{
		#region CONSTANTS

		// schema names
		private const string SERVER = "Server";
		private const string DOMAIN = "Domain";
		private const string USERNAME = "Username";
		private const string PASSWORD = "Password";
		private const string PROXY_ADDRESS = "ProxyAddress";

		/// <summary>
		/// The pool is created with this as its maximum size, so at most 50 pooled connections come
		/// from this connector.
		/// </summary>
		private const int MAX_CONNECTIONS = 50;

		#endregion

		#region Internal Fields

		/// <summary>
		/// Null until the first CreateConnection call, then shared by every connection request.
		/// Dispose sets it back to null.
		/// </summary>
		private ConnectionPool _connectionPool;
		/// <summary>
		/// Once true, CreateConnection no longer creates a pool, so a connector that has been
		/// unloaded cannot start a fresh one.
		/// </summary>
		private bool _isDisposed;

		#endregion

		#region IConnector Interface

		public string Id { get; } = "DocuShare";
		public string DisplayName { get; } = "DocuShare";
		public string Description { get; } = "DocuShare Connector";

		public void RegisterActions(IContext context, IConnectorActions actions)
		{
			// Each factory hands this connector to the provider it builds.
			actions.RegsiterType<IDownload, DocumentDownloadProvider>(() => { return new DocumentDownloadProvider(this); });
			actions.RegsiterType<IBrowse, DocumentAndCollectionBrowseProvider>(() => { return new DocumentAndCollectionBrowseProvider(this); });
			actions.RegsiterType<ILookup, PropertyMenuItemLookupProvider>(() => { return new PropertyMenuItemLookupProvider(this); });
			actions.RegsiterType<ISearch, DocumentAndCollectionSearchProvider>(() => { return new DocumentAndCollectionSearchProvider(this); });
			actions.RegsiterType<IUpload, UploadDocumentProvider>(() => { return new UploadDocumentProvider(this); });
		}

		public bool SettingDefinitions(IContext context, ISettings setting_definitions)
		{
			setting_definitions.AddTextSetting(SERVER, SERVER, "Select the DocuShare server to connect to");
			setting_definitions.AddTextSetting(DOMAIN, DOMAIN, "Specify the domain");
			setting_definitions.AddTextSetting(USERNAME, USERNAME, "Specify the DocuShare Logon name, or leave blank to display the Logon prompt");
			setting_definitions.AddPasswordSetting(PASSWORD, PASSWORD, "Specify the Logon password");
			setting_definitions.AddTextSetting(PROXY_ADDRESS, "Proxy Address", "Use a proxy server to connect to the DocuShare Server");
			return true;
		}

		internal StatusCodes CreateConnection(IContext context, ISettings connection_settings, out IPooledConnection connection)
		{
			// Set to null first so that on any failure path the caller gets null, which
			// CheckUserAuth relies on through its null-conditional Dispose.
			connection = null;

			try
			{
				// An empty Domain setting falls back to a fixed default domain name. The other
				// values are passed through unchanged.
				ConnectionParams connect_params = new ConnectionParams
				{
					Server = connection_settings[SERVER].Value,
					Domain = string.IsNullOrEmpty(connection_settings[DOMAIN].Value) ? "DocuShare" : connection_settings[DOMAIN].Value,
					Username = connection_settings[USERNAME].Value,
					Password = connection_settings[PASSWORD].Value,
					ProxyAddress = connection_settings[PROXY_ADDRESS].Value
				};

				if (_connectionPool == null && !_isDisposed)
				{
					context.LogDebugMessage(LogLevel.Info, $"Creating connection pool: MaxSize={MAX_CONNECTIONS}");
					_connectionPool = new ConnectionPool(MAX_CONNECTIONS);
				}

				try
				{
					connection = _connectionPool.Acquire(context, connect_params);
				}
				catch (PooledConnectionException ex)
				{
					context.LogDebugMessage(LogLevel.Warning, $"Unable to connect to DocuShare. Status: {ex.Status}");

					// A NotFound status has no host status of its own, so it returns the same
					// generic Error as unknown statuses.
					switch (ex.Status)
					{
						case ConnectStatus.Forbidden: return StatusCodes.Forbidden;
						case ConnectStatus.NotFound: return StatusCodes.Error;
						case ConnectStatus.Unauthorised: return StatusCodes.Unauthorised;
						default: return StatusCodes.Error;
					}
				}

				context.LogDebugMessage(LogLevel.Info, $"Connection successful");
				return StatusCodes.Success;
			}
			catch (Exception ex)
			{
				context.LogException(LogLevel.Error, ex);
				context.LogDebugMessage(LogLevel.Error, "CreateConnection Ex: " + ex.Message);
			}

			return StatusCodes.Error;
		}

		public ActionResult CheckUserAuth(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation)
		{
			if (client_authorisation.Type == InteractiveAuthorisationTypes.None)
			{
				IPooledConnection pooled_connection;
				// The connection is only needed to prove that the settings can log on, so it is
				// handed back as soon as the status is known.
				StatusCodes status = CreateConnection(context, connection_settings, out pooled_connection);
				pooled_connection?.Dispose();	// Release connection back into the pool
				return new ActionResult(status);
			}

			// Only the non-interactive path is handled, which matches
			// InteractiveAuthorisationParameters always reporting None.
			context.LogDebugMessage(LogLevel.Warning, "Interactive authorisation is not supported");
			return new ActionResult(StatusCodes.Error, "Not supported");
		}

		public bool Heartbeat(IContext context)
		{
			return true;
		}

		public bool InteractiveAuthorisationParameters(IContext context, ISettings connection_settings, InteractiveAuthorisationParameters authorisation_parameters)
		{
			// no support for interactive auth
			authorisation_parameters.Type = InteractiveAuthorisationTypes.None;
			return true;
		}

		public bool Load(IContext context)
		{
			return true;
		}

		public bool Unload(IContext context)
		{
			// Releases the pool, so any later CreateConnection call cannot acquire a connection.
			Dispose();
			return true;
		}

		#region IDisposable Implementation

		protected virtual void Dispose(bool disposing)
		{
			// The flag makes repeated Dispose calls, for example Unload followed by an explicit
			// Dispose, harmless.
			if (!_isDisposed)
			{
				if (disposing)
				{
					// dispose managed resources
					_connectionPool?.Dispose();
					_connectionPool = null;
				}

				// Remember that the object has been disposed
				_isDisposed = true;
			}
		}

		public void Dispose()
		{
			// dispose of managed and unmanaged resources
			Dispose(true);
		}
		#endregion
		#endregion
	}
}
