/*
 * Wraps the records management security service behind ISecurityClearance. It sets security levels
 * and supplemental markings on nodes and reads a user's levels and markings. Initialise builds the
 * client and authentication header from the session and must precede the other calls, which share
 * that header by reference. The two setters catch service exceptions, return false and keep the
 * message for GetErrorMessage. The two getters let exceptions propagate and return null when the
 * service returns no array.
 */
namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices {
    using System;
    using System.ServiceModel;
    using PriraTor.Plugins.LivelinkECM.Connectors.WebServices.SecurityClearanceV105;
    using global::LivelinkECM.Interfaces;
    using global::LivelinkECM.Interfaces.Classes;

    public class SecurityClearance : ISecurityClearance {
        #region fields

        private const string MODULE_NAME = "SecurityClearanceV10_Class";
        private RMSecManagementClient _securityClearanceHandler;
        /// <summary>
        /// Passed by reference on each call, so a header returned by the service replaces the
        /// stored one.
        /// </summary>
        private OTAuthentication _otAuthentication;
        /// <summary>
        /// Keeps only the latest caught failure; it is not reset on success.
        /// </summary>
        private string _lastErrorMessage;
        private IConnectorLogger _logger;
        #endregion

        #region interface methods

        public void Initialise(IConnectorLogger logger, SessionInfo session, bool use_sso) {
            _logger = logger;
            // The trailing slash is removed so the appended service path has a single separator.
            var host_address = session.HostAddress.TrimEnd(new[] { '/' });
            BasicHttpBinding http_binding = null;
            var use_https = host_address.StartsWith("https://", StringComparison.OrdinalIgnoreCase);
            // The credential choice matches the records management wrapper: Windows transport
            // credentials for single sign-on. Transport security is used when the host address is https.
            if(use_sso) {
                http_binding = new BasicHttpBinding(use_https ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.TransportCredentialOnly);
                http_binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Windows;
            } else {
                http_binding = new BasicHttpBinding(use_https ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None);
            }

            _securityClearanceHandler = new RMSecManagementClient(http_binding,
                                                                  new EndpointAddress(
                                                                      host_address +
                                                                      "/cs-services-rmsecmanagement/rmsecmanagement.svc"));

            _otAuthentication = new OTAuthentication();
            // Reuses the session's token instead of signing in again.
            _otAuthentication.AuthenticationToken = session.AuthenticationToken;
        }

        /// <summary>
        /// The marking array is passed to the service as given. A thrown exception becomes false,
        /// with its message kept.
        /// </summary>
        public bool SetSupplementalMarkingsOnDocument(int node_id, string[] supp_marks) {
            try {
                return _securityClearanceHandler.SetItemSuppMarks(ref _otAuthentication, node_id, supp_marks);
            } catch(Exception ex) {
                _lastErrorMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Only the level is set on the clearance record before it is sent for the node.
        /// </summary>
        public bool SetSecurityLevelOnDocument(int node_id, int security_level) {
            var result = false;
            try {
                var security_clearance = new RMSecClearanceInfo();
                security_clearance.Level = security_level;
                result = _securityClearanceHandler.SetItemSec(ref _otAuthentication, node_id, security_clearance);
            } catch(Exception ex) {
                _lastErrorMessage = ex.Message;
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Maps each service level to a SecurityLevelInfo in the same order. The result is null
        /// when the service returns null.
        /// </summary>
        public SecurityLevelInfo[] GetUserSecurityLevels(int user_id) {
            SecurityLevelInfo[] security_level_info = null;

            var levels = _securityClearanceHandler.GetUserSec(ref _otAuthentication, user_id);

            if(levels != null) {
                security_level_info = new SecurityLevelInfo[levels.Length];

                for(var index = 0; index < levels.Length; index++) {

                    security_level_info[index] = new SecurityLevelInfo();
                    security_level_info[index].Level = levels[index].Level;
                    security_level_info[index].Name = levels[index].Name;
                }
            }

            return security_level_info;
        }

        /// <summary>
        /// Copies description and marking code for each entry in order. A null service result
        /// yields null rather than an empty array.
        /// </summary>
        public SuppMarkingInfo[] GetUserSupplementalMarkings(int user_id) {
            SuppMarkingInfo[] supp_mark_info = null;

            var supp_marks = _securityClearanceHandler.GetUserSuppMarks(ref _otAuthentication, user_id);

            if(supp_marks != null) {
                supp_mark_info = new SuppMarkingInfo[supp_marks.Length];

                for(var index = 0; index < supp_marks.Length; index++) {
                    supp_mark_info[index] = new SuppMarkingInfo();
                    supp_mark_info[index].Description = supp_marks[index].Description;
                    supp_mark_info[index].SuppMark = supp_marks[index].SuppMark;
                }
            }

            return supp_mark_info;
        }
        /// <summary>
        /// Formats as "SecurityClearanceV10_Class: &lt;message&gt;", with an empty message part if
        /// nothing has failed yet.
        /// </summary>
        public string GetErrorMessage() {
            return string.Format("{0}: {1}", MODULE_NAME, _lastErrorMessage);
        }
        #endregion
    }
}
