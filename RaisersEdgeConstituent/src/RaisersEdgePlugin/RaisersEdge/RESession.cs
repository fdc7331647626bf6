using System;
using DRAVOLIN;
using PriraTor.PluginUtils.Common;
using System.Collections.Specialized;

namespace RaisersEdgePlugin.RaisersEdge {
	/// <summary>
	/// Represents a Raiser's Edge session
	/// </summary>
	public sealed partial class RESession : IDisposable {

		#region Constants
		/// <summary>
		/// COM booleans use -1 for true and 0 for false, as IsBatchDeleted expects.
		/// </summary>
		private const int VARIANT_TRUE = -1;
		private const int VARIANT_FALSE = 0;
		#endregion

		#region Fields
		private bool _isDisposed;
		private REAPI _session = null;
		private REServices _reServices = null;
		private CAttributeTypeServer _attributeTypeServer = null;
		private CCodeTablesServer _codeTablesServer = null;
		private bool _isConnected = false;
		#endregion

		#region Session Settings Properties
		private int _databaseId;
		private string _serialNumber;
		private string _username;
		/// <summary>
		/// The credentials are kept in memory only after a successful connect and are cleared by
		/// Disconnect.
		/// </summary>
		private string _password;
		/// <summary>
		/// The database serial number
		/// </summary>
		internal string SerialNumber {
			get { return _serialNumber; }
		}
		/// <summary>
		/// The database ID
		/// </summary>
		internal int DatabaseID {
			get { return _databaseId; }
		}
		/// <summary>
		/// The username
		/// </summary>
		internal string UserName {
			get { return _username; }
		}
		/// <summary>
		/// The password
		/// </summary>
		internal string Password {
			get { return _password; }
		}
		#endregion

		#region Other Properties

		/// <summary>
		/// The session context
		/// </summary>
		internal IBBSessionContext SessionContext {
			get { return _session.SessionContext; }
		}
		/// <summary>
		/// The REServices instance.
		/// </summary>
		internal REServices REServices {
			get { return _reServices; }
		}
		/// <summary>
		/// The attribute type server.
		/// </summary>
		internal CAttributeTypeServer AttributeTypeServer {
			get { return _attributeTypeServer; }
		}
		/// <summary>
		/// The code tables server
		/// </summary>
		internal CCodeTablesServer CodeTablesServer {
			get { return _codeTablesServer; }
		}

		#endregion

		#region API Methods
		/// <summary>
		/// Connect to Raisers Edge Database
		/// </summary>
		/// <param name="serial_number">Database serial number</param>
		/// <param name="username">User name</param>
		/// <param name="password">Password</param>
		/// <param name="database_number">Which database number</param>
		/// <param name="error_message">The returned error message</param>
		public bool Connect(string serial_number, string username, string password, int database_number, ref string error_message) {
			error_message = "";
			try {
				// Close any open sessions
				Disconnect();
				// Initialise REAPI
				if(!string.IsNullOrEmpty(username)) {
					RaisersEdgePlugin.Plugin.Connection.Logger.LogInfoNormal("Initialising REAPI (Credentials)");
					_session = new REAPI();
					_isConnected = _session.Init(serial_number, username, password, database_number, "PriraTor", AppMode.amStandalone);
				} else {
					RaisersEdgePlugin.Plugin.Connection.Logger.LogInfoNormal("Initialising REAPI (Prompt)");
					_session = new REAPI();
					_isConnected = _session.Init(serial_number, "", "", database_number, "PriraTor", AppMode.amStandalone);
				}
				// The saved settings and service objects are set up only after Init reports
				// success.
				if(_isConnected) {
					// Save
					_serialNumber = serial_number;
					_databaseId = database_number;
					_username = username;
					_password = password;
					// Init REServices
					RaisersEdgePlugin.Plugin.Connection.Logger.LogInfoNormal("Initialising REServices");
					_reServices = new REServices();
					_reServices.Init(_session.SessionContext);
					// Init CAttributeTypeServer
					RaisersEdgePlugin.Plugin.Connection.Logger.LogInfoNormal("Initialising CAttributeTypeServer");
					// These servers come from the session's own REServices, so CloseAPI has to
					// release them before that REServices.
					_attributeTypeServer = _reServices.CreateServiceObject(bbServiceObjects.bbsoAttributeTypeServer);
					_attributeTypeServer.Init(_session.SessionContext);
					// Init CCodeTablesServer
					RaisersEdgePlugin.Plugin.Connection.Logger.LogInfoNormal("Initialising CCodeTablesServer");
					_codeTablesServer = _reServices.CreateServiceObject(bbServiceObjects.bbsoCodeTablesServer);
					_codeTablesServer.Init(_session.SessionContext);
				} else {
					error_message = _session.LastErrorMessage;
				}
			} catch(Exception exception) {
				RaisersEdgePlugin.Plugin.Connection.Logger.LogException(exception);
				error_message = exception.Message;
				_isConnected = false;
			} finally {
				// A failed Init or an exception part way through releases whatever was opened, so
				// a failed connect leaves no live session.
				if(!_isConnected) {
					CloseAPI();
					_isConnected = false;
				}
			}
			return _isConnected;
		}

		/// <summary>
		/// Disconnect from database
		/// </summary>
		public void Disconnect() {
			_serialNumber = "";
			// -1 marks that no database is selected.
			_databaseId = -1;
			_username = "";
			_password = "";
			if (_session != null) {
				RaisersEdgePlugin.Plugin.Connection.Logger.LogInfoNormal("Disconnecting session");
				CloseAPI();
				_isConnected = false;
			}
		}

		/// <summary>
		/// Returns flag indicating the object is connected to the database
		/// </summary>
		public bool IsConnected {
			get { return _isConnected; }
		}
		#endregion

		#region API Methods - Gift Batch
		/// <summary>
		/// Opens or creates the named batch, adds one gift record and saves it; returns false with
		/// error_message set on any failure.
		/// </summary>
		public bool AddGiftBatch(string batch_number, string template_batch_number, bool included_for_deposit, 
				Constituent constituent, Financial financial,
				NameValueCollection fields, GiftSplits gift_splits, 
				ref string error_message) {
			bool ok = true;
			CBatchAPI gift_batch = null;
			error_message = null;
			try {
				// Check for existing gift batch with matching fields
				if(!BatchExists(batch_number)) {
					ok = CreateGiftBatch(batch_number, template_batch_number, included_for_deposit, out error_message);
					if(!ok) {
						return false;
					}
				}
				// Use CBatchAPI to open the gift batch
				RaisersEdgePlugin.Plugin.Connection.Logger.LogInfoNormal("Initialising gift batch api");
				gift_batch = new CBatchAPI();
				gift_batch.Init(_session.SessionContext);
				RaisersEdgePlugin.Plugin.Connection.Logger.LogInfoNormal("Loading gift batch: {0}", batch_number);
				gift_batch.LoadByNumber(batch_number);
				// Check existing batch is not deleted
				if (IsBatchDeleted(gift_batch)) {
					// Records added to a batch that has been flagged deleted would not be usable,
					// so the call stops here.
					throw new Exception(string.Format("Unable to add records to deleted gift batch"));
				}
				// Get existing batch records
				RaisersEdgePlugin.Plugin.Connection.Logger.LogInfoNormal("Getting existing gift batch records");
				CTempRecords temp_record = gift_batch.TempRecords as CTempRecords;
				// Add new gift record
				ok = AddGiftBatchRecord(gift_batch, temp_record, constituent, financial, fields, gift_splits, out error_message);
				// Save changes
				if(ok) {
					RaisersEdgePlugin.Plugin.Connection.Logger.LogInfoNormal("Saving gift batch records");
					temp_record.Save();
					ok = true;
				}
			} catch (Exception exception) {
				RaisersEdgePlugin.Plugin.Connection.Logger.LogException(exception);
				error_message = exception.Message;
				ok = false;
			} finally {
				// The batch handle is always closed down, even after an exception.
				if(gift_batch != null) {
					RaisersEdgePlugin.Plugin.Connection.Logger.LogInfoNormal("Closing new batch");
					gift_batch.CloseDown();
					gift_batch = null;
				}
			}
			return ok;
		}
		#endregion
		#region Private Methods - Gift Splits
		/// <summary>
		/// Helped method to set an individual split field
		/// </summary>
		/// <param name="split_data">CGiftSplit instance</param>
		/// <param name="field_id">Field instance</param>
		/// <param name="field_name">Field name</param>
		/// <param name="field_value">Field value</param>
		private static void SetSplitGiftField(CGiftSplit split_data, EGiftSplitFields field_id, string field_name, object field_value) {
			RaisersEdgePlugin.Plugin.Connection.Logger.LogInfoNormal("Setting split field: {0}={1}", field_name, field_value);
			split_data[field_id] = field_value;
		}
		#endregion

		#region Private Methods - Gift Batch
		/// <summary>
		/// Return an open CBatchAPI for the particular batch number.
		/// </summary>
		/// <param name="batch_number">The batch number</param>
		private CBatchAPI GetBatchByNumber(string batch_number) {
			CBatchAPI tmp_batch = null;
			try {
				tmp_batch = new CBatchAPI();
				tmp_batch.Init(_session.SessionContext);
				RaisersEdgePlugin.Plugin.Connection.Logger.LogInfoDetail("Looking up batch number: {0}", batch_number);
				// A missing batch number shows up as an exception from this load, which the catch
				// turns into null.
				tmp_batch.LoadByNumber(batch_number);
			} catch {
				// Close off tmp_batch instance
				if(tmp_batch != null) {
					tmp_batch.CloseDown();
					tmp_batch = null;
				}
			}
			return tmp_batch;
		}
		/// <summary>
		/// Checks if the batch with the specified name exists.
		/// </summary>
		/// <param name="batch_number">The batch name</param>
		private bool BatchExists(string batch_number) {
			CBatchAPI tmp_batch = null;
			bool exists = false;
			try {
				RaisersEdgePlugin.Plugin.Connection.Logger.LogInfoNormal("Looking up batch number: {0}", batch_number);
				tmp_batch = GetBatchByNumber(batch_number);
				exists = tmp_batch != null;
			} catch {
				exists = false;
			} finally {
				// Close off tmp_batch instance
				if (tmp_batch != null) {
					tmp_batch.CloseDown();
					tmp_batch = null;
				}
			}
			return exists;
		}
		/// <summary>
		/// Check if the batch is deleted.
		/// </summary>
		private static bool IsBatchDeleted(CBatchAPI batch_api) {
			string result = batch_api[EBatchAPIFields.BATCHAPI_fld_DELETED];
			RaisersEdgePlugin.Plugin.Connection.Logger.LogInfoDetail("Batch Deleted = {0}", result);
			// The field is read as an integer string, so "-1" means deleted; a value that is not a
			// number throws out of this method.
			return int.Parse(result) == VARIANT_TRUE;
		}
		/// <summary>
		/// Create a new Gift Batch
		/// </summary>
		/// <param name="batch_number">The new batch number</param>
		/// <param name="template_batch_number">Number of the existing batch to be used as a template.</param>
		/// <param name="included_for_deposit">Included for deposit flag</param>
		/// <param name="error_message">The returned error message</param>
		/// <returns>True if completed successfully</returns>
		private bool CreateGiftBatch(string batch_number, string template_batch_number, bool included_for_deposit, out string error_message) {
			CBatchAPI new_batch = null, tmp_batch = null;
			bool result = false;
			error_message = "";
			try {
				// Open an instance of API
				new_batch = new CBatchAPI();
				new_batch.Init(_session.SessionContext);
				// Create a new batch
				RaisersEdgePlugin.Plugin.Connection.Logger.LogInfoNormal("Creating new gift batch: {0}", batch_number);
				new_batch[EBatchAPIFields.BATCHAPI_fld_BATCH_NUMER] = batch_number;
				RaisersEdgePlugin.Plugin.Connection.Logger.LogInfoNormal("Setting batch property: IncludedForDeposit={0}", included_for_deposit);
				new_batch[EBatchAPIFields.BATCHAPI_fld_INCLUDED_FOR_DEPOSTIT] = PriraTor.PluginUtils.Common.VariantBool.ToVariantBool(included_for_deposit);
				// Tie in the new batch to an exist Gift Batch - this will now self populate
				if (BatchExists(template_batch_number)) {
					RaisersEdgePlugin.Plugin.Connection.Logger.LogInfoNormal("Loading template batch: {0}", template_batch_number);
					tmp_batch = GetBatchByNumber(template_batch_number);
					try {
						RaisersEdgePlugin.Plugin.Connection.Logger.LogInfoNormal("Copying template batch field definitions to new batch");
						CBatchFields old_fields = (tmp_batch.BatchFields as CBatchFields);
						CBatchFields new_fields = (new_batch.BatchFields as CBatchFields);
						// Only field numbers are copied, each tagged as a gift field, so the new
						// batch gets the same column layout but none of the template's records.
						foreach (CBatchField field in old_fields) {
							object field_number = field[EBatchFieldFields.BatchField_fld_FieldNumber];
							string field_name = field[EBatchFieldFields.BatchField_fld_FieldName];
							RaisersEdgePlugin.Plugin.Connection.Logger.LogInfoDetail("Adding gift batch field: Name={0}; ID={1}", field_name, field_number);
							CBatchField new_field = (CBatchField)new_fields.Add();
							new_field[EBatchFieldFields.BatchField_fld_MetaObjectId] = bbMetaObjects.bbmoGIFT;
							new_field[EBatchFieldFields.BatchField_fld_FieldNumber] = field_number;
						}
						// Save New Batch
						RaisersEdgePlugin.Plugin.Connection.Logger.LogInfoNormal("Saving new gift batch");
						new_batch.Save();
						result = true;
					} finally {
						// Cleanup tmp_batch
						RaisersEdgePlugin.Plugin.Connection.Logger.LogInfoNormal("Closing template batch");
						tmp_batch.CloseDown();
						tmp_batch = null;
					}
				} else {
					RaisersEdgePlugin.Plugin.Connection.Logger.LogWarnSevere("Template batch does not exist: {0}", template_batch_number);
					error_message = string.Format("Template batch does not exist: {0}", template_batch_number);
					result = false;
				}
			} catch (Exception exception) {
				RaisersEdgePlugin.Plugin.Connection.Logger.LogException(exception);
				error_message = exception.Message;
				result = false;
			} finally {
				if(new_batch != null) {
					RaisersEdgePlugin.Plugin.Connection.Logger.LogInfoNormal("Closing new batch");
					new_batch.CloseDown();
					new_batch = null;
				}
			}
			return result;
		}
		/// <summary>
		/// Gets a set of field names for a specific batch
		/// </summary>
		public bool GetBatchFieldNames(string batch_number, out string[] field_names, out string[] field_numbers, out string error_message) {
			bool result = true;
			CBatchAPI batch_api = null;
			field_names = null;
			field_numbers = null;
			error_message = "";
			try {
				RaisersEdgePlugin.Plugin.Connection.Logger.LogInfoNormal("Loading batch: {0}", batch_number);
				batch_api = GetBatchByNumber(batch_number);
				if(batch_api == null) {
					RaisersEdgePlugin.Plugin.Connection.Logger.LogWarnSevere("Batch does not exist: {0}", batch_number);
					error_message = string.Format("Batch does not exist: {0}", batch_number);
					result = false;
				}
				if(result) {
					CBatchFields batch_fields = (batch_api.BatchFields as CBatchFields);
					foreach(CBatchField batch_field in batch_fields) {
						// Each Append call grows the array by one.
						ArrayCode.Append<string>(ref field_names, (string)batch_field[EBatchFieldFields.BatchField_fld_FieldName]);
						ArrayCode.Append<string>(ref field_numbers, (string)batch_field[EBatchFieldFields.BatchField_fld_FieldNumber]);
					}
				}
			} catch (Exception exception) {
				RaisersEdgePlugin.Plugin.Connection.Logger.LogException(exception);
				error_message = exception.Message;
				result = false;
			} finally {
				if(batch_api != null) {
					batch_api.CloseDown();
					batch_api = null;
				}
			}
			return result;
		}
		#endregion
		#region Methods
		/// <summary>
		/// Return Constituent from id
		/// </summary>
		/// <param name="constituent_id">Constituent id</param>
		public Constituent GetConstituentById(string constituent_id) {
			Constituent constituent = null;
			try {
				// The caller owns and must dispose the returned constituent; on failure it is
				// disposed here and the error is wrapped with the ID.
				constituent = new Constituent(this);
				RaisersEdgePlugin.Plugin.Connection.Logger.LogInfoNormal("Getting constituent by id: {0}", constituent_id);
				constituent.LoadByConstituentId(constituent_id);
				return constituent;
			} catch (Exception exception) {
				if(constituent != null) {
					constituent.Dispose();
					constituent = null;
				}
				throw new Exception(string.Format("Constituent ID not found: {0}", constituent_id), exception);
			}
		}
		/// <summary>
		/// Current user ID
		/// </summary>
		public int CurrentUserID {
			get { return _session.SessionContext.CurrentUserID; }
		}
		#endregion
		#region Private Methods

		/// <summary>
		/// Close the connection to the API
		/// </summary>
		private void CloseAPI() {
			// The attribute type server is closed down and dropped, like the other service
			// objects.
			if (_attributeTypeServer != null) {
				RaisersEdgePlugin.Plugin.Connection.Logger.LogInfoNormal("Closing CAttributeTypeServer");
				_attributeTypeServer.CloseDown();
				_attributeTypeServer = null;
			}
			if (_codeTablesServer != null) {
				RaisersEdgePlugin.Plugin.Connection.Logger.LogInfoNormal("Closing CCodeTablesServer");
				_codeTablesServer.CloseDown();
				_codeTablesServer = null;
			}
			// The order matters: service objects come before the REServices that created them, and
			// the REAPI session is closed last.
			if (_reServices != null) {
				RaisersEdgePlugin.Plugin.Connection.Logger.LogInfoNormal("Closing REServices");
				_reServices.CloseDown();
				_reServices = null;
			}
			if (_session != null) {
				RaisersEdgePlugin.Plugin.Connection.Logger.LogInfoNormal("Closing REAPI session");
				(_session as IBBDisposable).CloseDown();
				_session = null;
			}
		}
		#endregion

		#region IDisposable Members
		/// <summary>
		/// Dispose method
		/// </summary>
		public void Dispose() {
			if (!_isDisposed) {
				// dispose of managed resources:
				CloseAPI();
				_isDisposed = true;
				_isConnected = false;
			}
		}
		#endregion
	}
}
