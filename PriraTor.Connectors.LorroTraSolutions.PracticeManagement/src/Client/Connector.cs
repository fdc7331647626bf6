/*
 * Defines the connector: its identity, its four connection settings and the registration of the
 * upload action. RegisterActions hands each provider this Connector, so upload and browse calls
 * come back to CreateClient. CreateClient reads the settings into ConnectionParams and checks them
 * first. It then builds a client through ClientFactory and connects it, so each call makes a new
 * connection. Unload passes the end of the connector's life on to ClientFactory.
 */
using System;
using System.IO;
using System.Reflection;
using PriraTor.Connectors.LorroTraSolutions.PracticeManagement.Client.Actions;
using PriraTor.Connectors.LorroTraSolutions.PracticeManagement.Common;
using PriraTor.Connectors.LorroTraSolutions.PracticeManagement.Library;
using PriraTor.Connectors.LorroTraSolutions.PracticeManagement.Library.Extensions;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.LorroTraSolutions.PracticeManagement.Client
{
	public class Connector : IConnector
	{
		public string Id { get; } = "DorlaLor";
		public string DisplayName { get; } = "LorroTra Practice Management";
		public string Description { get; } = "LorroTra Solutions Practice Management Connector";
		public string DocumentationPath { get; }
		public void RegisterActions(IContext context, IConnectorActions actions)
		{
			// The factory delegate gives each provider a reference to this Connector so it can
			// call CreateClient.
			actions.RegsiterType<IUploadDocument, UploadDocumentProvider>(
				() =>
				{
					return new UploadDocumentProvider(this);
				}
			);
		}

		public bool SettingDefinitions(IContext context, ISettings setting_definitions)
		{
			return Settings.SettingDefinitions(context,setting_definitions);
		}

		ActionResult IConnector.Heartbeat(IContext context)
		{
			return ActionResult.Success;
		}

		ActionResult IConnector.Load(IContext context)
		{
			return ActionResult.Success;
		}

		ActionResult IConnector.Unload(IContext context)
		{
			// ClientFactory gets a LogAdapter over the context so it can log during unload.
			ClientFactory.Unload(new LogAdapter(context));
			return ActionResult.Success;
		}

		/// <summary>
		/// The same key constants are used to define the settings and to read them back, so
		/// renaming a key changes both at once.
		/// </summary>
		private class Settings
		{
			private const string SERVER_URL = "ServerUrl";
			private const string DATABASE = "Database";
			private const string USERNAME = "Username";
			private const string PASSWORD = "Password";

			public string ServerUrl { get; private set; }
			public string Database { get; private set; }
			public string Username { get; private set; }
			public string Password { get; private set; }

			public void Load(ISettings action_settings)
			{
				ServerUrl = action_settings[SERVER_URL].Value;
				Database = action_settings[DATABASE].Value;
				Username = action_settings[USERNAME].Value;
				Password = action_settings[PASSWORD].Value;
			}
			public static bool SettingDefinitions(IContext context, ISettings upload_settings)
			{
				upload_settings.AddTextSetting(SERVER_URL, "Server Url", "Server Url", ConnectorTextBoxValidations.None, "", "", "");
				upload_settings.AddTextSetting(DATABASE, DATABASE, DATABASE, ConnectorTextBoxValidations.None, "", "", "");
				upload_settings.AddTextSetting(USERNAME, USERNAME, USERNAME, ConnectorTextBoxValidations.None, "", "", "");
				upload_settings.AddPasswordSetting(PASSWORD, PASSWORD, PASSWORD, "", "", "");

				return true;
			}
		}

		/// <summary>
		/// Copies the four stored settings into the ConnectionParams shape that the client's
		/// Connect accepts.
		/// </summary>
		private static ConnectionParams ParseConnectionSettings(ISettings connection_settings)
		{
			var settings = new Settings();
			settings.Load(connection_settings);

			var connect_params = new ConnectionParams
			{
				ServerUrl = settings.ServerUrl,
				Database = settings.Database,
				Username = settings.Username,
				Password = settings.Password
			};
			return connect_params;
		}
		/// <summary>
		/// Returns true only after a successful Connect. When Connect fails, client has already
		/// been assigned and stays non-null while the method returns false.
		/// </summary>
		internal bool CreateClient(IContext context, ISettings connection_settings, out ILorroTraClient client)
		{
			client = null;

			var connect_params = ParseConnectionSettings(connection_settings);
			// Invalid settings stop the call before any client is built, and the reason is logged
			// only as a debug message.
			if (!connect_params.IsValid())
			{
				context.LogDebugMessage(LogLevel.Error, "Connection settings are not valid");
				return false;
			}

			try
			{
				var log = new LogAdapter(context);
				// The client is created with the directory of the file path that FilePath gives
				// for the assembly defining IContextBase.
				var path = Path.GetDirectoryName(Assembly.GetAssembly(typeof(IContextBase)).FilePath());
				client = ClientFactory.CreateClient(log, path);

				var result = client.Connect(connect_params);
				if (result.Success)
				{
					context.LogDebugMessage(LogLevel.Info, "Connection successfull");
					return true;
				}
				// A failed connection is logged as a warning and falls through to return false.
				context.LogDebugMessage(LogLevel.Warning, "Unable to connect to server. Status: " + result.ErrorMessage);

			}
			catch (Exception ex)
			{
				// Exceptions are logged both as a full exception and as a message to the user, and
				// the method returns false.
				context.LogException(LogLevel.Error, ex, false);
				context.LogUserErrorMessage("CreateClient Ex: " + ex.Message);
			}
			return false;
		}
	}
}
