using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Interfaces;
using PriraTor.PluginUtils.Common;
using ArrayUtil = PriraTor.PluginUtils.Common.ArrayCode;
using PriraTor.PluginUtils.Forms;
using Sage300Library;
using Sage300Library.Types;

namespace PriraTor.Plugins.Sage300AP
{
	/**
	 * Implements the connection interface for the Sage 300 AP plugin component. 
	 */
	public class Connection : IConnection {

		/// <summary>
		/// Configuration parameter IDs
		/// </summary>
		private const string COMPANY_ID = "CompanyId";
		private const string USER_ID = "UserId";
		private const string PASSWORD = "Password";
		private const string REMOTE_HOSTNAME = "RemoteHostname";
		private const string REMOTE_USERNAME = "RemoteUsername";
		private const string REMOTE_DOMAIN = "RemoteDomain";
		private const string REMOTE_PASSWORD = "RemotePassword";

		/// <summary>
		/// Configuration parameters (displayed within the 'Connection Properties' form)
		/// </summary>
		private readonly UserConfigurableParameter[] _params;

		private PluginLogger _logger;
		private PluginSettings _settings;

		private KfiBrowse _kfiHandler;
		private Upload _uploadHandler;

		private SessionManager _session;

		/// <summary>
		/// This is set through LastDocumentNumber after an upload and reported by
		/// RecentDocumentProperty.
		/// </summary>
		private string _lastDocumentNumber;
		/// <summary>
		/// The parameters are appended in the order they appear on the Connection Properties form.
		/// Company ID is a picklist handled by EditCustomParameter, and both passwords are masked.
		/// </summary>
		public Connection()
		{
			Helper helper = new Helper();
			ArrayUtil.Append(ref _params, helper.CreateParameter(COMPANY_ID, "Company ID", ParameterType.Picklist));
			ArrayUtil.Append(ref _params, helper.CreateParameter(USER_ID, "User ID"));
			ArrayUtil.Append(ref _params, helper.CreateParameter(PASSWORD, PASSWORD, ParameterType.MaskedString));
			ArrayUtil.Append(ref _params, helper.CreateParameter(REMOTE_HOSTNAME, "Remote Hostname"));
			ArrayUtil.Append(ref _params, helper.CreateParameter(REMOTE_USERNAME, "Remote Username"));
			ArrayUtil.Append(ref _params, helper.CreateParameter(REMOTE_DOMAIN, "Remote Domain"));
			ArrayUtil.Append(ref _params, helper.CreateParameter(REMOTE_PASSWORD, "Remote Password", ParameterType.MaskedString));
		}
		/**
		 * Establishes the connection with the Sage 300 API.
		 *
		 * When this method is called all connection parameters will have been set (i.e. they will *not* be null)
		 *
		 * @return bool true if the connection is established, false otherwise
		 */
		public bool Connect(ref UserConfigurableParameter[] connection_parameters)
		{
			// Every failure path, including exceptions, returns false after logging a user-facing
			// message, so callers never see an exception from this method.
			try
			{
				ConnectionInfo connection = new ConnectionInfo();

				foreach (UserConfigurableParameter param in connection_parameters)
				{
					switch (param.ID)
					{
						// Only Company ID and User ID are checked for blank values; returning
						// early here leaves any existing session untouched. The password and
						// remote fields are passed through as given, even when empty.
						case COMPANY_ID:
							if (string.IsNullOrWhiteSpace(param.Value))
							{
								_logger.LogWarnNormal("Company ID parameter is required");
								_logger.LogUserErrorMessage("Company ID parameter is required");
								return false;
							}
							connection.CompanyId = param.Value;
							break;
						case USER_ID:
							if (string.IsNullOrWhiteSpace(param.Value))
							{
								_logger.LogWarnNormal("User ID parameter is required");
								_logger.LogUserErrorMessage("User ID parameter is required");
								return false;
							}
							connection.UserId = param.Value;
							break;
						case PASSWORD:
							connection.Password = param.Value;
							break;
						case REMOTE_HOSTNAME:
							connection.RemoteHostname = param.Value;
							break;
						case REMOTE_USERNAME:
							connection.RemoteUsername = param.Value;
							break;
						case REMOTE_DOMAIN:
							connection.RemoteDomain = param.Value;
							break;
						case REMOTE_PASSWORD:
							connection.RemotePassword = param.Value;
							break;
					}
				}

				// Attempt to use existing session
				if (_session != null && _session.IsConnected() &&
					string.Equals(_session.ConnectionInfo.CompanyId, connection.CompanyId, StringComparison.CurrentCultureIgnoreCase) &&
					string.Equals(_session.ConnectionInfo.UserId, connection.UserId, StringComparison.CurrentCultureIgnoreCase) &&
					string.Equals(_session.ConnectionInfo.Password, connection.Password, StringComparison.CurrentCulture) &&
					string.Equals(_session.ConnectionInfo.RemoteHostname, connection.RemoteHostname, StringComparison.CurrentCultureIgnoreCase) &&
					string.Equals(_session.ConnectionInfo.RemoteUsername, connection.RemoteUsername, StringComparison.CurrentCultureIgnoreCase) &&
					string.Equals(_session.ConnectionInfo.RemoteDomain, connection.RemoteDomain, StringComparison.CurrentCultureIgnoreCase) &&
					string.Equals(_session.ConnectionInfo.RemotePassword, connection.RemotePassword, StringComparison.CurrentCulture))
				{
					_logger.LogInfoNormal("Using existing session: CompanyId={0}; UserId={1}", connection.CompanyId, connection.UserId);
					// Every field of the new parameters must match the live session for it to be
					// reused. IDs, hostnames, usernames and domains are compared without regard to
					// case, while both passwords are compared with case. Changing any single field
					// forces a reconnect.
					return true; // still connected
				}

				// Disconnect from existing session (if any)
				Disconnect(true);

				// Create new session
				_session = new SessionManager(_logger);

				string errorMsg;
				if (_session.Connect(connection, out errorMsg))
				{
					_logger.LogInfoNormal("Connected successfully");
					return true;
				}
				
				_logger.LogWarnNormal("Connect failed. {0}", errorMsg);
				_logger.LogUserErrorMessage("Connect failed. {0}", errorMsg);
				return false;
			}
			catch (Exception ex)
			{
				_logger.LogException(ex);
				_logger.LogUserErrorMessage("Connect error. {0}", ex.Message);
				return false;
			}
		}

		/**
		 * Returns the connection parameters that the user will be prompted for when specifying a connection 
		 */
		public UserConfigurableParameter[] ConnectionParameters
		{
			get { return _params; }
		}
		/**
		 * Tests whether a connection is currently available
		 */
		public bool IsConnected()
		{
			return _session != null && _session.IsConnected();
		}
		/**
		 * Disconnects from the Sage 300 API
		 */

		public void Disconnect(bool full_disconnect)
		{
			// A failure while disposing is logged and swallowed. Connect relies on this so it can
			// go on to open a new session. _session is cleared only after Dispose returns without
			// throwing. The full_disconnect flag is not used.
			try
			{
				if (_session != null)
				{
					_session.Dispose();
					_session = null;
				}
			}
			catch (Exception ex)
			{
				_logger.LogException(ex);
			}
		}

		/**
		 * Edits the supplied parameter for the plugin component
		 * @returns Indicates the result
		 *   0 - Not implemented for that parameter
		 *   1 - Success
		 *  -1 - Failed
		 */
		public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] connection_parameters, ref string value_out)
		{
			try
			{
				// Only the Company ID parameter has a custom editor; any other ID falls through
				// and returns 0 (not implemented).
				if (parameter_id == COMPANY_ID)
				{
					// The organisation list is fetched with only the remote-host credentials.
					// Company, user and password are left unset on this connection.
					ConnectionInfo connection = new ConnectionInfo();
					connection.RemoteHostname = PluginHelper.GetParameterValue(connection_parameters, REMOTE_HOSTNAME);
					connection.RemoteUsername = PluginHelper.GetParameterValue(connection_parameters, REMOTE_USERNAME);
					connection.RemoteDomain = PluginHelper.GetParameterValue(connection_parameters, REMOTE_DOMAIN);
					connection.RemotePassword = PluginHelper.GetParameterValue(connection_parameters, REMOTE_PASSWORD);

					// Create new session
					using (SessionManager session = new SessionManager(_logger))
					{
						string errorMsg = "";
						if (session.Connect(connection, out errorMsg))
						{
							List<Organisation> organisations = session.GetOrganisations();

							_logger.LogInfoNormal("Browsing organisations");
							using (ChooseFromList_Form selForm = new ChooseFromList_Form(_settings, _logger))
							{
								selForm.Title = "Select Company";
								selForm.AllowMultipleSelections = false;
								selForm.Items = organisations.Select(organisation => organisation.Name).ToArray<string>();

								if (selForm.ShowDialog() == DialogResult.OK)
								{
									_logger.LogInfoNormal("User selected item '{0}'", selForm.SelectedItems[0]);

									// SelectedIndex refers to the same positions as organisations,
									// because Items is built from that list in the same order.
									// Reordering or filtering Items would return the wrong ID.
									value_out = organisations[selForm.SelectedIndex].ID;
									return 1;
								}
							}
						}
						else
						{
							_logger.LogUserErrorMessage(errorMsg);
							return -1;
						}
					}
				}
				// When the dialog is cancelled, control falls out of the using blocks and returns
				// 0 rather than -1, with value_out unchanged.
				return 0;
			}
			catch (Exception ex)
			{
				_logger.LogException(ex);
				_logger.LogUserErrorMessage(ex.Message);
				return -1;
			}
		}
		/**
		 * If import is supported will return an interface to the import class
		 * else will return null
		 */
		public IImport ImportHandler
		{
			get { return null; }
		}
		/**
		 * Initialises the plugin component.  Any class level objects are instantiated here
		 * 
		 * @param system_settings Class containing the common system settings
		 * @param plugin_log Logging interface that should be used for logging plugin specific debugging messages
		 *
		 */
		public bool Initialise(ref ISystemSettings system_settings, ref ILogging plugin_log)
		{
			// The logger must exist before anything else, since every other method logs through
			// _logger; calling them before Initialise would fail on a null logger. The handlers
			// receive this connection so they can reach Logger, Settings and Session.
			_logger = new PluginLogger(plugin_log);
			_settings = new PluginSettings(system_settings, _logger);
			_kfiHandler = new KfiBrowse(this);
			_uploadHandler = new Upload(this);
			return true;
		}
		/**
		 * If KFI browsing is supported will return an interface to the KFI class
		 * else will return null
		 */
		public IKFI KFIHandler
		{
			get { return _kfiHandler; }
		}
		/**
		 * If output is supported will return an interface to the output class
		 * else will return null
		 */
		public IOutput OutputHandler
		{
			get { return null; }
		}

		/// <summary>
		/// Returns metadata from recent document
		/// </summary>
		internal string LastDocumentNumber
		{
			get { return _lastDocumentNumber; }
			set { _lastDocumentNumber = value; }
		}

		/// <summary>
		/// The DocumentIdGroup property always returns the label "Document Number". Every other
		/// property ID returns the last document number, which may be null if nothing has been
		/// uploaded, and the result is always 1.
		/// </summary>
		public int RecentDocumentProperty(int property_id, ref string value_out)
		{
			if (property_id == (int)DocumentProperty.DocumentIdGroup)
			{
				value_out = "Document Number";
				return 1;
			}

			value_out = _lastDocumentNumber;
			return 1;
		}

		/**
		 * If document upload supported will return an interface to the upload class
		 * else will return null
		 */
		public IUpload UploadHandler
		{
			get { return _uploadHandler; }
		}

		internal PluginLogger Logger
		{
			get { return _logger; }
		}

		internal PluginSettings Settings
		{
			get { return _settings; }
		}

		internal SessionManager Session
		{
			get { return _session; }
		}
	}
}
