/*
 * Holds one SharePoint session for the host. The constructor builds the five user parameters and
 * the four handlers. Connect reads those parameters back by name, turns the site text into an
 * absolute address and resolves it through a new SharePointClient. Disconnect clears the state
 * again. The forms and browse code reach the client and the site URL through this object's
 * properties, so after a disconnect they see an empty URL.
 */
using System;
using PriraTor.Interfaces;
using PriraTor.Plugins.Common;
using SharePoint_Library;

namespace SharePoint2013Plugin.Plugin
{
	/// <summary>
	/// Connection to a SharePoint site: collects site, credentials, domain and sign-in method, and
	/// exposes the upload, lookup, output and import handlers, which each hold a reference back to
	/// this connection.
	/// </summary>
	public class Connection : IConnection, IDisposable
	{
		/// <summary>
		/// These names are the keys Connect looks up in the parameters it is given, so they must
		/// stay the same as the names the constructor creates.
		/// </summary>
		private const string SITE_PARAM = "Site";
		private const string USERNAME_PARAM = "Username";
		private const string PASSWORD_PARAM = "Password";
		private const string DOMAIN_PARAM = "Domain";
		private const string AUTHENTICATION_METHOD_PARAM = "AuthenticationMethod";

		private const string DEFAULT_AUTHENTICATION = "Default";
		private const string CLAIMS_AUTHENTICATION = "Claims-based";

		private Upload _uploadHandler;
		private KfiBrowse _kfiHandler;
		private Output _outputHandler;
		private Import _importHandler;

		private ISharePointProxy _sharepoint;
		
		/// <summary>
		/// Starts null and is handed by ref to each AddParameter call in the constructor, in the
		/// order Site, Username, Password, Domain, AuthenticationMethod.
		/// </summary>
		private UserConfigurableParameter[] _connectionParameters;
		private ConnectionOptions _connectionOptions;
		private WebUrl _siteurl;
		private bool _connected;
		private readonly Helper _helper = new Helper();
		/// <summary>
		/// Read through RecentDocumentProperty and the PreviousDocumentReference property, and set
		/// back to empty on each disconnect.
		/// </summary>
		private string _previousDocumentReference;

		public Connection()
		{
			_connected = false;
			_previousDocumentReference = "";
			// Each handler is given this connection before any parameter exists, so it is created
			// while the connection is still closed.
			_uploadHandler = new Upload(this);
			_kfiHandler = new KfiBrowse(this);
			_outputHandler = new Output(this);
			_importHandler = new Import(this);

			UserConfigurableParameter param;

			param = _helper.CreateParameter(SITE_PARAM, "SharePoint Site URL", ParameterType.String, "", "The URL (or server name) of the SharePoint site to connect to", false);
			_helper.AddParameter(ref _connectionParameters, ref param);
			param = _helper.CreateParameter(USERNAME_PARAM, USERNAME_PARAM, ParameterType.String, "", "Username on the server (leave blank to use local credentials)", false);
			_helper.AddParameter(ref _connectionParameters, ref param);
			param = _helper.CreateParameter(PASSWORD_PARAM, PASSWORD_PARAM, ParameterType.Password, "", "Password on the server (leave blank to use local credentials)", false);
			_helper.AddParameter(ref _connectionParameters, ref param);
			param = _helper.CreateParameter(DOMAIN_PARAM, DOMAIN_PARAM, ParameterType.String, "", "Domain of the server (leave blank to use local credentials)", false);
			_helper.AddParameter(ref _connectionParameters, ref param);
            param = _helper.CreateParameter(AUTHENTICATION_METHOD_PARAM, "Authentication Method", ParameterType.LookupList, DEFAULT_AUTHENTICATION, "", true);
			param.Tooltip = "Select the authentication method required for this connection. Use 'Claims-based' if your are connecting to a SharePoint Online server";
			// Only these two values are offered, and the default is the first of them.
			param.LookupValues = new[] { DEFAULT_AUTHENTICATION, CLAIMS_AUTHENTICATION };
			_helper.AddParameter(ref _connectionParameters, ref param);

			PluginLogger.LogInfoDetail("SPConnection initialized");
		}

		/// <summary>
		/// Null until Connect gets past its URL checks; after a disconnect the last client object
		/// stays here.
		/// </summary>
		public ISharePointProxy SharePoint { get { return _sharepoint; } }
		/// <summary>
		/// Empty while disconnected, so callers never see the address of an earlier session.
		/// </summary>
		public string SharePointURL { get { return _connected ? _siteurl.SiteUrl : ""; } }
		public ConnectionOptions ConnectionOptions { get { return _connectionOptions; } }
		public bool Connected { get { return _connected; } }
		public string PreviousDocumentReference { get { return _previousDocumentReference; } set { _previousDocumentReference = value; } }

		/// <summary>
		/// Stores the host's settings and log in static holders; Connect hands
		/// PluginLogger.DebugLog to the client, so the log passed here is the one the client gets.
		/// </summary>
		public bool Initialise(ref ISystemSettings system_settings, ref ILogging plugin_log)
		{
			PluginSettings.Instance = system_settings;
			PluginLogger.DebugLog = plugin_log;
			return true;
		}

		public bool Connect(ref UserConfigurableParameter[] connection_parameters)
		{
			// Connecting while already connected keeps the current session and only returns true.
			if (!_connected)
			{
				// Fresh options on every attempt, so a parameter missing from the list leaves that
				// option at its default instead of keeping a value from an earlier session.
				_connectionOptions = new ConnectionOptions();
				UserConfigurableParameter param;
				if (SPHelper.FindParamByName(connection_parameters, SITE_PARAM, out param))
				{
					_connectionOptions.Host = param.Value;
				}
				if (SPHelper.FindParamByName(connection_parameters, USERNAME_PARAM, out param))
				{
					_connectionOptions.UserName = param.Value;
				}
				if (SPHelper.FindParamByName(connection_parameters, PASSWORD_PARAM, out param))
				{
					_connectionOptions.Password = param.Value;
				}
				if (SPHelper.FindParamByName(connection_parameters, DOMAIN_PARAM, out param))
				{
					_connectionOptions.Domain = param.Value;
				}
				// Any lookup value other than the exact claims text, including a missing one,
				// leaves default sign-in.
				if (SPHelper.FindParamByName(connection_parameters, AUTHENTICATION_METHOD_PARAM, out param))
				{
					_connectionOptions.UseClaimsAuthentication = param.Value == CLAIMS_AUTHENTICATION;
				}

				if (String.IsNullOrEmpty(_connectionOptions.Host))
				{
					PluginLogger.LogWarnSevere("Connection parameter 'Site' is null or empty.");
					PluginLogger.LogUserErrorMessage("Site Url has not been specified.");
					return false;
				}

				if (SPHelper.IsValidHostName(_connectionOptions.Host))
				{
					string hostname = _connectionOptions.Host;
					_connectionOptions.Host = String.Format("http://{0}/", hostname);
				}

				Uri uri;
				// Relative strings can parse, so IsAbsoluteUri is what rejects input such as
				// "sites/team".
				if (!Uri.TryCreate(_connectionOptions.Host, UriKind.RelativeOrAbsolute, out uri) || !uri.IsAbsoluteUri)
				{
					PluginLogger.LogWarnSevere(String.Format("Could not connect, server URL is not an absolute URL: '{0}'", _connectionOptions.Host));
					PluginLogger.LogUserErrorMessage(String.Format("Could not connect to SharePoint server.\nServer URL is not an absolute URL: '{0}'", _connectionOptions.Host));
					return false;
				}

				// A new client is created on every connect attempt that passes the checks above.
				_sharepoint = new SharePointClient();
				_sharepoint.Initialise(_connectionOptions, PluginLogger.DebugLog);
				try
				{
					// _connected is set only once the site URL has resolved; any failure leaves
					// the connection closed and Connect returns false.
					_siteurl = _sharepoint.WebUrlFromPageUrl(_connectionOptions.Host);
					PluginLogger.LogInfoDetail(String.Format("Connected to {0}", _siteurl.SiteUrl));
					_connected = true;
				}
				catch (System.IO.FileNotFoundException accessException)
				{
					PluginLogger.LogException(accessException);
					PluginLogger.LogUserErrorMessage("SharePoint 2013 Client Runtime is not installed.");
				}
				catch (Exception e)
				{
					PluginLogger.LogException(e);
					PluginLogger.LogUserErrorMessage("Could not connect to SharePoint server. Check credentials or server connection.");
				}
			}

			// False after any failure above; true after success or when the session was already
			// open.
			return _connected;
		}

		/// <summary>
		/// full_disconnect is not used; every disconnect resets the state completely.
		/// </summary>
		public void Disconnect(bool full_disconnect)
		{
			// _siteurl and _sharepoint are kept, but SharePointURL returns empty once _connected
			// is false.
			_connected = false;
			_previousDocumentReference = "";
			_connectionOptions = new ConnectionOptions();
			PluginLogger.LogInfoDetail("Disconnected");
		}

		/// <summary>
		/// No custom parameters are edited: every call returns Cancel and leaves value_out
		/// unchanged.
		/// </summary>
		public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] field_parameters, ref string value_out)
		{
			return (int) CustomFunctionResult.Cancel;
		}

		/// <summary>
		/// Ids 1, 3 and 4 all return the reference of the last document, id 2 its caption, and id 0
		/// an empty string.
		/// </summary>
		public int RecentDocumentProperty(int property_id, ref string value_out)
		{
			switch (property_id)
			{
			case 0:
				value_out = "";
				return (int) CustomFunctionResult.OK;
			case 1:
				value_out = _previousDocumentReference;
				return (int) CustomFunctionResult.OK;
			case 2:
				value_out = "Document URL";
				return (int) CustomFunctionResult.OK;
			case 3:
				value_out = _previousDocumentReference;
				return (int) CustomFunctionResult.OK;
			case 4:
				value_out = _previousDocumentReference;
				return (int)CustomFunctionResult.OK;
			default:
				// Any other id, e.g. 5, returns NotSupported and leaves value_out unchanged.
				return (int) CustomFunctionResult.NotSupported;
			}
		}


		public UserConfigurableParameter[] ConnectionParameters
		{
			// Returns the array built in the constructor itself, not a copy.
			get { return _connectionParameters; }
		}

		public IUpload UploadHandler
		{
			get { return _uploadHandler; }
		}

		public IImport ImportHandler
		{
			get { return _importHandler; }
		}

		public IKFI KFIHandler
		{
			get { return _kfiHandler; }
		}

		public IOutput OutputHandler
		{
			get { return _outputHandler; }
		}

		/// <summary>
		/// Dispose does nothing; the handlers and the client are not released here.
		/// </summary>
		void IDisposable.Dispose() { }
	}
}
