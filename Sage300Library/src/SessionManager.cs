/*
 * Owns one Sage300 session and opens database links and views through it for the other classes.
 * Connect must succeed before any other member is used, because every one of them dereferences the
 * session field without a check. Lookups open a link and a view, filter, and fetch. Searches and
 * field listings dispose their link and view before returning. Batch lookups hand both to the
 * returned batch object, which then owns them. Failures are logged, and pending session errors are
 * folded into the thrown exception and then cleared.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using ACCPAC.Advantage;
using PriraTor.PluginUtils.Common;
using Sage300Library.AccountsPayable;
using Sage300Library.AccountsReceivable;
using Sage300Library.Types;
using FieldInfo = Sage300Library.Types.FieldInfo;

namespace Sage300Library
{
    /// <summary>
    /// Session manager for accessing Sage300
    /// </summary>
    public class SessionManager : IDisposable
    {
        private const string APP_ID = "EZESCN";
        private const string PROGRAM_NAME = "PriraTor";
        private const string APP_VERSION = "62A";

        private readonly PluginLogger _logger;
        /// <summary>
        /// Replaced on each Connect and released by Dispose.
        /// </summary>
        private Session _session;
        /// <summary>
        /// Set only when a company was opened. Dispose resets it to an empty instance.
        /// </summary>
        private ConnectionInfo _connectionInfo;
        /// <summary>
        /// Guards Dispose so the session is released at most once.
        /// </summary>
        private bool _isDisposed;

        public SessionManager(PluginLogger logger)
        {
            _logger = logger;
        }

        internal PluginLogger Logger
        {
            get
            {
                return _logger;
            }
        }

        public List<Organisation> GetOrganisations()
        {
            var orgs = new List<Organisation>();
            _logger.LogInfoNormal("Getting organisation list");
            // Reads the organisations known to the current session. This throws if Connect has
            // never run.
            foreach (Organization item in _session.Organizations)
            {
                orgs.Add(new Organisation()
                {
                    ID = item.ID,
                    Name = item.Name
                });
            }
            return orgs;
        }

        /// <summary>
        /// Reports failure through the return value and the out message instead of throwing. On
        /// failure, any exception message is copied into error_message.
        /// </summary>
        public bool Connect(ConnectionInfo connection_info, out string error_message)
        {
            error_message = "";
            try
            {
                _logger.LogInfoNormal("Initialising Session");
                // Any earlier session is disposed before a new one replaces it, so repeated calls
                // do not leak sessions.
                if (_session != null)
                {
                    _session.Dispose();
                }
                _session = new Session();

                // A remote connect happens only when a host name is given. Otherwise the session
                // stays local.
                if (!String.IsNullOrWhiteSpace(connection_info.RemoteHostname))
                {
                    _logger.LogInfoNormal("Connecting to remote server '{0}' as user '{1}'", connection_info.RemoteHostname, connection_info.RemoteUsername);
                    _session.RemoteConnect(connection_info.RemoteHostname, connection_info.RemoteUsername, connection_info.RemoteDomain, connection_info.RemotePassword);
                }

                //Perform the session initialisation
                _logger.LogInfoNormal("Setting session parameters");
                _session.Init("", "XY", "XY1000", APP_VERSION);

                //Perform the open
                if (!String.IsNullOrWhiteSpace(connection_info.CompanyId))
                {
                    _logger.LogInfoNormal("Opening company '{0}' as user '{1}'", connection_info.CompanyId, connection_info.UserId);
                    // Opens the company dated today. With a blank company id this step and the
                    // stored connection info are skipped, yet the method still returns true.
                    _session.Open(connection_info.UserId, connection_info.Password, connection_info.CompanyId, DateTime.Today, 0);

                    _connectionInfo = connection_info;
                }

                return true;
            }
            catch (Exception ex)
            {
                _logger.LogException(ex);
                error_message = ex.Message;
                return false;
            }
        }

        public ConnectionInfo ConnectionInfo
        {
            get
            {
                return _connectionInfo;
            }
        }

        public bool IsConnected()
        {
            try
            {
                // The session must both exist and be opened. A session that was initialised but
                // never opened a company yields false.
                if (_session != null && _session.IsOpened)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                _logger.LogException(ex);
                return false;
            }
        }

        /// <summary>
        /// Returns a batch that owns the link and the view, so the caller must dispose it. The link
        /// is opened with write access, unlike searches.
        /// </summary>
        public Sage300Library.AccountsPayable.InvoiceBatch GetAPInvoiceBatch(string batch_number)
        {
            //Create a new DB link.
            DBLink db_link = OpenDBLink(false);

            try
            {
                //Open the AP0020 view
                View batch_view = OpenView(db_link, "AP0020");

                try
                {
                    //Do a search
                    string filter = string.Format("CNTBTCH = {0}", batch_number);
                    Logger.LogInfoNormal("FilterSelect: {0}", filter);
                    batch_view.FilterSelect(filter, 
                        true, 
                        0, 
                        ViewFilterOrigin.FilterLast);

                    // A false fetch means no record matched the filter. The resulting exception
                    // passes through both catch blocks below.
                    if (batch_view.FilterFetch(false) == false)
                    {
                        throw new Exception(String.Format("Invoice batch '{0}' not found", batch_number));
                    }

                    return new Sage300Library.AccountsPayable.InvoiceBatch(this, db_link, batch_view);
                }
                catch (Exception ex)
                {
                    // On any failure after the view opens, session errors are folded in and the
                    // view is closed. The outer handler then closes the link, so nothing leaks
                    // when no batch is returned.
                    ex = FormatException(ex);
                    CloseView(batch_view);
                    throw ex;
                }                
            }
            catch (Exception ex)
            {
                // The session error list was already cleared by an inner failure, so this usually
                // returns the exception unchanged unless new errors were recorded.
                ex = FormatException(ex);
                CloseDBLink(db_link);
                throw ex;
            }
        }

        /// <summary>
        /// Same flow as the payable lookup, but it opens view AR0031 and returns an accounts
        /// receivable batch.
        /// </summary>
        public Sage300Library.AccountsReceivable.InvoiceBatch GetARInvoiceBatch(string batch_number)
        {
            //Create a new DB link.
            DBLink db_link = OpenDBLink(false);

            try
            {
                //Open the AR0031 view
                View batch_view = OpenView(db_link, "AR0031");

                try
                {
                    //Do a search
                    string filter = string.Format("CNTBTCH = {0}", batch_number);
                    Logger.LogInfoNormal("FilterSelect: {0}", filter);
                    batch_view.FilterSelect(filter, 
                        true, 
                        0,
                        ViewFilterOrigin.FilterLast);

                    if (batch_view.FilterFetch(false) == false)
                    {
                        throw new Exception(String.Format("Invoice batch '{0}' not found", batch_number));
                    }

                    return new Sage300Library.AccountsReceivable.InvoiceBatch(this, db_link, batch_view);
                }
                catch (Exception ex)
                {
                    ex = FormatException(ex);
                    CloseView(batch_view);
                    throw ex;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including "not found", ends with the link closed before the
                // exception is rethrown.
                ex = FormatException(ex);
                CloseDBLink(db_link);
                throw ex;
            }
        }

        /// <summary>
        /// Describes a view's fields through a read-only link. Both the link and the view are
        /// released by the using blocks, even when listing fails.
        /// </summary>
        public List<FieldInfo> GetViewFields(string view_id)
        {
            try
            {
                using (var db_link = OpenDBLink(true))
                using (var view = OpenView(db_link, view_id))
                {
                    var fields = new List<FieldInfo>();

                    for (int i = 0; i < view.Fields.Count; i++)
                    {
                        fields.Add(new FieldInfo()
                        {
                            Name = view.Fields[i].Name,
                            Description = view.Fields[i].Description,
                            Type = view.Fields[i].Type.ToString()                            
                        });
                    }

                    return fields;
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
                throw ex;
            }
        }

        /// <summary>
        /// A max_rows of 0 means no limit. With max_rows 5 the loop stops after five rows even when
        /// more match.
        /// </summary>
        public SearchResultSet SearchView(string view_id, string filter, IEnumerable<string> return_fields, int max_rows)
        {
            if (return_fields == null)
            {
                throw new ArgumentNullException("return_fields");
            }
            try
            {
                using (var db_link = OpenDBLink(true))
                using (var view = OpenView(db_link, view_id))
                {
                    Logger.LogInfoNormal("FilterSelect: {0}", filter);
                    view.FilterSelect(filter, 
                        true,
                        0,
                        ViewFilterOrigin.FilterLast);

                    var results = new SearchResultSet();

                    // The row count is checked before fetching, so no extra record is fetched once
                    // the limit is reached.
                    while ((max_rows == 0 || results.Count < max_rows) && view.FilterFetch(false) == true)
                    {
                        var row = new SearchResult();
                        foreach (var field in return_fields)
                        {
                            var value = view.Fields.FieldByName(field);
                            // Values are converted to strings. Where FieldByName yields null, the
                            // row stores null under the requested name.
                            var str = value == null ? null : System.Convert.ToString(value.Value);
                            // Keys are the names exactly as passed. A name repeated in
                            // return_fields makes Dictionary.Add throw ArgumentException.
                            row.Add(field, str);
                        }
                        results.Add(row);
                    }
                    return results;
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
                throw ex;
            }
        }

        internal DBLink OpenDBLink(bool read_only)
        {
            try
            {
                // Read-only requests open the company link with DBLinkFlags.Read. All others use
                // DBLinkFlags.None.
                var flags = read_only ? DBLinkFlags.Read : DBLinkFlags.None;
                Logger.LogInfoNormal("Opening database link (Flags = {0})", flags);
                return _session.OpenDBLink(DBLinkType.Company, flags);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
                // A bare throw keeps the original stack trace after logging.
                throw;
            }
        }

        /// <summary>
        /// Tolerates null and logs instead of throwing, so it can run inside catch blocks without
        /// hiding the exception being handled.
        /// </summary>
        internal void CloseDBLink(DBLink db_link)
        {
            try
            {
                if (db_link != null)
                {
                    Logger.LogInfoNormal("Closing DBLink");
                    db_link.Dispose();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }

        internal View OpenView(DBLink connection, string view_id)
        {
            Logger.LogInfoNormal("Opening view '{0}'", view_id);
            // Not wrapped in a try, so a failure here reaches the caller's handler directly.
            return connection.OpenView(view_id);
        }

        /// <summary>
        /// Null-tolerant and non-throwing for the same reason as CloseDBLink.
        /// </summary>
        internal void CloseView(View view)
        {
            try
            {
                if (view != null)
                {
                    Logger.LogInfoNormal("Closing view '{0}'", view.ViewID);
                    view.Dispose();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }

        /// <summary>
        /// Adds error output to existing exception and clears the session error list.
        /// </summary>
        internal Exception FormatException(Exception ex)
        {
            // With no pending session errors, the same exception object is returned. Otherwise the
            // original becomes the InnerException of the new one.
            if (_session.Errors.Count > 0)
            {
                ex = new Exception(GetDatabaseErrors(), ex);
                // Cleared so later failures do not repeat these errors.
                _session.Errors.Clear();
            }
            return ex;
        }

        /// <summary>
        /// Returns all database errors as a string including sub-exceptions
        /// </summary>
        internal String GetDatabaseErrors()
        {
            var sb = new List<string>();

            //Collect all errors and subexceptions
            for (int i = 0; i < _session.Errors.Count; i++)
            {
                var err = _session.Errors[i];
                // Each error becomes one "Priority: Message [Code]" line, and the lines are joined
                // with CRLF. With no errors the result is an empty string.
                sb.Add(String.Format("{0}: {1} [{2}]", err.Priority, err.Message, err.Code));
            }

            return String.Join("\r\n", sb);
        }

        /// <summary>
        /// Close the Sage300 session and release all resources
        /// </summary>
        public void Dispose()
        {
            try
            {
                // The flag is set only after the session is released. If that release throws, the
                // exception is logged and a later call tries again.
                if (_isDisposed == false)
                {
                    //Release session resources
                    if (_session != null)
                    {
                        _logger.LogInfoNormal("Closing session");
                        _session.Dispose();
                    }

                    // Leaves ConnectionInfo non-null but empty after disposal.
                    _connectionInfo = new ConnectionInfo();
                    _isDisposed = true;
                }
            }
            catch (Exception ex)
            {
                _logger.LogException(ex);
            }
        }
    }
}
