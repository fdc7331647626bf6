/*
 * Holds the server address, repository, credentials and authentication method for a CMIS session,
 * and decides whether two such records describe the same connection.
 */
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.VelviNix.Ecm.Library.Models;
using PriraTor.Connectors.VelviNix.Ecm.Settings;

namespace PriraTor.Connectors.VelviNix.Ecm.Library.CMIS
{
    internal class SessionInfo
    {
        public string ServerUrl { get; set; }
        public string ApiBaseUrl { get; set; }
        public string AtomPubUrl { get; set; }
        public string RepositoryId { get; set; }

        public AuthenticationMethods AuthenticationMethod { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }

        /// <summary>
        /// ApiBaseUrl and AtomPubUrl are not compared. Server URLs go through WebUtil.UrlsAreEqual,
        /// repository and user names ignore case, and the password must match exactly. Both
        /// arguments must be non-null, since their members are read without a check.
        /// </summary>
        public static bool Equals(SessionInfo left, SessionInfo right)
        {
            if (!WebUtil.UrlsAreEqual(left.ServerUrl, right.ServerUrl))
            {
                return false;
            }

            if (!string.Equals(left.RepositoryId, right.RepositoryId, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return false;
            }

            if (!string.Equals(left.UserName, right.UserName, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return false;
            }

            if (!string.Equals(left.Password, right.Password, System.StringComparison.Ordinal))
            {
                return false;
            }

            if (left.AuthenticationMethod != right.AuthenticationMethod)
            {
                return false;
            }

            return true;
        }
    }
}
