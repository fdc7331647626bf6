/*
 * Exposes an ODBC command builder's identifier quoting and unquoting through
 * IDbCommandBuilderWrapper, which takes a general DbConnection, and disposes the builder through
 * IDisposable.
 */
using System;
using System.Data.Common;
using System.Data.Odbc;
using System.Xml.Serialization;

namespace GalmeVik.Data
{
    public class OdbcCommandBuilderWrapper : IDbCommandBuilderWrapper, IDisposable
    {
        public OdbcCommandBuilder CommandBuilder { get; private set; } = new OdbcCommandBuilder();

        public string QouteIdentifier(string unquoted_identifier, DbConnection connection)
        {
            // The as cast passes on a connection that is not an OdbcConnection as null.
            return CommandBuilder.QuoteIdentifier(unquoted_identifier, connection as OdbcConnection);
        }

        public string UnqouteIdentifier(string quoted_identifier, DbConnection connection)
        {
            return CommandBuilder.UnquoteIdentifier(quoted_identifier, connection as OdbcConnection);
        }

        private bool _disposedValue = false;

        /// <summary>
        /// _disposedValue makes repeated calls do nothing, and the builder is disposed and cleared
        /// only when disposing is true.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_disposedValue)
            {
                if (disposing)
                {
                    CommandBuilder?.Dispose();
                    CommandBuilder = null;
                }

                _disposedValue = true;
            }
        }
        /// <summary>
        /// As an explicit implementation, this is reachable only through an IDisposable reference,
        /// such as a using statement.
        /// </summary>
        void IDisposable.Dispose()
        {
            // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
        }
    }
}
