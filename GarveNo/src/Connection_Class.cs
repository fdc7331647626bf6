using System;
using PriraTor.PluginUtils.Common;
using PriraTor.Interfaces;

namespace GarveNo
{
	/// <summary>
	/// The plugin connection class.
	/// </summary>
	public class Connection_Class: IConnection
	{
		private const string PARAM_ID_SERVER_URL = "ServerUrl";
		private const string PARAM_ID_CONFIG = "Config";
		private const string PARAM_ID_USERID = "UserID";
		private const string PARAM_ID_PASSWORD = "Password";
		private UserConfigurableParameter[] _connectionParams;
		private Upload_Class _uploadHandler;
		private KFI_Class _kfiHandler;

		/// <summary>
		/// Class constructor.
		/// </summary>
		public Connection_Class()
		{
			// create parameters
			Helper helper = new Helper();
			_connectionParams = new UserConfigurableParameter[0];
			UserConfigurableParameter newParam;
			newParam = helper.CreateParameter(PARAM_ID_SERVER_URL, "Server Application Url", ParameterType.String, "", "", false);
			helper.AddParameter(ref _connectionParams, ref newParam);
			newParam = helper.CreateParameter(PARAM_ID_CONFIG, "Config", ParameterType.String, "", "", false);
			helper.AddParameter(ref _connectionParams, ref newParam);
			newParam = helper.CreateParameter(PARAM_ID_USERID, "User ID", ParameterType.String, "", "", false);
			helper.AddParameter(ref _connectionParams, ref newParam);
			// The password is declared Encrypted so the host treats its value differently from the
			// plain string parameters.
			newParam = helper.CreateParameter(PARAM_ID_PASSWORD, "Password", ParameterType.Encrypted, "", "", false);
			helper.AddParameter(ref _connectionParams, ref newParam);
		}

		/// <summary>
		/// Gets the Financial Services settings.
		/// </summary>
		/// <value>
		/// The Financial Services settings.
		/// </value>
		internal Financials_Class FinancialsProxy { get; private set; }

		#region IConnection implementation

		bool IConnection.Connect(ref UserConfigurableParameter[] connection_parameters)
		{
			string server_url = "";
			string user_id = "";
			string password = "";
			string config = "";

			// iterate through connection params getting each property
			foreach (UserConfigurableParameter parameter in connection_parameters)
			{
				switch (parameter.ID)
				{
					case PARAM_ID_SERVER_URL:
						server_url = parameter.Value;
						break;
					case PARAM_ID_CONFIG:
						config = parameter.Value;
						break;
					case PARAM_ID_USERID:
						user_id = parameter.Value;
						break;
					case PARAM_ID_PASSWORD:
						password = parameter.Value;
						break;
				}
			}

			// Set up the Financials proxy services - no connection is actually made 
			// until a request is actually sent. requests are sent stateless.
			FinancialsProxy = new Financials_Class(Logger);
			FinancialsProxy.Initialise(server_url, config, user_id, password);
			return true;
		}

		UserConfigurableParameter[] IConnection.ConnectionParameters
		{
			get
			{
				return _connectionParams;
			}
		}

		void IConnection.Disconnect(bool full_disconnect)
		{
			// Only a full disconnect drops the proxy; a partial one keeps it for reuse.
			if (full_disconnect == true)
			{
				if (FinancialsProxy != null)
				{
					FinancialsProxy = null;
				}
			}
		}

		int IConnection.EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] connection_parameters, ref string value_out)
		{
			// No custom parameters supported
			return 0;
		}

		IImport IConnection.ImportHandler
		{
			// This plugin supplies no import or output handler, so the host gets null for both.
			get { return null; }
		}

		/// <summary>
		/// Initialises the specified system settings.
		/// </summary>
		/// <param name="system_settings">The system settings.</param>
		/// <param name="plugin_log">The plugin log.</param>
		/// <returns></returns>
		bool IConnection.Initialise(ref ISystemSettings system_settings, ref ILogging plugin_log)
		{
			// Instantiate the PluginUtils Common object with the core logging and settings plugins.
			// This provides a standard logging outcome for the Reporting tool and other common functions
			Logger = new PluginLogger(plugin_log);
			Settings = new PluginSettings(system_settings, Logger);

			// Instantiate the handlers
			_uploadHandler = new Upload_Class(this);
			_kfiHandler = new KFI_Class(this);
			return true;
		}

		IKFI IConnection.KFIHandler
		{
			get { return _kfiHandler; }
		}

		IOutput IConnection.OutputHandler
		{
			get { return null; }
		}

		int IConnection.RecentDocumentProperty(int property_id, ref string value_out)
		{
			return 0;
		}

		IUpload IConnection.UploadHandler
		{
			get { return _uploadHandler; }
		}

		#endregion

		/// <summary>
		/// Gets the logger.
		/// </summary>
		/// <value>
		/// The logger.
		/// </value>
		internal PluginLogger Logger { get; private set; }

		/// <summary>
		/// Gets the plugin connection settings.
		/// </summary>
		/// <value>
		/// The settings.
		/// </value>
		internal PluginSettings Settings { get; private set; }
	}
}
