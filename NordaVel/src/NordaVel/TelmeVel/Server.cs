/*
 * Wraps a COM object from the ob interop assembly. Logon sets the user on it and keeps the ODBC
 * credentials that SearchClientsUsingOdbc needs, so Logon must run before any search. Dispose
 * releases the COM object.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using PriraTor.Plugins.Common;
using ob;

namespace NordaVel.TelmeVel
{
    /// <summary>
    /// Wraps the OBNETCOM class in a convenience wrapper
    /// </summary>
    public class Server : IDisposable
    {
        private obnetcom _application;
        private bool _isDisposed;
        
        // ODBC settings are stored here for use by some 
        // of the other methods
        private string _odbcDataSource;
        private string _odbcUsername;
        private string _odbcPassword;

        public Server()
        {
            try
            {
                _application = new obnetcom();

            }
            catch (Exception ex)
            {
                // Any failure creating the COM object is rethrown as this type, with the original
                // kept as the inner exception.
                throw new TelmeVelApiNotInstalledException(ex);
            }
        }

        /// <summary>
        /// Logon to TelmeVel
        /// </summary>
        public bool Logon(string username, string password, string odbc_datasource, string odbc_username, string odbc_password)
        {
            // These are stored before the COM call, so they are kept even when set_user returns
            // false.
            _odbcDataSource = odbc_datasource;
            _odbcUsername = odbc_username;
            _odbcPassword = odbc_password;

            PluginLogger.LogInfoNormal("Setting TelmeVel User: {0}", username);
            return _application.set_user(username, password);
        }

        public OdbcDataReader SearchClientsUsingOdbc(string[] select_columns, string where_clause, int row_limit)
        {
            string connection_string = string.Format("DSN={0};UID={1};PWD={2};", _odbcDataSource, _odbcUsername, _odbcPassword);
            // where_clause is appended after this text, so it must carry its own WHERE keyword;
            // e.g. row_limit 50 with columns name,custo_id gives SELECT TOP 50 name, custo_id FROM
            // custo.
            string sql_statement = string.Format("SELECT TOP {0} {1} FROM custo", row_limit, string.Join(", ", select_columns));
            
            if (!string.IsNullOrWhiteSpace(where_clause))
            {
                // If we are referencing matterproject in the where clause, then
                // ensure we have the join statement in the sql_statement
                if (Regex.IsMatch(where_clause, @"\b(matterproject)\.", RegexOptions.IgnoreCase))
                    sql_statement += " INNER JOIN matterproject ON custo.custo_id=matterproject.ccustomerid";

                sql_statement += " " + where_clause;
            }

            OdbcConnection odbcConnection = new OdbcConnection(connection_string);
            odbcConnection.ConnectionTimeout = 10; // 10 seconds

            OdbcCommand odbcCommand = null;
            try
            {
                PluginLogger.LogInfoNormal("Opening ODBC connection: DSN={0};UID={1}", _odbcDataSource, _odbcUsername);
                odbcConnection.Open();

                odbcCommand = new OdbcCommand(sql_statement, odbcConnection);
                odbcCommand.CommandTimeout = 40; // 40 seconds
            
                PluginLogger.LogInfoNormal("Executing ODBC command: {0}", sql_statement);
                // CloseConnection hands the connection to the reader: disposing the reader closes
                // it, so the caller must dispose the reader.
                return odbcCommand.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
            }
            catch
            {
                // Only on failure are the command and connection disposed here; on success the
                // connection lives on with the reader.
                if (odbcCommand != null)
                    odbcCommand.Dispose();
                odbcConnection.Dispose();
                throw;
            }
        }


        #region IDisposable Members
        public void Dispose()
        {
            if (!_isDisposed)
            {
                if (_application != null)
                {
                    PluginLogger.LogInfoNormal("Disposing obnetcom");
                    // FinalReleaseComObject drops every reference count on the runtime wrapper,
                    // freeing the COM object now rather than at garbage collection.
                    Marshal.FinalReleaseComObject(_application);
                    _application = null;
                }
                _isDisposed = true;
            }
        }
        #endregion


        /// <summary>
        /// Creates an object based on the COM ProgID: the class of that name in the TelmeVel interop assembly,
        /// else the registered COM class.
        /// </summary>
        public static object CreateObject(string program_id)
        {
            PluginLogger.LogInfoDetail("Getting type from Program ID: {0}", program_id);
            // GetType needs the namespace-qualified name and returns null when it is absent; the
            // fallback passes true, so an unregistered ProgID throws.
            var com_type = typeof(obnetcom).Assembly.GetType(program_id) ?? Type.GetTypeFromProgID(program_id, true);

            PluginLogger.LogInfoDetail("Creating instance of found type");
            return Activator.CreateInstance(com_type);
        }
    }
}
