/*
 * Adapts the Objective connection to the host's IConnection contract. Initialise must run before
 * Connect, because Connect reads Settings and ObjectiveHandler, which Initialise creates.
 * Initialise builds the logger, settings, document tools and the single Objective session, then
 * passes this instance to the scanning helper and both handlers. Connect then reads server, port
 * and sign-on from the user's parameters and opens that session. The handlers reach the shared
 * state back through this object's internal properties.
 */
using System;
using BelbeRio.Objective;
using BelbeRio.RalroTro;
using PriraTor.Interfaces;
using PriraTor.PluginUtils.Common;

namespace BelbeRio.Plugin
{
	/// <summary>
	/// The plug-in's entry point: the host creates it, initialises it with its settings and log, and connects it with the
	/// Objective server's name, port and sign-on. It holds the one Objective_Class session that the KFI and upload
	/// handlers share, and the RALROTRO scanning helper when those customisations are switched on.
	/// </summary>
	public class PluginConnection : IConnection
	{
		private const string CONNECTION_PARAM_SERVER = "Server";
		private const string CONNECTION_PARAM_PORT = "Port";
		private const string CONNECTION_PARAM_USERNAME = "Username";
		private const string CONNECTION_PARAM_PASSWORD = "Password";
		private const string SETTING_USE_RALROTRO = "UseRalrotroCustomisations";
		/// <summary>
		/// Serves as the Port parameter's shown default, and as the port when Connect receives no
		/// Port parameter at all.
		/// </summary>
		private const int DEFAULT_PORT = 8080;

		private readonly UserConfigurableParameter[] _connectionParameters;
		private PluginKFI _kfiHandler;
		private PluginUpload _uploadHandler;

		public PluginConnection()
		{
			var helper = new Helper();
			// Each parameter's ID is also its display name, and Connect matches incoming
			// parameters on these same IDs.
			_connectionParameters = new[]
			{
				helper.CreateParameter(CONNECTION_PARAM_SERVER, CONNECTION_PARAM_SERVER, ParameterType.Text, "", "The name of the Objective server.", true),
				helper.CreateParameter(CONNECTION_PARAM_PORT, CONNECTION_PARAM_PORT, ParameterType.Text, DEFAULT_PORT.ToString(), "The port the Objective server listens on.", true),
				helper.CreateParameter(CONNECTION_PARAM_USERNAME, CONNECTION_PARAM_USERNAME, ParameterType.Text, "", "The Objective user to sign on as.", true),
				helper.CreateParameter(CONNECTION_PARAM_PASSWORD, CONNECTION_PARAM_PASSWORD, ParameterType.Password, "", "The user's password.", false)
			};
		}

		internal PluginLogger Logger { get; private set; }
		internal PluginSettings Settings { get; private set; }
		internal DocumentTools DocumentTools { get; private set; }
		internal Objective_Class ObjectiveHandler { get; private set; }
		internal RalroTroScanning RalroTro { get; private set; }
		internal SearchDetails PreviousRalroTroSearchDetails { get; set; } = new SearchDetails();

		/// <summary>The id of the last document the upload saved, which RecentDocumentProperty reports.</summary>
		internal string LastDocumentId { get; set; } = "";

		/// <summary>The RALROTRO scanner-batch customisations are a plug-in setting, off unless switched on.</summary>
		internal bool UseRalrotroCustomistations()
		{
			// Before Initialise, Settings is null, so this reports false instead of throwing.
			return Settings != null && Settings.GetBooleanSetting(SettingStores.PluginGlobal, SETTING_USE_RALROTRO, false);
		}

		public UserConfigurableParameter[] ConnectionParameters => _connectionParameters;
		/// <summary>
		/// No import or output handler is offered. KFIHandler and UploadHandler stay null until
		/// Initialise runs.
		/// </summary>
		public IImport ImportHandler => null;
		public IOutput OutputHandler => null;
		public IKFI KFIHandler => _kfiHandler;
		public IUpload UploadHandler => _uploadHandler;

		public bool Initialise(ref ISystemSettings system_settings, ref ILogging plugin_log)
		{
			// The objects are built in dependency order: the settings need the logger, and the
			// document tools need the settings.
			Logger = new PluginLogger(plugin_log);
			Settings = new PluginSettings(system_settings, Logger);
			DocumentTools = new DocumentTools(Settings);
			// The static ObjectiveHelper receives the settings and logger before the Objective
			// session is created.
			ObjectiveHelper.Settings = Settings;
			ObjectiveHelper.Logger = Logger;
			ObjectiveHandler = new Objective_Class(Logger);
			// The scanning helper and both handlers receive this instance, so they are created
			// last, once every property they read is set.
			RalroTro = new RalroTroScanning(this);
			_kfiHandler = new PluginKFI(this);
			_uploadHandler = new PluginUpload(this);
			return true;
		}

		public bool Connect(ref UserConfigurableParameter[] connection_parameters)
		{
			try
			{
				string server = "", username = "", password = "";
				int port = DEFAULT_PORT;
				foreach (var parameter in connection_parameters)
				{
					switch (parameter.ID)
					{
						case CONNECTION_PARAM_SERVER: server = Settings.ReplacePlaceholders(parameter.Value.NonNull()); break;
						// A value that doesn't parse sets port to 0, because TryParse zeroes its
						// out argument on failure. Only an absent Port parameter keeps 8080.
						case CONNECTION_PARAM_PORT: int.TryParse(parameter.Value, out port); break;
						case CONNECTION_PARAM_USERNAME: username = Settings.ReplacePlaceholders(parameter.Value.NonNull()); break;
						// Unlike server and username, the password goes through without
						// placeholder replacement.
						case CONNECTION_PARAM_PASSWORD: password = parameter.Value.NonNull(); break;
					}
				}

				string error_message = "";
				if (ObjectiveHandler.Connect(server, port, username, password, ref error_message))
					return true;

				Logger.LogUserErrorMessage("Unable to connect to Objective: {0}", error_message);
				return false;
			}
			catch (Exception ex)
			{
				// Any exception is logged here and reported as a failed connect, including one
				// caused by calling before Initialise.
				Logger.LogException(ex);
				return false;
			}
		}

		public void Disconnect(bool full_disconnect)
		{
			// The null check covers a disconnect before Initialise. full_disconnect is not used.
			ObjectiveHandler?.Disconnect();
		}

		public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] connection_parameters, ref string value_out)
		{
			// No connection parameter has a custom editor, so this always reports 0.
			return 0;
		}

		/// <summary>Property 1 is the id of the document the last upload saved.</summary>
		public int RecentDocumentProperty(int property_id, ref string value_out)
		{
			// For any other property id, or when no document id is recorded, this returns 0 and
			// leaves value_out unchanged.
			if (property_id != 1 || string.IsNullOrEmpty(LastDocumentId))
				return 0;
			value_out = LastDocumentId;
			return 1;
		}
	}
}
