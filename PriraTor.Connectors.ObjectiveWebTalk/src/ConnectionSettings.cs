using PriraTor.Connectors.ObjectiveWebTalk.Library;
using System;

namespace PriraTor.Connectors.ObjectiveWebTalk
{
    /// <summary>
    /// Connection details.
    /// </summary>
    internal class ConnectionSettings
    {
        /// <summary>
        /// Gets or sets the server URL.
        /// </summary>
        /// <value>The server URL.</value>
        public Uri ServerUrl { get; set; }

        /// <summary>
        /// Gets or sets the type of the credential.
        /// </summary>
        /// <value>The type of the credential.</value>
        public CredentialTypes CredentialType { get; set; }

        /// <summary>
        /// Gets or sets the domain.
        /// </summary>
        /// <value>The domain.</value>
        public string Domain { get; set; }

        /// <summary>
        /// Gets or sets the name of the user.
        /// </summary>
        /// <value>The name of the user.</value>
        public string UserName { get; set; }

        /// <summary>
        /// Gets or sets the password.
        /// </summary>
        /// <value>The password.</value>
        public string Password { get; set; }
    }
}
