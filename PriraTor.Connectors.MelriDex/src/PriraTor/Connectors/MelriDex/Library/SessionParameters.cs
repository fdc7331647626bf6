/*
 * Connection settings a Session is built from. AreEqual decides when ConnectorBase may reuse a
 * cached session, and Timeout defaults to 30 seconds.
 */
using System;

namespace PriraTor.Connectors.MelriDex.Library
{
    public class SessionParameters
    {
        public Uri ServiceBaseUrl { get; set; }

        public AuthenticationTypes AuthenticationType { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }

        public string ImpersonateUser { get; set; }

        public TimeSpan Timeout { get; set; } = TimeSpan.FromSeconds(30);

        /// <summary>
        /// Two nulls are equal and one null is not. URL, user name and impersonated user are
        /// compared ignoring case in the current culture, while the password is case-sensitive. For
        /// example, user names "Admin" and "admin" match, but passwords "abc" and "ABC" do not,
        /// which forces a new session.
        /// </summary>
        public static bool AreEqual(SessionParameters left, SessionParameters right)
        {
            if (left == null && right == null)
            {
                return true;
            }

            if (left == null || right == null)
            {
                return false;
            }

            if (String.Equals(left.ServiceBaseUrl.ToString(), right.ServiceBaseUrl.ToString(), StringComparison.CurrentCultureIgnoreCase) &&
                left.AuthenticationType == right.AuthenticationType &&
                String.Equals(left.UserName, right.UserName, StringComparison.CurrentCultureIgnoreCase) &&
                String.Equals(left.ImpersonateUser, right.ImpersonateUser, StringComparison.CurrentCultureIgnoreCase) &&
                String.Equals(left.Password, right.Password, StringComparison.CurrentCulture) &&
                left.Timeout == right.Timeout)
            {
                return true;
            }

            return false;
        }
    }
}
