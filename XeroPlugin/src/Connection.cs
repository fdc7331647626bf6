/*
 * Connection holds the Xero connection settings and the session the lookup and upload code works
 * through. The constructor builds the four required parameters. Initialise must run before
 * Connect, because it sets the static Logger and Settings and creates the KFI and upload handlers,
 * each given this connection. Connect checks the key and certificate path, disposes any previous
 * session, then opens a new XeroSession exposed through Xero. Only the KFI and upload handlers are
 * offered; import and output return null.
 */
using System;
using PriraTor.Interfaces;
using PriraTor.PluginUtils.Common;
using Xero.Api.Infrastructure.OAuth;
using XeroPlugin.Xero;
using XeroPlugin.Xero.OAuth;

namespace XeroPlugin
{
	/// <summary>
	/// The plug-in's connection: a Xero private application, named by its consumer key and secret
	/// and signing with its certificate (.pfx file and password), opens the XeroSession that the
	/// upload and field browse handlers use. The logger and settings are the plug-in's own, shared
	/// by all its classes.
	/// </summary>
	public class Connection : IConnection
	{
		private const string CONSUMER_KEY_PARAM_ID = "ConsumerKey";
		private const string CONSUMER_SECRET_PARAM_ID = "ConsumerSecret";
		private const string CERTIFICATE_PATH_PARAM_ID = "CertificatePath";
		private const string CERTIFICATE_PASSWORD_PARAM_ID = "CertificatePassword";
		private const string USER_AGENT = "PriraTor";

		private UserConfigurableParameter[] _params = new UserConfigurableParameter[0];
		private KfiBrowse _kfiHandler;
		private Upload _uploadHandler;
		private XeroSession _xero;

		public Connection()
		{
			Helper helper = new Helper();
			ArrayCode.Append(ref _params, helper.CreateParameter(CONSUMER_KEY_PARAM_ID, "Consumer Key", ParameterType.String, "", "The consumer key of the Xero private application", true));
			ArrayCode.Append(ref _params, helper.CreateParameter(CONSUMER_SECRET_PARAM_ID, "Consumer Secret", ParameterType.Password, "", "The consumer secret of the Xero private application", true));
			ArrayCode.Append(ref _params, helper.CreateParameter(CERTIFICATE_PATH_PARAM_ID, "Certificate File", ParameterType.File, "", "The application's signing certificate (.pfx)", true));
			ArrayCode.Append(ref _params, helper.CreateParameter(CERTIFICATE_PASSWORD_PARAM_ID, "Certificate Password", ParameterType.Password, "", "The password of the signing certificate", true));
		}

		/// <summary>
		/// Logger and Settings are static, so every instance shares them, and a later Initialise
		/// replaces them for all.
		/// </summary>
		internal static PluginLogger Logger { get; private set; }

		internal static PluginSettings Settings { get; private set; }

		internal XeroSession Xero
		{
			// Null until Connect succeeds, and null again after a full disconnect.
			get { return _xero; }
		}

		public bool Initialise(ref ISystemSettings system_settings, ref ILogging plugin_log)
		{
			Logger = new PluginLogger(plugin_log);
			Settings = new PluginSettings(system_settings, Logger);
			_kfiHandler = new KfiBrowse(this);
			_uploadHandler = new Upload(this);
			return true;
		}

		public bool Connect(ref UserConfigurableParameter[] connection_parameters)
		{
			try
			{
				string consumer_key = PluginHelper.GetParameterValue(connection_parameters, CONSUMER_KEY_PARAM_ID);
				string certificate_path = PluginHelper.GetParameterValue(connection_parameters, CERTIFICATE_PATH_PARAM_ID);
				// Only the key and certificate path are checked here; the secret and password are
				// passed on as read.
				if (string.IsNullOrWhiteSpace(consumer_key) || string.IsNullOrWhiteSpace(certificate_path))
				{
					Logger.LogUserErrorMessage("The consumer key and the certificate file are required to connect to Xero");
					return false;
				}

				// The old session is disposed first, so if the constructor below throws, _xero
				// stays null and the catch reports the failure.
				Disconnect(true);
				_xero = new XeroSession(USER_AGENT,
					new Consumer(consumer_key, PluginHelper.GetParameterValue(connection_parameters, CONSUMER_SECRET_PARAM_ID)),
					new SigningCertificate(certificate_path, PluginHelper.GetParameterValue(connection_parameters, CERTIFICATE_PASSWORD_PARAM_ID)));
				return true;
			}
			catch (Exception ex)
			{
				Logger.LogException(ex);
				Logger.LogUserErrorMessage("Connection Error - " + ex.Message);
				return false;
			}
		}

		/// <summary>
		/// Only a full disconnect closes the session (and its caches).
		/// </summary>
		public void Disconnect(bool full_disconnect)
		{
			// A partial disconnect keeps the open session for the next use.
			if (full_disconnect && _xero != null)
			{
				_xero.Dispose();
				_xero = null;
			}
		}

		public UserConfigurableParameter[] ConnectionParameters
		{
			get { return _params; }
		}

		public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] connection_parameters, ref string value_out)
		{
			// No parameter here has a custom editor, so every ID returns 0.
			return 0;
		}

		/// <summary>
		/// The upload keeps no document reference, so there is none to report.
		/// </summary>
		public int RecentDocumentProperty(int property_id, ref string value_out)
		{
			value_out = "";
			return 0;
		}

		/// <summary>
		/// No import or output handler exists for this connection.
		/// </summary>
		public IImport ImportHandler
		{
			get { return null; }
		}

		public IOutput OutputHandler
		{
			get { return null; }
		}

		public IKFI KFIHandler
		{
			get { return _kfiHandler; }
		}

		public IUpload UploadHandler
		{
			get { return _uploadHandler; }
		}
	}
}
