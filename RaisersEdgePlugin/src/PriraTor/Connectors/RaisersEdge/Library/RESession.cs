/*
 * Manages one connection to the donor database API and the batch, gift and constituent work that
 * runs over it. Connect opens the REAPI session, then uses its session context to set up the
 * REServices object and, through it, the attribute type and code table servers. CloseAPI and
 * Dispose close these objects in the reverse of that order and null each field. Batch work goes
 * through CBatchAPI objects opened on the session context, and every method that opens one, or
 * gets one from GetBatchByNumber, closes it in a finally block. Connect, AddGiftBatch and
 * GetBatchFieldNames log failures and report them as false plus an error message, while the
 * constituent lookups throw.
 */
using System;
using VariantBool = PriraTor.PluginUtils.Common.VariantBool;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DRAVOLIN;
using PriraTor.Connectors.RaisersEdge.Library.Types;
using PriraTor.Connectors.RaisersEdge.Library.Utilities;
using PriraTor.Connectors.RaisersEdge.Library.Wrappers;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.RaisersEdge.Library
{
    /// <summary>
    /// Wraps a session with the donor database API and its service objects.
    /// </summary>
    internal partial class RESession : IDisposable
    {
        private const string API_SERIAL_NUMBER = "XXXX-XXXX-XXXX-XXXX-XXXX";
        /// <summary>
        /// Passed to REAPI.Init as the vendor name on both connection paths.
        /// </summary>
        private const string VENDOR_NAME = "PriraTor";
        /// <summary>
        /// COM VARIANT_BOOL convention: true is -1 and false is 0. IsBatchDeleted compares the
        /// batch's deleted flag against this value.
        /// </summary>
        private const int VARIANT_TRUE = -1;
        private const int VARIANT_FALSE = 0;

        /// <summary>
        /// Set once by Dispose(bool) so the teardown runs at most once.
        /// </summary>
        private bool _isDisposed;
        /// <summary>
        /// Root API object; every CBatchAPI and service object is initialised from its
        /// SessionContext. It is null before Connect and after CloseAPI or Dispose.
        /// </summary>
        private REAPI _session;
        private REServices _reServices;
        private CAttributeTypeServer _attributeTypeServer;
        private CCodeTablesServer _codeTablesServer;
        /// <summary>
        /// Holds the result of REAPI.Init from the last Connect and is reset to false on any
        /// failure or Disconnect. IsConnected also checks the live session.
        /// </summary>
        private bool _isConnected;
        /// <summary>
        /// Holds the database number of the last successful Connect, and -1 after Disconnect.
        /// </summary>
        private int _databaseId;
        private string _username;
        private string _password;

        internal int DatabaseID
        {
            get { return _databaseId; }
        }

        internal string UserName
        {
            get { return _username; }
        }

        internal string Password
        {
            get { return _password; }
        }

        /// <summary>
        /// Reads through to the live session, so it throws if no session is open.
        /// </summary>
        internal IBBSessionContext SessionContext
        {
            get { return _session.SessionContext; }
        }

        internal REServices REServices
        {
            get { return _reServices; }
        }

        /// <summary>
        /// Exposes the same REServices object through another of its interfaces.
        /// </summary>
        internal IBBUtilityCode UtilityCode
        {
            get { return (IBBUtilityCode)_reServices; }
        }

        internal CAttributeTypeServer AttributeTypeServer
        {
            get { return _attributeTypeServer; }
        }

        internal CCodeTablesServer CodeTablesServer
        {
            get { return _codeTablesServer; }
        }

        public int CurrentUserID
        {
            // Like SessionContext, this needs an open session. IsConnected treats 0 here as not
            // logged in.
            get { return _session.SessionContext.CurrentUserID; }
        }

        /// <summary>
        /// Opens a session, either with the given credentials or by prompting the user.
        /// </summary>
        public bool Connect(IContext context, string username, string password, int database_number, ref string error_message)
        {
            // Cleared first so a caller that gets true back sees an empty message.
            error_message = "";

            try
            {
                // Drops any earlier session and its cached credentials, so a reconnect never mixes
                // objects from two sessions.
                Disconnect(context);

                // A null or empty username takes the second branch. That branch passes empty
                // strings for both credentials and ignores the password argument.
                if (!string.IsNullOrEmpty(username))
                {
                    context.LogDebugMessage(LogLevel.Info, "Initialising REAPI (Credentials)");
                    _session = new REAPI();
                    _isConnected = _session.Init(API_SERIAL_NUMBER, username, password, database_number, VENDOR_NAME, AppMode.amStandalone);
                }
                else
                {
                    context.LogDebugMessage(LogLevel.Info, "Initialising REAPI (Prompt)");
                    _session = new REAPI();
                    _isConnected = _session.Init(API_SERIAL_NUMBER, "", "", database_number, VENDOR_NAME, AppMode.amStandalone);
                }

                // Identity fields are cached only after Init succeeds. On failure Disconnect has
                // already left them at -1 and empty.
                if (_isConnected)
                {
                    _databaseId = database_number;
                    _username = username;
                    _password = password;

                    context.LogDebugMessage(LogLevel.Info, "Initialising REServices");
                    _reServices = new REServices();
                    // Init takes the context by ref, so a local copy is passed. It is re-read from
                    // the session before each later Init so every service object gets the
                    // session's current context.
                    IBBSessionContext session_context = _session.SessionContext;
                    _reServices.Init(ref session_context);

                    context.LogDebugMessage(LogLevel.Info, "Initialising CAttributeTypeServer");
                    // The service objects are created by REServices, so they must be set up after
                    // REServices.Init has run on the same session.
                    _attributeTypeServer = _reServices.CreateServiceObject(bbServiceObjects.bbsoAttributeTypeServer);
                    session_context = _session.SessionContext;
                    _attributeTypeServer.Init(ref session_context);

                    context.LogDebugMessage(LogLevel.Info, "Initialising CCodeTablesServer");
                    _codeTablesServer = _reServices.CreateServiceObject(bbServiceObjects.bbsoCodeTablesServer);
                    session_context = _session.SessionContext;
                    _codeTablesServer.Init(ref session_context);
                }
                else
                {
                    // Init returned false without throwing, so the API's own last error becomes
                    // the caller's message.
                    error_message = _session.LastErrorMessage;
                }
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex, false);
                error_message = ex.Message;
                // Any exception from Init or a service set-up marks the whole connection as
                // failed, even if the session itself had opened.
                _isConnected = false;
            }
            finally
            {
                // Runs on both the false-result and the exception path. CloseAPI closes whatever
                // objects were created before the failure, so a failed Connect leaves nothing
                // open.
                if (!_isConnected)
                {
                    CloseAPI(context);
                    _isConnected = false;
                }
            }

            return _isConnected;
        }

        public void Disconnect(IContext context)
        {
            // Credentials are cleared even when no session is open, so UserName and Password never
            // outlive a disconnect.
            _databaseId = -1;
            _username = "";
            _password = "";

            // With no session there is nothing to close, and _isConnected is left as it is.
            if (_session != null)
            {
                context.LogDebugMessage(LogLevel.Info, "Disconnecting session");
                CloseAPI(context);
                _isConnected = false;
            }
        }

        public bool IsConnected(IContext context)
        {
            try
            {
                // Each condition guards the next: the cached flag alone is not trusted, and the
                // session must still report a logged-in user.
                if (_session != null && _isConnected && _session.SessionContext != null)
                {
                    return _session.SessionContext.CurrentUserID != 0;
                }
            }
            catch (Exception ex)
            {
                // A failure while querying the session is logged and counted as not connected
                // rather than passed on.
                context.LogException(LogLevel.Error, ex, false);
            }

            return false;
        }

        /// <summary>
        /// Adds a gift record to the given batch, creating the batch from its template when it doesn't exist yet.
        /// </summary>
        public bool AddGiftBatch(IContext context, string batch_number, string template_batch_number, bool included_for_deposit, Constituent constituent, Financial financial, NameValueCollection fields, IEnumerable<GiftSplit> gift_splits, IEnumerable<SoftCredit> soft_credits, IEnumerable<SolicitorCredit> solicitor_credits, IEnumerable<Tribute> tributes, bool check_for_outstanding_recurring_gifts, ref string error_message)
        {
            bool success = true;
            CBatchAPI batch_api = null;
            error_message = null;

            try
            {
                // BatchExists opens and closes its own CBatchAPI. The batch is then loaded again
                // below on a fresh object that stays open while the record is added.
                if (!BatchExists(context, batch_number))
                {
                    // CreateGiftBatch supplies the error message when the template is missing or
                    // creation fails, and that message is handed back unchanged.
                    success = CreateGiftBatch(context, batch_number, template_batch_number, included_for_deposit, out error_message);

                    if (!success)
                    {
                        // Returning inside the try still runs the finally block; batch_api is
                        // still null at this point, so nothing is closed.
                        return false;
                    }
                }

                context.LogDebugMessage(LogLevel.Info, "Initialising gift batch api");
                batch_api = new CBatchAPI();
                batch_api.Init(_session.SessionContext);

                context.LogDebugMessage(LogLevel.Info, "Loading gift batch: {0}", batch_number);
                batch_api.LoadByNumber(batch_number);

                if (IsBatchDeleted(context, batch_api))
                {
                    // Thrown rather than returned so the catch below logs it and turns it into the
                    // error message and a false result.
                    throw new Exception("Unable to add records to deleted gift batch");
                }

                context.LogDebugMessage(LogLevel.Info, "Getting existing gift batch records");
                // The temp records collection holds the batch's entries. AddGiftBatchRecord adds
                // the new gift through it, and it is saved only if that call succeeds.
                CTempRecords temp_records = (CTempRecords)batch_api.TempRecords;

                success = AddGiftBatchRecord(context, batch_api, temp_records, constituent, financial, fields, gift_splits, soft_credits, solicitor_credits, tributes, check_for_outstanding_recurring_gifts, out error_message);

                if (success)
                {
                    context.LogDebugMessage(LogLevel.Info, "Saving gift batch records");
                    // On failure nothing is saved, and the finally block closes the batch with its
                    // unsaved changes.
                    temp_records.Save();
                    success = true;
                }
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex, false);
                error_message = ex.Message;
                success = false;
            }
            finally
            {
                // Closes the batch object on every path, including the deleted-batch exception and
                // a failed save.
                if (batch_api != null)
                {
                    context.LogDebugMessage(LogLevel.Info, "Closing new batch");
                    batch_api.CloseDown();
                    batch_api = null;
                }
            }

            return success;
        }

        /// <summary>
        /// Looks for an active recurring gift of the constituent that matches the gift and
        /// asks the user whether the gift should be applied to it.
        /// </summary>
        private static void CheckForOutstandingRecurringGift(IContext context, CGift gift, CRecord constituent, out bool user_cancelled)
        {
            user_cancelled = false;

            context.LogDebugMessage(LogLevel.Info, "Checking for recurring gifts");

            // Walks every gift of the constituent. Each one is closed and released in the finally
            // block, including the gift that ends the loop by a return.
            foreach (CGift existing_gift in constituent.Gifts)
            {
                try
                {
                    var gift_id = Convert.ToInt32(existing_gift[EGiftFields.GIFT_fld_ID]);
                    var gift_status = Convert.ToString(existing_gift[EGiftFields.GIFT_fld_Gift_Status]);
                    var gift_type = Convert.ToString(existing_gift[EGiftFields.GIFT_fld_Type]);
                    // Convert.ToDateTime turns a null field into DateTime.MinValue, which is
                    // earlier than now. Such a gift still passes the date test if it is also
                    // active and recurring.
                    var next_transaction_date = Convert.ToDateTime(existing_gift[EGiftFields.GIFT_fld_NextTransactionDate]);

                    context.LogDebugMessage(LogLevel.Debug, string.Format("Gift: Id={0} Status={1} Type={2} NextTransactionDate={3}", new object[] { gift_id, gift_status, gift_type, next_transaction_date }));

                    // A gift qualifies only when it is an active recurring gift whose next
                    // transaction date is already past. For example, a next date of yesterday
                    // qualifies, but one of tomorrow does not.
                    if (string.Equals(gift_status, "Active", StringComparison.CurrentCultureIgnoreCase)
                        && string.Equals(gift_type, "Recurring Gift", StringComparison.CurrentCultureIgnoreCase)
                        && next_transaction_date < DateTime.Now)
                    {
                        context.LogDebugMessage(LogLevel.Debug, "Found active recurring gift, checking if gift matches target");

                        // Only the first qualifying gift that matches is offered; every path
                        // through the prompt returns, so later gifts are not looked at.
                        if (IsMatchingGift(existing_gift, gift))
                        {
                            object appeal = Convert.ToString(existing_gift[EGiftFields.GIFT_fld_Appeal]);
                            object campaign = Convert.ToString(existing_gift[EGiftFields.GIFT_fld_Campaign]);
                            object fund = Convert.ToString(existing_gift[EGiftFields.GIFT_fld_Fund]);

                            context.LogDebugMessage(LogLevel.Info, string.Format("Recurring gift is a match: Appeal={0}, Campaign={1}, and Fund={2}", appeal, campaign, fund));

                            // Blocks on a modal Yes/No/Cancel dialog, so this needs an interactive
                            // UI thread.
                            switch (MessageBox.Show("This constituent has a matching recurring gift with an outstanding payment.\n\nWould you like to apply this gift to the recurring gift?", "Outstanding Recurring Gift Found", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                            {
                                case DialogResult.Yes:
                                    context.LogDebugMessage(LogLevel.Info, "Applying gift to recurring gift");
                                    CPledgePayer pledge_payer = gift.PledgePayer;
                                    CGift recurring_gift = existing_gift;
                                    // ApplyToRecurringGift takes its argument by ref, so the loop
                                    // variable is copied into a local first.
                                    pledge_payer.ApplyToRecurringGift(ref recurring_gift);
                                    return;

                                case DialogResult.No:
                                    context.LogDebugMessage(LogLevel.Info, "Not applying gift to recurring gift");
                                    return;

                                case DialogResult.Cancel:
                                    context.LogDebugMessage(LogLevel.Info, "Cancelling gift entry");
                                    // This is the only path that reports cancellation. Callers get
                                    // false from every other path, including when no gift matched.
                                    user_cancelled = true;
                                    return;
                            }

                            return;
                        }
                    }
                }
                finally
                {
                    existing_gift.CloseDown();
                    Marshal.ReleaseComObject(existing_gift);
                }
            }
        }

        /// <summary>
        /// Two gifts match when their appeal, campaign and fund are the same.
        /// </summary>
        private static bool IsMatchingGift(CGift left, CGift right)
        {
            // All three fields must be equal, ignoring case under the current culture.
            // Convert.ToString turns a null field into an empty string, so two gifts both missing
            // an appeal still count as equal on that field.
            if (string.Equals(Convert.ToString(left[EGiftFields.GIFT_fld_Appeal]), Convert.ToString(right[EGiftFields.GIFT_fld_Appeal]), StringComparison.CurrentCultureIgnoreCase))
            {
                if (string.Equals(Convert.ToString(left[EGiftFields.GIFT_fld_Campaign]), Convert.ToString(right[EGiftFields.GIFT_fld_Campaign]), StringComparison.CurrentCultureIgnoreCase))
                {
                    if (string.Equals(Convert.ToString(left[EGiftFields.GIFT_fld_Fund]), Convert.ToString(right[EGiftFields.GIFT_fld_Fund]), StringComparison.CurrentCultureIgnoreCase))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Returns an open CBatchAPI that the caller must CloseDown, or null if Init or
        /// LoadByNumber throws. A batch that fails to load is therefore treated as absent.
        /// </summary>
        private CBatchAPI GetBatchByNumber(IContext context, string batch_number)
        {
            CBatchAPI batch_api = null;

            try
            {
                batch_api = new CBatchAPI();
                batch_api.Init(_session.SessionContext);

                context.LogDebugMessage(LogLevel.Debug, "Looking up batch number: {0}", batch_number);
                batch_api.LoadByNumber(batch_number);
            }
            catch
            {
                // Closes the half-opened object so that a failed lookup does not leave a batch
                // object open.
                if (batch_api != null)
                {
                    batch_api.CloseDown();
                    batch_api = null;
                }
            }

            return batch_api;
        }

        /// <summary>
        /// Returns true exactly when GetBatchByNumber could load the batch. The loaded object is
        /// closed again at once, so callers must reload the batch to use it.
        /// </summary>
        private bool BatchExists(IContext context, string batch_number)
        {
            CBatchAPI batch_api = null;
            bool exists = false;

            try
            {
                context.LogDebugMessage(LogLevel.Info, "Looking up batch number: {0}", batch_number);
                batch_api = GetBatchByNumber(context, batch_number);
                exists = batch_api != null;
            }
            catch
            {
                exists = false;
            }
            finally
            {
                if (batch_api != null)
                {
                    batch_api.CloseDown();
                    batch_api = null;
                }
            }

            return exists;
        }

        private static bool IsBatchDeleted(IContext context, CBatchAPI batch_api)
        {
            // The deleted flag is read as a string and parsed, so "-1" gives true and "0" gives
            // false. A value that is not numeric makes int.Parse throw, which AddGiftBatch reports
            // as a failure.
            string deleted = (string)batch_api[EBatchAPIFields.BATCHAPI_fld_DELETED];

            context.LogDebugMessage(LogLevel.Debug, "Batch Deleted = {0}", deleted);

            return int.Parse(deleted) == VARIANT_TRUE;
        }

        /// <summary>
        /// Creates a new gift batch and copies the field definitions of the template batch into it.
        /// </summary>
        private bool CreateGiftBatch(IContext context, string batch_number, string template_batch_number, bool included_for_deposit, out string error_message)
        {
            CBatchAPI new_batch = null;
            CBatchAPI template_batch = null;
            bool success = false;
            error_message = "";

            try
            {
                new_batch = new CBatchAPI();
                // The new batch is built in memory and is only written by Save after the template
                // fields have been copied.
                new_batch.Init(_session.SessionContext);

                context.LogDebugMessage(LogLevel.Info, "Creating new gift batch: {0}", batch_number);
                new_batch[EBatchAPIFields.BATCHAPI_fld_BATCH_NUMER] = batch_number;

                context.LogDebugMessage(LogLevel.Info, "Setting batch property: IncludedForDeposit={0}", included_for_deposit);
                // Batch number and deposit flag are set before the template is checked, but they
                // are saved only on the template path.
                new_batch[EBatchAPIFields.BATCHAPI_fld_INCLUDED_FOR_DEPOSTIT] = VariantBool.ToVariantBool(included_for_deposit);

                if (BatchExists(context, template_batch_number))
                {
                    context.LogDebugMessage(LogLevel.Info, "Loading template batch: {0}", template_batch_number);
                    // BatchExists has already loaded and closed the template once; this opens it
                    // again so its field definitions can be read.
                    template_batch = GetBatchByNumber(context, template_batch_number);

                    try
                    {
                        context.LogDebugMessage(LogLevel.Info, "Copying template batch field definitions to new batch");

                        CBatchFields template_fields = template_batch.BatchFields as CBatchFields;
                        CBatchFields new_fields = new_batch.BatchFields as CBatchFields;

                        foreach (object template_field in template_fields)
                        {
                            BatchField field_info = GiftBatchUtil.ReadBatchFieldInfo((CBatchField)template_field);

                            // Fields that GiftBatchUtil.Contains reports as already present in the
                            // new batch are skipped, so the new batch never receives the same
                            // field twice.
                            if (!GiftBatchUtil.Contains(new_fields, field_info))
                            {
                                context.LogDebugMessage(LogLevel.Info, string.Format("Adding gift batch field: Name={0} Number={1} MetaObjectid={2} ObjectId={3} ObjectSequence={4} Hidden={5}", new object[] { field_info.FieldName, field_info.FieldNumber, field_info.MetaObjectId, field_info.ObjectId, field_info.ObjectSequence, field_info.IsHidden }));

                                CBatchField new_field = new_fields.Add();
                                // Only number, meta object, object id, sequence and hidden flag
                                // are copied; the field name is not set on the new field.
                                new_field[EBatchFieldFields.BatchField_fld_FieldNumber] = field_info.FieldNumber;
                                new_field[EBatchFieldFields.BatchField_fld_MetaObjectId] = field_info.MetaObjectId;
                                new_field[EBatchFieldFields.BatchField_fld_ObjectID] = field_info.ObjectId;
                                new_field[EBatchFieldFields.BatchField_fld_ObjectSequence] = field_info.ObjectSequence;
                                new_field[EBatchFieldFields.BatchField_fld_Hidden] = VariantBool.ToVariantBool(field_info.IsHidden);
                            }
                            else
                            {
                                context.LogDebugMessage(LogLevel.Info, "Skipping field '" + field_info.FieldName + "', field already exists in target batch");
                            }
                        }

                        context.LogDebugMessage(LogLevel.Info, "Saving new gift batch");
                        // Save is reached only after every template field has been copied. An
                        // exception during the copy skips it, and the outer catch reports the
                        // failure.
                        new_batch.Save();
                        success = true;
                    }
                    finally
                    {
                        context.LogDebugMessage(LogLevel.Info, "Closing template batch");
                        // Runs even if copying throws, so the template batch is closed before the
                        // outer catch reports the error.
                        template_batch.CloseDown();
                        template_batch = null;
                    }
                }
                else
                {
                    // Without a template the new batch is never saved; it is only closed in the
                    // finally block.
                    context.LogDebugMessage(LogLevel.Error, "Template batch does not exist: {0}", template_batch_number);
                    error_message = string.Format("Template batch does not exist: {0}", template_batch_number);
                    success = false;
                }
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex, false);
                error_message = ex.Message;
                success = false;
            }
            finally
            {
                if (new_batch != null)
                {
                    context.LogDebugMessage(LogLevel.Info, "Closing new batch");
                    new_batch.CloseDown();
                    new_batch = null;
                }
            }

            return success;
        }

        /// <summary>
        /// Lists the visible gift and gift attribute fields of a batch.
        /// </summary>
        public bool GetBatchFieldNames(IContext context, string batch_number, out List<string> field_names, out List<int> field_numbers, out string error_message)
        {
            bool success = true;
            CBatchAPI batch_api = null;
            // The lists are created before anything can fail, so callers always get non-null
            // lists, and they are empty when the batch is missing.
            field_names = new List<string>();
            field_numbers = new List<int>();
            error_message = "";

            try
            {
                context.LogDebugMessage(LogLevel.Info, "Loading batch: {0}", batch_number);
                batch_api = GetBatchByNumber(context, batch_number);

                // GetBatchByNumber returns null for any load failure, which is reported here as a
                // missing batch.
                if (batch_api == null)
                {
                    context.LogDebugMessage(LogLevel.Error, "Batch does not exist: {0}", batch_number);
                    error_message = string.Format("Batch does not exist: {0}", batch_number);
                    success = false;
                }

                if (success)
                {
                    foreach (object batch_field in batch_api.BatchFields as CBatchFields)
                    {
                        BatchField field_info = GiftBatchUtil.ReadBatchFieldInfo((CBatchField)batch_field);

                        context.LogDebugMessage(LogLevel.Debug, string.Format("BatchField: Name='{0}' Number={1} MetaObjectId={2} ObjectId={3} ObjectSequence={4} Hidden={5}", field_info.FieldName, field_info.FieldNumber, field_info.MetaObjectId, field_info.ObjectId, field_info.ObjectSequence, field_info.IsHidden));

                        // A field is listed only if it is visible and belongs to the gift or gift
                        // attribute meta object. The two lists stay parallel, so index i of
                        // field_names matches index i of field_numbers.
                        if (!field_info.IsHidden)
                        {
                            if (field_info.MetaObjectId == bbMetaObjects.bbmoGIFT || field_info.MetaObjectId == bbMetaObjects.bbmoGIFT_ATTRIBUTE)
                            {
                                field_names.Add(field_info.FieldName);
                                field_numbers.Add(field_info.FieldNumber);
                            }
                            else
                            {
                                context.LogDebugMessage(LogLevel.Debug, "Skipping field - meta object type is not supported");
                            }
                        }
                        else
                        {
                            context.LogDebugMessage(LogLevel.Debug, "Skipping field - hidden fields are not supported");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex, false);
                error_message = ex.Message;
                success = false;
            }
            finally
            {
                if (batch_api != null)
                {
                    batch_api.CloseDown();
                    batch_api = null;
                }
            }

            return success;
        }

        public Constituent GetConstituentById(ILogger logger, string constituent_id)
        {
            Constituent constituent = null;

            try
            {
                // The Constituent is given this session to load from. On success the caller owns
                // it and must dispose it.
                constituent = new Constituent(logger, this);

                logger.LogDebugMessage(LogLevel.Info, "Getting constituent by id: {0}", constituent_id);
                constituent.LoadByConstituentId(constituent_id);

                return constituent;
            }
            catch (Exception ex)
            {
                if (constituent != null)
                {
                    constituent.Dispose();
                    constituent = null;
                }

                // Any load failure is reported as a missing id, and the original exception is kept
                // as the inner exception.
                throw new Exception(string.Format("Constituent ID not found: {0}", constituent_id), ex);
            }
        }

        public Constituent GetConstituentByRecordId(IContext context, int record_id)
        {
            Constituent constituent = null;

            try
            {
                // Same pattern as GetConstituentById, but keyed by the numeric record id and
                // logging through the context.
                constituent = new Constituent(context, this);

                context.LogDebugMessage(LogLevel.Info, "Getting constituent by record id: {0}", record_id);
                constituent.LoadByRecordId(record_id);

                return constituent;
            }
            catch (Exception ex)
            {
                if (constituent != null)
                {
                    constituent.Dispose();
                    constituent = null;
                }

                throw new Exception(string.Format("Constituent record ID not found: {0}", record_id), ex);
            }
        }

        /// <summary>
        /// Closes objects in the reverse of the order Connect created them: both service servers,
        /// then REServices, then the session. Each field is nulled, so a second call does nothing.
        /// A null context only turns off logging.
        /// </summary>
        private void CloseAPI(IContext context)
        {
            if (_attributeTypeServer != null)
            {
                if (context != null)
                {
                    context.LogDebugMessage(LogLevel.Info, "Closing CAttributeTypeServer");
                }

                _attributeTypeServer.CloseDown();
                _attributeTypeServer = null;
            }

            if (_codeTablesServer != null)
            {
                if (context != null)
                {
                    context.LogDebugMessage(LogLevel.Info, "Closing CCodeTablesServer");
                }

                _codeTablesServer.CloseDown();
                _codeTablesServer = null;
            }

            if (_reServices != null)
            {
                if (context != null)
                {
                    context.LogDebugMessage(LogLevel.Info, "Closing REServices");
                }

                _reServices.CloseDown();
                _reServices = null;
            }

            if (_session != null)
            {
                if (context != null)
                {
                    context.LogDebugMessage(LogLevel.Info, "Closing REAPI session");
                }

                ((IBBDisposable)_session).CloseDown();
                _session = null;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            // Runs the same teardown as CloseAPI, without logging, whether called from Dispose or
            // from the finalizer. The flag ensures it runs only once.
            if (!_isDisposed)
            {
                if (_attributeTypeServer != null)
                {
                    _attributeTypeServer.CloseDown();
                    _attributeTypeServer = null;
                }

                if (_codeTablesServer != null)
                {
                    _codeTablesServer.CloseDown();
                    _codeTablesServer = null;
                }

                if (_reServices != null)
                {
                    _reServices.CloseDown();
                    _reServices = null;
                }

                if (_session != null)
                {
                    ((IBBDisposable)_session).CloseDown();
                    _session = null;
                }

                _isDisposed = true;
            }
        }

        ~RESession()
        {
            // Closes the COM objects if the owner never called Dispose.
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            // The objects are already closed, so the finalizer has nothing left to do and is
            // suppressed.
            GC.SuppressFinalize(this);
        }
    }
}
