/*
 * Wraps a single authentication token string so it can move between the generated web service
 * proxies, each of which declares its own OTAuthentication type with an AuthenticationToken
 * property. Seven implicit operators convert this wrapper into each service's type, and seven more
 * convert back, so one value can be assigned wherever any of those types is expected. Every
 * conversion builds a new object and carries only the token string across. A null source, such as
 * the null that GetAuthenticationToken returns for a session with an empty token, still yields a
 * non-null object whose token is null.
 */
using WebServices.Cws.Authentication;
using WebServices.Cws.ContentService;
using WebServices.Cws.DocumentManagement;
using WebServices.Cws.MemberService;
using WebServices.Cws.RecordsManagement;
using WebServices.Cws.SecurityClearance;
using WebServices.Cws.WorkflowService;

namespace PriraTor.Connectors.AlraVia.ContentServer.Library.Cws
{
    /// <summary>
    /// Convertable Authentication Token class
    /// </summary>
    public class ConvertableAuthenticationToken
    {
        #region Public Members

        /// <summary>
        /// Represents the AuthenticationToken
        /// </summary>
        public string AuthenticationToken { get; set; }
        #endregion
        #region Public Implicit ConvertableAuthenticationTokens

        /// <summary>
        /// The target types are written with full namespaces because all seven service namespaces
        /// are imported and each defines OTAuthentication, so the bare name would be ambiguous.
        /// </summary>
        public static implicit operator WebServices.Cws.Authentication.OTAuthentication(ConvertableAuthenticationToken authentication)
        {
            // The null-conditional read means a null wrapper converts to a service object with a
            // null token instead of throwing, and every operator below repeats this pattern.
            return new WebServices.Cws.Authentication.OTAuthentication { AuthenticationToken = authentication?.AuthenticationToken };
        }

        public static implicit operator WebServices.Cws.ContentService.OTAuthentication(ConvertableAuthenticationToken authentication)
        {
            return new WebServices.Cws.ContentService.OTAuthentication { AuthenticationToken = authentication?.AuthenticationToken };
        }

        public static implicit operator WebServices.Cws.DocumentManagement.OTAuthentication(ConvertableAuthenticationToken authentication)
        {
            return new WebServices.Cws.DocumentManagement.OTAuthentication { AuthenticationToken = authentication?.AuthenticationToken };
        }

        public static implicit operator WebServices.Cws.MemberService.OTAuthentication(ConvertableAuthenticationToken authentication)
        {
            return new WebServices.Cws.MemberService.OTAuthentication { AuthenticationToken = authentication?.AuthenticationToken };
        }

        public static implicit operator WebServices.Cws.RecordsManagement.OTAuthentication(ConvertableAuthenticationToken authentication)
        {
            return new WebServices.Cws.RecordsManagement.OTAuthentication { AuthenticationToken = authentication?.AuthenticationToken };
        }

        public static implicit operator WebServices.Cws.SecurityClearance.OTAuthentication(ConvertableAuthenticationToken authentication)
        {
            return new WebServices.Cws.SecurityClearance.OTAuthentication { AuthenticationToken = authentication?.AuthenticationToken };
        }

        public static implicit operator WebServices.Cws.WorkflowService.OTAuthentication(ConvertableAuthenticationToken authentication)
        {
            return new WebServices.Cws.WorkflowService.OTAuthentication { AuthenticationToken = authentication?.AuthenticationToken };
        }


        #endregion
        #region Public Implicit ConvertableAuthenticationTokens

        /// <summary>
        /// This is the reverse direction: any service's OTAuthentication converts back into the
        /// wrapper, and a null input gives a wrapper whose token is null, never a null wrapper.
        /// </summary>
        public static implicit operator ConvertableAuthenticationToken(WebServices.Cws.Authentication.OTAuthentication authentication)
        {
            // Only AuthenticationToken is copied, so any other members of the service object are
            // dropped and a round trip through the wrapper keeps nothing but the token string.
            return new ConvertableAuthenticationToken { AuthenticationToken = authentication?.AuthenticationToken };
        }

        public static implicit operator ConvertableAuthenticationToken(WebServices.Cws.ContentService.OTAuthentication authentication)
        {
            return new ConvertableAuthenticationToken { AuthenticationToken = authentication?.AuthenticationToken };
        }

        public static implicit operator ConvertableAuthenticationToken(WebServices.Cws.DocumentManagement.OTAuthentication authentication)
        {
            return new ConvertableAuthenticationToken { AuthenticationToken = authentication?.AuthenticationToken };
        }

        public static implicit operator ConvertableAuthenticationToken(WebServices.Cws.MemberService.OTAuthentication authentication)
        {
            return new ConvertableAuthenticationToken { AuthenticationToken = authentication?.AuthenticationToken };
        }

        public static implicit operator ConvertableAuthenticationToken(WebServices.Cws.RecordsManagement.OTAuthentication authentication)
        {
            return new ConvertableAuthenticationToken { AuthenticationToken = authentication?.AuthenticationToken };
        }

        public static implicit operator ConvertableAuthenticationToken(WebServices.Cws.SecurityClearance.OTAuthentication authentication)
        {
            return new ConvertableAuthenticationToken { AuthenticationToken = authentication?.AuthenticationToken };
        }

        public static implicit operator ConvertableAuthenticationToken(WebServices.Cws.WorkflowService.OTAuthentication authentication)
        {
            return new ConvertableAuthenticationToken { AuthenticationToken = authentication?.AuthenticationToken };
        }
        #endregion
    }
}
