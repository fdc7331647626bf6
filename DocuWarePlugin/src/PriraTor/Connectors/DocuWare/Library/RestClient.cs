/*
 * Wraps a DocuWare platform ServiceConnection. Login opens a session kept in _session, and the
 * query and upload methods read the first organisation's file cabinets, dialogs and fields through
 * it, so Login must succeed before they are used. Cabinets and dialogs are found by
 * case-insensitive name, and platform field descriptions are converted into the connector's
 * FileCabinetField model. StoreDocument uploads a new document in chunks, while UploadNewVersion
 * checks a document out and back in with a new major version, using UploadInfo to describe the
 * replacement file. Apart from GetFileCabinetNames, the query and upload methods catch their own
 * errors, log them through optional callbacks and report failure by return value, while Login
 * throws typed RestClientException subclasses.
 */
using DocuWare.Platform.ServerClient;
using PriraTor.Connectors.DocuWare.Library.Exceptions;
using PriraTor.Connectors.DocuWare.Library.Models;
using PriraTor.Connectors.Sdk.Core;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using Error = DocuWare.Services.Http.Client.Error;
using ErrorProcessing = DocuWare.Services.Http.Client.ErrorProcessing;
using HttpClientRequestException = DocuWare.Services.Http.Client.HttpClientRequestException;
using IFileUploadInfo = DocuWare.Services.Http.Client.IFileUploadInfo;
using FileCabinetField = PriraTor.Connectors.DocuWare.Library.Models.FileCabinetField;

namespace PriraTor.Connectors.DocuWare.Library
{
    internal class RestClient : IDisposable
    {
        /// <summary>
        /// Null until Login succeeds and again after Logout; IsConnected reports only this, not
        /// whether the server still answers.
        /// </summary>
        private ServiceConnection _session;
        /// <summary>
        /// Both callbacks are optional; when one is null, the matching log calls do nothing.
        /// </summary>
        private RestClientLogger _loggerCallback;
        private RestClientExceptionLogger _exceptionLoggerCallback;

        public RestClient(RestClientLogger logger_callback = null, RestClientExceptionLogger exception_logger_callback = null)
        {
            _loggerCallback = logger_callback;
            _exceptionLoggerCallback = exception_logger_callback;
        }

        private void LogMessage(LogLevel log_level, string message)
        {
            if (_loggerCallback != null)
            {
                _loggerCallback(log_level, message);
            }
        }

        private void LogException(LogLevel log_level, Exception ex, bool log_inner_exceptions = false)
        {
            if (_exceptionLoggerCallback != null)
            {
                _exceptionLoggerCallback(log_level, ex, false);
            }
        }

        private FileCabinet GetFileCabinetByName(string file_cabinet_name)
        {
            // Only the session's first organisation is searched, and the name match ignores case
            // under the current culture, so "invoices" finds "Invoices"; Organizations.First()
            // throws if the session has no organisation.
            FileCabinet file_cabinet = _session.Organizations.First().GetFileCabinetsFromFilecabinetsRelation().FileCabinet.FirstOrDefault(i => i.Name.Equals(file_cabinet_name, StringComparison.CurrentCultureIgnoreCase));
            if (file_cabinet == null)
            {
                throw new Exception("Unable to find FileCabinet " + file_cabinet_name);
            }

            // Reloads the matched cabinet through its self link; callers read Fields and Id from
            // the returned object.
            return file_cabinet.GetFileCabinetFromSelfRelation();
        }

        /// <summary>
        /// Like the cabinet lookup, matches DisplayName ignoring case, throws if none matches, and
        /// reloads the dialog through its self link so callers can read its Fields.
        /// </summary>
        private Dialog GetFileCabinetDialogByName(FileCabinet file_cabinet, string display_name)
        {
            DialogInfo dialog_info = file_cabinet.GetDialogInfosFromStoresRelation().Dialog.FirstOrDefault(dialog => dialog.DisplayName.Equals(display_name, StringComparison.CurrentCultureIgnoreCase));
            if (dialog_info == null)
            {
                throw new Exception(string.Format("Unable to find FileCabinet Dialog {0}", display_name));
            }

            LogMessage(LogLevel.Debug, "Found Dialog Definition:" + display_name + " GUID:" + dialog_info.Id);

            return dialog_info.GetDialogFromSelfRelation();
        }

        /// <summary>
        /// Maps a cabinet field definition onto the connector model: the display name becomes Name,
        /// DBFieldName the database name and Precision the decimal places. Types other than Date,
        /// Numeric and Text keep the String default, and Numeric maps to Int32 whatever its
        /// precision, with DecimalPlaces carrying the scale.
        /// </summary>
        private FileCabinetField ConvertToFileCabinetField(global::DocuWare.Platform.ServerClient.FileCabinetField file_cabinet_field)
        {
            FileCabinetField field = new FileCabinetField();

            field.Name = file_cabinet_field.DisplayName;
            field.DatabaseName = file_cabinet_field.DBFieldName;
            field.Length = file_cabinet_field.Length;
            field.DecimalPlaces = file_cabinet_field.Precision;
            field.FieldRights = CabinetFieldRights.Edit | CabinetFieldRights.Unknown8 | CabinetFieldRights.Unknow4;          // 14 seems to be set for most fields - but not all
            field.FieldType = CabinetFieldTypes.String;

            if (file_cabinet_field.DWFieldType == DWFieldType.Date)                       // Using this because it appears to be more reliable than the Keywords type (Note: Keywords = Date)
            {
                field.FieldType = CabinetFieldTypes.DateTime;
            }
            else if (file_cabinet_field.DWFieldType == DWFieldType.Numeric)
            {
                field.FieldType = CabinetFieldTypes.Int32;
            }
            else if (file_cabinet_field.DWFieldType == DWFieldType.Text)
            {
                field.FieldType = CabinetFieldTypes.String;
            }

            // Only an explicit true adds the flag, so a null value behaves like false.
            if (file_cabinet_field.UsedAsDocumentName == true)
            {
                field.FieldFlags |= CabinetFieldFlags.DocName;
            }

            if (file_cabinet_field.NotEmpty == true)
            {
                field.FieldFlags |= CabinetFieldFlags.NotEmpty;
            }

            return field;
        }

        /// <summary>
        /// Same mapping as the cabinet-field overload but for a dialog field, taking the dialog
        /// label as Name instead of the display name; a change to one mapping usually belongs in
        /// both.
        /// </summary>
        private FileCabinetField ConvertToFileCabinetField(DialogField dialog_field)
        {
            FileCabinetField field = new FileCabinetField();

            field.Name = dialog_field.DlgLabel;
            field.DatabaseName = dialog_field.DBFieldName;
            field.Length = dialog_field.Length;
            field.DecimalPlaces = dialog_field.Precision;
            field.FieldRights = CabinetFieldRights.Edit | CabinetFieldRights.Unknown8 | CabinetFieldRights.Unknow4;          // 14 seems to be set for most fields - but not all
            field.FieldType = CabinetFieldTypes.String;

            if (dialog_field.DWFieldType == DWFieldType.Date)                       // Using this because it appears to be more reliable than the Keywords type (Note: Keywords = Date)
            {
                field.FieldType = CabinetFieldTypes.DateTime;
            }
            else if (dialog_field.DWFieldType == DWFieldType.Numeric)
            {
                field.FieldType = CabinetFieldTypes.Int32;
            }
            else if (dialog_field.DWFieldType == DWFieldType.Text)
            {
                field.FieldType = CabinetFieldTypes.String;
            }

            if (dialog_field.UsedAsDocumentName == true)
            {
                field.FieldFlags |= CabinetFieldFlags.DocName;
            }

            if (dialog_field.NotEmpty == true)
            {
                field.FieldFlags |= CabinetFieldFlags.NotEmpty;
            }

            return field;
        }

        /// <summary>
        /// Replaces any existing session with a new one. Request failures become typed exceptions
        /// through ProcessRequestException, and any other error is logged and rethrown, so unlike
        /// the query methods this one reports failure only by throwing.
        /// </summary>
        public void Login(ConnectionParams connection_info)
        {
            try
            {
                // Sets the process-wide allowed protocols to TLS 1.1 and 1.2, which affects every
                // ServicePointManager-based connection in the process, not only this client.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

                // Closing the previous session first means a failed login leaves the client
                // disconnected rather than still holding the old session.
                Logout();

                // An AuthMethod outside these two cases creates no session, leaving _session null
                // without any error.
                switch (connection_info.AuthMethod)
                {
                    case AuthMethods.StandardAuthentication:
                        LogMessage(LogLevel.Debug, "Connecting to service " + connection_info.ServiceUrl + " as user " + connection_info.Username + ". Organisation=" + connection_info.Organisation);
                        _session = ServiceConnection.Create(new Uri(connection_info.ServiceUrl), connection_info.Username, connection_info.Password, connection_info.Organisation);
                        break;
                    case AuthMethods.WindowsAuthentication:
                        LogMessage(LogLevel.Debug, "Connecting to service " + connection_info.ServiceUrl + " using Windows Authentication. Organisation=" + connection_info.Organisation);
                        // Uses the credentials of the account the process runs as, so the username
                        // and password in connection_info are not sent.
                        _session = ServiceConnection.CreateWithWindowsAuthentication(new Uri(connection_info.ServiceUrl), CredentialCache.DefaultCredentials, connection_info.Organisation);
                        break;
                }
            }
            catch (HttpClientRequestException e)
            {
                LogException(LogLevel.Error, e);
                // Always throws, so this catch block never ends normally.
                ProcessRequestException(e);
            }
            catch (Exception e)
            {
                LogException(LogLevel.Error, e);
                // A bare throw keeps the original stack trace.
                throw;
            }
        }

        /// <summary>
        /// Maps HTTP 401 to UnauthorisedException, 403 to ForbiddenException and every other status
        /// to the base RestClientException; it never returns.
        /// </summary>
        private void ProcessRequestException(HttpClientRequestException ex)
        {
            switch(ex.StatusCode)
            {
                case HttpStatusCode.Unauthorized:
                    throw new UnauthorisedException(ex);
                case HttpStatusCode.Forbidden:
                    throw new ForbiddenException(ex);
            }

            throw new RestClientException(ex);
        }

        /// <summary>
        /// Does nothing when no session exists. A failing Disconnect is only logged, and the
        /// session is dropped either way.
        /// </summary>
        public void Logout()
        {
            if (_session != null)
            {
                try
                {
                    LogMessage(LogLevel.Debug, "Disconnecting service");
                    _session.Disconnect();
                }
                catch (Exception e)
                {
                    LogException(LogLevel.Error, e);
                }

                _session = null;
            }
        }

        /// <summary>
        /// Unlike the other queries this has no catch, so it throws NullReferenceException before
        /// Login and lets server errors reach the caller.
        /// </summary>
        public List<string> GetFileCabinetNames()
        {
            return _session.Organizations.First().GetFileCabinetsFromFilecabinetsRelation().FileCabinet.Select(i => i.Name).ToList();
        }

        /// <summary>
        /// Returns null, not an empty list, on any failure such as an unknown cabinet name, so
        /// callers must check for null.
        /// </summary>
        public List<String> GetFileCabinetDialogNames(string file_cabinet_name)
        {
            try
            {
                return GetFileCabinetByName(file_cabinet_name).GetDialogInfosFromStoresRelation().Dialog.Select(i => i.DisplayName).ToList();
            }
            catch (Exception e)
            {
                LogException(LogLevel.Error, e);
                LogMessage(LogLevel.Error, "GetFileCabinetDialogNames Error: " + e.Message);
            }

            return null;
        }

        /// <summary>
        /// Returns the select-list values of one dialog field as display strings. On any failure,
        /// such as an unknown cabinet or dialog, a value that will not convert or a request error,
        /// it logs the error and returns an empty list rather than null.
        /// </summary>
        public List<string> GetFileCabinetDialogFieldSelectList(string file_cabinet_name, string dialog_name, string field_name, bool recent_items_only)
        {
            List<string> list = new List<string>();

            try
            {
                LogMessage(LogLevel.Debug, "Selecting file cabinet '" + file_cabinet_name + "'");
                FileCabinet file_cabinet = GetFileCabinetByName(file_cabinet_name);

                LogMessage(LogLevel.Debug, "Selecting dialog '" + dialog_name + "'");
                Dialog dialog = GetFileCabinetDialogByName(file_cabinet, dialog_name);
                if (dialog != null)
                {
                    LogMessage(LogLevel.Debug, "Selecting input field '" + field_name + "'");
                    // The field is matched by its database name, not its label, ignoring case.
                    DialogField field = dialog.Fields.FirstOrDefault(i => i.DBFieldName.Equals(field_name, StringComparison.CurrentCultureIgnoreCase));
                    if (field != null)
                    {
                        LogMessage(LogLevel.Debug, string.Format("Retrieving select list for field '{0}'. RecentItemsOnly={1}", field_name, recent_items_only));

                        SelectListExpression select_list_filter = new SelectListExpression();
                        select_list_filter.FieldName = field_name;
                        // Recent-only requests are limited to 5 items; otherwise Limit is 0.
                        select_list_filter.Limit = recent_items_only ? 5 : 0;

                        // The values come as text, so date and number values are converted from it below.
                        List<string> select_list = dialog.PostToSelectListRelationForSelectListResult(select_list_filter).Value;

                        LogMessage(LogLevel.Debug, string.Format("No of select list items found = {0}", select_list.Count));

                        for (int i = 0; i < select_list.Count; i++)
                        {
                            string value_str = "";
                            object value = select_list[i];

                            // A value that does not convert jumps to the catch block and empties the
                            // whole list.
                            if (field.DWFieldType == global::DocuWare.Platform.ServerClient.DWFieldType.Date)                       // Using this because it appears to be more reliable than the Keywords type (Note: Keywords = Date)
                            {
                                // Parsed with the invariant culture but written with
                                // ToShortDateString, which uses the current culture, so the output
                                // format follows the machine's regional settings.
                                value_str = Convert.ToDateTime(value, CultureInfo.InvariantCulture).ToShortDateString();
                            }
                            else if (field.DWFieldType == global::DocuWare.Platform.ServerClient.DWFieldType.Numeric)
                            {
                                // Accepts whole-number text only: a value such as "12.5" throws
                                // here and ends in the catch below.
                                value_str = Convert.ToInt32(value, CultureInfo.InvariantCulture).ToString();

                                // Re-inserts the decimal point from the field's precision: "12345"
                                // with Precision 2 has length 5 > 2, so the point goes at index 3,
                                // giving "123.45"; "5" with Precision 2 is left unchanged.
                                if (value_str.Length > field.Precision)
                                {
                                    int i_pos = value_str.Length - field.Precision;
                                    value_str = value_str.Insert(i_pos, ".");
                                }
                            }
                            else if (field.DWFieldType == global::DocuWare.Platform.ServerClient.DWFieldType.Text)
                            {
                                value_str = (string)value;
                            }
                            else
                            {
                                value_str = value.ToString();
                            }

                            list.Add(value_str);

                            LogMessage(LogLevel.Trace, "Extracting select list item '" + value_str + "'");
                        }
                    }
                    else
                    {
                        LogMessage(LogLevel.Error, "Get select list values failed! Unable to locate Field '" + field_name + "'");
                    }
                }
                else
                {
                    LogMessage(LogLevel.Error, "Get select list values failed! Unable to locate Dialog '" + dialog_name + "'");
                }
            }
            catch (Exception e)
            {
                LogException(LogLevel.Error, e);
                LogMessage(LogLevel.Error, "GetFileCabinetDialogFieldSelectList Error: " + e.Message);
                // Clearing drops the items already added, so callers never get a partial list.
                list.Clear();
            }

            return list;
        }

        /// <summary>
        /// Outputs only fields with User scope, so the cabinet's system fields are left out.
        /// Returns true with the array, or logs the error and returns false with fields null.
        /// </summary>
        public bool GetFileCabinetFields(string file_cabinet_name, out FileCabinetField[] fields)
        {
            fields = null;

            try
            {
                FileCabinet file_cabinet = GetFileCabinetByName(file_cabinet_name);

                fields = file_cabinet.Fields.Where(field => field.Scope == global::DocuWare.Platform.ServerClient.FileCabinetFieldScope.User).Select(field => ConvertToFileCabinetField(field)).ToArray();

                return true;
            }
            catch (Exception e)
            {
                LogException(LogLevel.Error, e);
                LogMessage(LogLevel.Error, "GetFileCabinetFields Error: " + e.Message);
            }

            return false;
        }

        /// <summary>
        /// Converts only dialog fields whose Visible is explicitly true; on failure it logs the
        /// error and returns false with fields null.
        /// </summary>
        public bool GetFileCabinetDialogVisibleFields(string file_cabinet_name, string dialog_name, out FileCabinetField[] fields)
        {
            fields = null;

            try
            {
                FileCabinet file_cabinet = GetFileCabinetByName(file_cabinet_name);
                Dialog file_cabinet_dialog = GetFileCabinetDialogByName(file_cabinet, dialog_name);

                fields = file_cabinet_dialog.Fields.Where(field => field.Visible == true).Select(field => ConvertToFileCabinetField(field)).ToArray();

                return true;
            }
            catch (Exception e)
            {
                LogException(LogLevel.Error, e);
                LogMessage(LogLevel.Error, "GetFileCabinetDialogVisibleFields Error: " + e.Message);
            }

            return false;
        }

        /// <summary>
        /// Uploads a local file as a new document in the named cabinet with the given index values.
        /// On success it returns true and the server-assigned id; any error is logged and yields
        /// false with id 0.
        /// </summary>
        public bool StoreDocument(string file_name, string file_cabinet_name, CabinetFieldValue[] field_values, out long new_document_id)
        {
            bool ret = false;
            new_document_id = 0;

            try
            {
                FileCabinet file_cabinet = GetFileCabinetByName(file_cabinet_name);

                Document doc = new Document();
                doc.Fields = new List<DocumentIndexField>();

                // Each supplied value is matched against the cabinet's fields by database name,
                // ignoring case. A value whose name matches no field is dropped without notice,
                // and the index field keeps the caller's spelling of the name.
                foreach (CabinetFieldValue index in field_values)
                {
                    foreach (var field in file_cabinet.Fields)
                    {
                        if (String.Equals(field.DBFieldName, index.FieldName, StringComparison.CurrentCultureIgnoreCase) == true)
                        {
                            // Only DateTime, decimal and string values are stored; a value of any
                            // other type, such as an int or null, is skipped without error.
                            if (index.FieldValue is DateTime)
                            {
                                doc.Fields.Add(DocumentIndexField.Create(index.FieldName, (DateTime)index.FieldValue));
                            }

                            if (index.FieldValue is decimal)
                            {
                                doc.Fields.Add(DocumentIndexField.Create(index.FieldName, (decimal)index.FieldValue));
                            }

                            if (index.FieldValue is string)
                            {
                                doc.Fields.Add(DocumentIndexField.Create(index.FieldName, (string)index.FieldValue));
                            }
                        }
                    }
                }

                // 2 * 1024 * 1024 = 2,097,152 bytes per upload chunk.
                int chunk_size = 2 * 1024 * 1024;           // 2MB Chunk Size
                LogMessage(LogLevel.Debug, string.Format("Uploading file {0} (Chunk Size = {1} bytes)", file_name, chunk_size));

                // Returns the stored document, whose Id the server has assigned.
                doc = file_cabinet.ChunkUploadDocument(doc, new FileInfo(file_name), chunk_size);

                new_document_id = doc.Id;

                ret = true;
            }
            catch (Exception e)
            {
                LogException(LogLevel.Error, e);
                LogMessage(LogLevel.Error, "StoreDocument Error: " + e.Message);
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Replaces a document's content with a new file as the next major version and returns the
        /// id of the latest version; failures are logged and return false with id 0.
        /// </summary>
        public bool UploadNewVersion(string file_path, string file_cabinet_name, long document_id, out long new_document_id)
        {
            bool ret = false;
            new_document_id = 0;

            try
            {
                LogMessage(LogLevel.Debug, "Searching for file cabinet: " + file_cabinet_name);
                var cabinet = GetFileCabinetByName(file_cabinet_name);
                if (cabinet == null)
                {
                    throw new Exception(string.Format("Unable to find FileCabinet {0}", file_cabinet_name));
                }

                LogMessage(LogLevel.Debug, string.Format("Loading document by id: {0}", document_id));
                // Blocking on .Result waits for the async call, and a failure surfaces as an
                // AggregateException, so the logged message is that wrapper's message.
                Document document = _session.GetFromDocumentForDocumentAsync((int)document_id, cabinet.Id).Result;
                var flags = document.Flags;

                // A document that is already checked out, or has a pending version, is first
                // released with UndoCheckout before the new check-out below.
                if (flags.IsCheckedOut || document.VersionStatus == VersionManagementStatus.Pending)
                {
                    document.PutToProcessDocumentActionRelationForDocument(new DocumentActionInfo { DocumentAction = DocumentAction.UndoCheckout });
                }

                // The check-out result's EncodedFileName is passed as the upload name at check-in.
                var checkout = _session.EasyCheckOutToFileSystemAsync(cabinet.Id, (int)document_id).Result;

                LogMessage(LogLevel.Debug, "Creating revision file " + file_path);

                // Only the major number is set: a document at version 3.x is checked in as major
                // version 4.
                var parameters = new CheckInActionParameters { DocumentVersion = new DocumentVersion { Major = document.Version.Major + 1 } };
                var uploadInfo = new UploadInfo(new FileInfo(file_path), checkout.EncodedFileName, document.ContentType);
                document = _session.EasyCheckInFromFileSystemAsync(uploadInfo, parameters).Result;

                // Reloads the checked-in document through its self link before following its
                // latest-version link.
                document = document.GetDocumentFromSelfRelation();

                //get the latest version of the document
                var latest_document = document.GetDocumentFromLatestVersionRelation();
                // The returned id is read from the latest-version document rather than taken from
                // document_id.
                new_document_id = latest_document.Id;

                ret = true;
            }
            catch (Exception e)
            {
                LogException(LogLevel.Error, e);
                LogMessage(LogLevel.Error, "UploadNewVersion Error: " + e.Message);
                ret = false;
            }

            return ret;
        }

        public bool IsConnected()
        {
            return (_session != null);
        }

        /// <summary>
        /// Does nothing; the session stays open until Logout is called.
        /// </summary>
        public void Dispose()
        {
        }
    }

    /// <summary>
    /// Describes a local file for the check-in upload: length, timestamp and content come from the
    /// file, while the name and content type are supplied by the caller. Its members are
    /// implemented explicitly, so they are reachable only through IFileUploadInfo.
    /// </summary>
    internal class UploadInfo : IFileUploadInfo
    {
        private FileInfo _fileInfo;
        private string _contentType;
        private string _encodedName;

        string IFileUploadInfo.ContentType
        {
            get { return _contentType; }
        }

        string IFileUploadInfo.Name
        {
            get { return _encodedName; }
        }

        long IFileUploadInfo.Length
        {
            get { return _fileInfo.Length; }
        }

        DateTime IFileUploadInfo.LastWriteTimeUtc
        {
            get { return _fileInfo.LastWriteTimeUtc; }
        }

        /// <summary>
        /// Opens a new read-only stream on each call; the caller owns that stream and must dispose
        /// it.
        /// </summary>
        Stream IFileUploadInfo.CreateStream()
        {
            return File.OpenRead(_fileInfo.FullName);
        }

        public UploadInfo(FileInfo file_info, string encoded_name, string content_type)
        {
            _contentType = content_type;
            _encodedName = encoded_name;
            _fileInfo = file_info;
        }
    }
}
