/*
 * Holds the settings for one MYOB AccountRight connection, keeps one cached AccountRight session
 * and hands out the KFI and upload handlers. The constructor defines six user parameters. Until
 * Initialise runs, KFIHandler and UploadHandler return null. Connect reads the parameter values
 * and reuses the cached session when the server, company file, username and password match and it
 * is still connected. Otherwise it restores the saved OAuth tokens, connects, stores the tokens
 * again and selects the company file. EditCustomParameter fills in the company file parameter as
 * "Name||Id", which Connect later splits.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MyobAccountRightPlugin.Forms;
using MyobAccountRightPlugin.Myob;
using PriraTor.Interfaces;
using PriraTor.Plugins.Common;

namespace MyobAccountRightPlugin.Plugin
{
	/// <summary>
	/// Implements the IConnection for the AccountRight plugin component
	/// </summary>
	public class Connection : PriraTor.Interfaces.IConnection
	{
		#region Private Constants

		/// <summary>
		/// These IDs both name the parameters built in the constructor and serve as the keys
		/// PluginHelper.GetParameterValue looks up, so the two sides stay in step.
		/// </summary>
		private const string SERVICE_URL_PARAM_ID = "ServiceURL";
		private const string USERNAME_PARAM_ID = "Username";
		private const string PASSWORD_PARAM_ID = "Password";
		private const string COMPANY_FILE_PARAM_ID = "CompanyFile";
		private const string DEVELOPER_KEY_PARAM_ID = "DeveloperKey";
		private const string DEVELOPER_SECRET_PARAM_ID = "DeveloperSecret";
		#endregion

		#region Private fields
		/// <summary>
		/// Grows one element per ArrayCode.Append call in the constructor, so the display order is
		/// the order of the appends below.
		/// </summary>
		private UserConfigurableParameter[] _parameters;

		private KfiBrowse _kfiHandler;
		private Upload _uploadHandler;
		/// <summary>
		/// The cached session: null until the first Connect and set back to null by a full
		/// Disconnect.
		/// </summary>
		private AccountRight _accountRight;
		/// <summary>
		/// Backing value for UploadPurchaseNumber, which RecentDocumentProperty reports.
		/// </summary>
		private string _uploadPurchaseNumber;
		#endregion
		
		#region Constructor
		public Connection()
		{
			Helper helper = new Helper();

			// Configure parameters...
			ArrayCode.Append<UserConfigurableParameter>(ref _parameters, helper.CreateParameter(SERVICE_URL_PARAM_ID, "Service URL", ParameterType.String, 
				"https://api.myob.com/accountright", 
				"Enter the MYOB AccountRight service URL, use https://api.myob.com/accountright to connect to the cloud",
				false));
			
			ArrayCode.Append<UserConfigurableParameter>(ref _parameters, helper.CreateParameter(USERNAME_PARAM_ID, USERNAME_PARAM_ID, ParameterType.String, "", 
				"Enter the username to use for this connection", false));

			ArrayCode.Append<UserConfigurableParameter>(ref _parameters, helper.CreateParameter(PASSWORD_PARAM_ID, PASSWORD_PARAM_ID, ParameterType.StringPassword, "", 
				"Enter the password to use for this connection", false));

			// A CustomDropdown value is produced by EditCustomParameter, which stores it as
			// "Name||Id" rather than the plain name.
			ArrayCode.Append<UserConfigurableParameter>(ref _parameters, helper.CreateParameter(COMPANY_FILE_PARAM_ID, "Company File", ParameterType.CustomDropdown, "",
				"Enter or select the name of the MYOB Company File to be for this connection", false));

			ArrayCode.Append<UserConfigurableParameter>(ref _parameters, helper.CreateParameter(DEVELOPER_KEY_PARAM_ID, "Developer Key", ParameterType.String, "",
				"Enter the developer key for accessing the MYOB API", false));

			ArrayCode.Append<UserConfigurableParameter>(ref _parameters, helper.CreateParameter(DEVELOPER_SECRET_PARAM_ID, "Developer Secret", ParameterType.StringPassword, "",
				"Enter the developer secret for accessing the MYOB API", false));
		}
		#endregion

		#region IConnection Members

		/// <summary>
		/// Returns true only when both the service connection and the company file selection
		/// succeed. Any failure is logged as a user error and reported as false rather than thrown.
		/// </summary>
		public bool Connect(ref UserConfigurableParameter[] connection_parameters)
		{
			bool ok = false;
			try
			{
				// Retrieve the provided configurations...
				string service_url = PluginHelper.GetParameterValue(connection_parameters, SERVICE_URL_PARAM_ID);
				string username = PluginHelper.GetParameterValue(connection_parameters, USERNAME_PARAM_ID);
				string password = PluginHelper.GetParameterValue(connection_parameters, PASSWORD_PARAM_ID);
				string company_file = PluginHelper.GetParameterValue(connection_parameters, COMPANY_FILE_PARAM_ID);
				string developer_key = PluginHelper.GetParameterValue(connection_parameters, DEVELOPER_KEY_PARAM_ID);
				string developer_secret = PluginHelper.GetParameterValue(connection_parameters, DEVELOPER_SECRET_PARAM_ID);

				// The first call creates the session. Later calls fall through to a fresh connect
				// unless every field matches and the session reports it is connected.
				if (_accountRight == null)
				{
					PluginLogger.LogInfoNormal("Initialising AccountRight class");
					// Initialise a connection to the AccountRight instance
					_accountRight = new AccountRight();
				}
				else if ((CommonFunctions.UrlsAreEqual(service_url, _accountRight.ServiceUrl, UriComponents.SchemeAndServer)) &&
						(string.Equals(company_file, _accountRight.CompanyFile, StringComparison.CurrentCultureIgnoreCase)) &&
						(string.Equals(username, _accountRight.Username, StringComparison.CurrentCultureIgnoreCase)) &&
						(password == _accountRight.Password) &&
						_accountRight.IsConnected())
				{
					// Reuse the connection
					PluginLogger.LogInfoNormal("Reusing existing session: CompanyFile={0}, Username={1}", company_file, username);
					// Returning here skips the token restore and save below, so a reused session
					// leaves the stored tokens untouched.
					return true;
				}

				string error_message = "";
				string saved_data = "";

				// Restore the saved access and refresh tokens before connecting...
				PluginLogger.LogInfoDetail("Deserializing OAuth Tokens");
				// Tokens live under one fixed key in the plugin-global store, so all connections
				// share the same saved token data whatever their user or company file.
				saved_data = PluginSettings.GetStringSetting(SettingStores.PluginGlobal, "OAuthTokenData", "");
				_accountRight.DeserializeTokens(saved_data);

				PluginLogger.LogInfoNormal("Connecting to AccountRight Service: {0}", service_url);
				ok = _accountRight.Connect(service_url, username, password, developer_key, developer_secret, out error_message);

				PluginLogger.LogInfoDetail("Serializing OAuth Tokens");
				// Saved even when Connect failed, so whatever tokens the AccountRight object then
				// holds replace the stored value.
				saved_data = _accountRight.SerializeTokens();
				PluginSettings.SetStringSetting(SettingStores.PluginGlobal, "OAuthTokenData", saved_data);

				// Finally, set the company file on the AccountRight class...
				if (ok)
				{
					// Extract the Company File Id, if it exists
					string[] file_details = company_file.Split(new string[] {"||"}, 2, StringSplitOptions.None);
					// The split keeps at most two parts: "Books||Id" yields the name and the Id
					// text, while a plain "Books" yields one part and leaves the id as Guid.Empty.
					// A malformed Id makes Guid.Parse throw, which the catch below turns into
					// false.
					Guid id = Guid.Empty;
					if (file_details.Length == 2)
					{
						PluginLogger.LogInfoNormal("Parsing company file id: {0}", file_details[1]);
						id = Guid.Parse(file_details[1]);
					}
					PluginLogger.LogInfoNormal("Setting current company file: {0}", company_file);
					ok = _accountRight.SetCompanyFile(company_file, id, out error_message);
				}
				
				if (!ok)
				{
					PluginLogger.LogUserErrorMessage("Connect Error: " + error_message);
					ok = false;
				}
			}
			catch (Exception ex)
			{
				// Covers errors from settings access, Connect and Guid.Parse alike. All are logged
				// and end in a false result.
				PluginLogger.LogException(ex);
				PluginLogger.LogUserErrorMessage("Login Ex: " + ex.Message);
				ok = false;
			}
			return ok;
		}

		public AccountRight AccountRight
		{
			get { return _accountRight; }
		}

		public UserConfigurableParameter[] ConnectionParameters
		{
			get
			{
				return _parameters;
			}
		}

		/// <summary>
		/// A partial disconnect keeps the cached session, so a later Connect with the same details
		/// can reuse it.
		/// </summary>
		public void Disconnect(bool full_disconnect)
		{
			if (full_disconnect && (_accountRight != null))
			{
				_accountRight.Disconnect();
				_accountRight = null;
			}
		}

		/// <summary>
		/// Callback to retrieve default value(s) for custom editor parameter(s).
		/// See IConnection API documentation for more details.
		/// </summary>
		public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] connection_parameters, ref string value_out)
		{
			// The result is 1 when the user picks a file, -1 on a connect error or exception, and
			// 0 when the dialog is cancelled or the parameter is not the company file.
			int retval = 0;
			try
			{
				// Retrieve the provided configurations...
				string service_url = PluginHelper.GetParameterValue(connection_parameters, SERVICE_URL_PARAM_ID);
				string username = PluginHelper.GetParameterValue(connection_parameters, USERNAME_PARAM_ID);
				string password = PluginHelper.GetParameterValue(connection_parameters, PASSWORD_PARAM_ID);
				string company_file = PluginHelper.GetParameterValue(connection_parameters, COMPANY_FILE_PARAM_ID);
				string developer_key = PluginHelper.GetParameterValue(connection_parameters, DEVELOPER_KEY_PARAM_ID);
				string developer_secret = PluginHelper.GetParameterValue(connection_parameters, DEVELOPER_SECRET_PARAM_ID);

				if (parameter_id == COMPANY_FILE_PARAM_ID)
				{
					// Uses a throwaway instance without restoring or saving tokens, so the cached
					// session and the stored token data stay as they are.
					AccountRight am = new AccountRight();
					string error_message = "";
					PluginLogger.LogInfoNormal("Connecting to AccountRight service: {0}", service_url);
					bool ok = am.Connect(service_url, username, password, developer_key, developer_secret, out error_message);

					if (ok)
					{
						PluginLogger.LogInfoNormal("Getting company file list");
						var files = am.GetCompanyFiles();
						// Display entries follow the order of files, so the index from the dialog
						// can be used straight against files.
						string[] display_list = files.Select(c => string.Format("{0} [Path=\"{1}\"]", c.Name, c.LibraryPath)).ToArray();
						// Case-insensitive match on the name gives -1 when nothing matches. It is
						// passed by ref so the dialog can preselect it and return the chosen row.
						int index = Array.FindIndex(files, c => string.Compare(c.Name, company_file, true) == 0);

						using (var pick_from_list = new ChooseFromList_Form(this))
						{
							if (pick_from_list.ShowDialog("Select Company File", display_list, "Company Files", ref index, IntPtr.Zero) == DialogResult.OK)
							{
								var details = files[index];
								// Produces the "Name||Id" form that Connect splits on "||" to
								// recover the file Guid.
								value_out = string.Format("{0}||{1}", details.Name, details.Id);
								retval = 1;
							}
						}
					}
					else
					{
						PluginLogger.LogUserErrorMessage("Connect Error: " + error_message);
						retval = -1;
					}
				}
			}
			catch (Exception ex)
			{
				PluginLogger.LogException(ex);
				PluginLogger.LogUserErrorMessage(ex.Message);
				retval = -1;
			}
			return retval;
		}

		/// <summary>
		/// This plugin provides no import or output handler, so both properties return null.
		/// </summary>
		public PriraTor.Interfaces.IImport ImportHandler
		{
			get { return null; }
		}

		public bool Initialise(ref PriraTor.Interfaces.ISystemSettings system_settings, ref PriraTor.Interfaces.ILogging plugin_log)
		{
			PluginSettings.Instance = system_settings;
			PluginLogger.DebugLog = plugin_log;
			_kfiHandler = new KfiBrowse(this);
			_uploadHandler = new Upload(this);
			return true;
		}

		public PriraTor.Interfaces.IKFI KFIHandler
		{
			get { return _kfiHandler; }
		}

		public PriraTor.Interfaces.IOutput OutputHandler
		{
			get { return null; }
		}


		/// <summary>
		/// The ID, page count, type and status properties all return UploadPurchaseNumber. The name
		/// property returns the literal "DocumentID". Any other id gives 0 with an empty string.
		/// </summary>
		public int RecentDocumentProperty(int property_id, ref string value_out)
		{
			int retval = 0;
			value_out = "";
			switch (property_id)
			{
				case (int)Properties.RECENT_DOCUMENT_ID:
					value_out = UploadPurchaseNumber;
					retval = 1;
					break;
				case (int)Properties.RECENT_DOCUMENT_PAGECOUNT:
					value_out = UploadPurchaseNumber;
					retval = 1;
					break;
				case (int)Properties.RECENT_DOCUMENT_NAME:
					value_out = "DocumentID";
					retval = 1;
					break;
				case (int)Properties.RECENT_DOCUMENT_TYPE:
					value_out = UploadPurchaseNumber;
					retval = 1;
				    break;
                case (int)Properties.RECENT_DOCUMENT_STATUS:
                    value_out = UploadPurchaseNumber;
                    retval = 1;
                    break;
            }

			return retval;
		}

		public PriraTor.Interfaces.IUpload UploadHandler
		{
			get { return _uploadHandler; }
		}
		#endregion

		#region Internal properties
		/// <summary>
		/// Null until assigned, in which case RecentDocumentProperty passes null through as its
		/// value.
		/// </summary>
		internal string UploadPurchaseNumber
		{
			get { return _uploadPurchaseNumber; }
			set { _uploadPurchaseNumber = value; }
		}
		#endregion
	}
}
