/*
 * Immutable holder for the user name, password and database number. SessionManager compares all
 * three against cached sessions when choosing one to reuse.
 */
using PriraTor.Connectors.RaisersEdge.Library;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.RaisersEdge.Common
{
    internal class ConnectionSettings
    {
        public ConnectionSettings(string username, string password, int database_number)
        {
            UserName = username;
            Password = password;
            DatabaseNumber = database_number;
        }

        public string UserName { get; }
        public string Password { get; }
        public int DatabaseNumber { get; }
    }
}
