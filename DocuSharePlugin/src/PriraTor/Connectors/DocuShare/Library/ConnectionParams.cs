namespace PriraTor.Connectors.DocuShare.Library
{
    public class ConnectionParams
    {
        #region Public Properties
        public string Server { get; set; }
        public string Domain { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string ProxyAddress { get; set; }
        #endregion

        #region EqualTo
        /// <summary>
        /// Compares this ConnectionParams with the specified ConnectionParams and
        /// checks to see if they are the same.
        /// </summary>
        /// <param name="connection_info">The ConnectionParams to check against.</param>
        /// <returns>True if the objects are the same, otherwise false.</returns>
        public bool EqualTo(ConnectionParams connection_info)
        {
            bool eq = true;

            eq = eq && Server == connection_info.Server;
            eq = eq && Domain == connection_info.Domain;
            eq = eq && Username == connection_info.Username;
            eq = eq && Password == connection_info.Password;
            eq = eq && ProxyAddress == connection_info.ProxyAddress;

            return eq;
        }
        #endregion
    }
}
