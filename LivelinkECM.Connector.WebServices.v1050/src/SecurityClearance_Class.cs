/*
 * Wraps the records security-management web service, which reads a user's clearance levels and
 * supplemental markings and sets them on a document. Initialise builds the WCF client and token
 * that every later call shares, so it must run first. The two setters catch any exception, store
 * its message and return false for GetErrorMessage to report. The two user lookups let exceptions
 * propagate and map each service record into a plain class.
 */
using System;
using LivelinkECM.Interfaces;

namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices
{
    using System.ServiceModel;
    using SecurityClearanceApi = SecurityClearanceV105;

    public class SecurityClearance_Class : ISecurityClearance
    {
        private const string MODULE_NAME = "SecurityClearanceV10_Class";
        private SecurityClearanceApi.RMSecManagementClient _securityClearanceHandler;
        private SecurityClearanceApi.OTAuthentication _otAuthentication;
        /// <summary>
        /// Last caught exception message; later successful calls do not clear it.
        /// </summary>
        private string _lastErrorMessage;

        /// <summary>
        /// Initialise a new Instance of SecurityClearance_Class class with valid OTAuthentication handler
        /// </summary>
        /// <param name="session">Content Server Session Information</param>
        public void Initialise(SessionInfo_Class session, bool use_sso)
        {
            var host_address = session.HostAddress.TrimEnd('/');
            BasicHttpBinding binding = null;
            // With SSO the Windows identity is sent at the HTTP transport level; an https host uses
            // TLS, otherwise no transport security is applied and the token alone authenticates.
            bool is_secure = host_address.StartsWith("https://", StringComparison.OrdinalIgnoreCase);
            if (use_sso == true)
            {
                binding = new BasicHttpBinding(is_secure ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.TransportCredentialOnly);
                binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Windows;
            }
            else
            {
                binding = new BasicHttpBinding(is_secure ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None);
            }


            _securityClearanceHandler = new SecurityClearanceApi.RMSecManagementClient(binding, new EndpointAddress(host_address + "/cs-services-rmsecmanagement/rmsecmanagement.svc"));
            _otAuthentication = new SecurityClearanceApi.OTAuthentication();
            // Passed by ref in each call, so an authentication the service returns replaces this
            // object for the next call.
            _otAuthentication.AuthenticationToken = session.AuthenticationToken;
        }

        /// <summary>
        /// The marking array goes to the service as given, and the service's boolean is returned;
        /// any exception becomes false.
        /// </summary>
        public bool SetSupplementalMarkingsOnDocument(int node_id, string[] supp_marks)
        {
            try
            {
                var outcome = _securityClearanceHandler.SetItemSuppMarks(ref _otAuthentication, node_id, supp_marks);
                return outcome;
            }
            catch (Exception ex)
            {
                _lastErrorMessage = ex.Message;
                return false;
            }
        }

        public bool SetSecurityLevelOnDocument(int node_id, int security_level)
        {
            bool outcome = false;
            try
            {
                // Only Level is set; the other fields of the clearance record keep their defaults.
                var security_info = new SecurityClearanceApi.RMSecClearanceInfo();
                security_info.Level = security_level;
                outcome = _securityClearanceHandler.SetItemSec(ref _otAuthentication, node_id, security_info);
            }
            catch (Exception ex)
            {
                _lastErrorMessage = ex.Message;
            }

            return outcome;
        }

        public SecurityLevel_Class[] GetUserSecurityLevels(int user_id)
        {
            // A null result from the service gives null here, and an empty result gives an empty
            // array.
            SecurityLevel_Class[] levels = null;
            var results = _securityClearanceHandler.GetUserSec(ref _otAuthentication, user_id);
            if (results != null)
            {
                levels = new SecurityLevel_Class[results.Length];
                for (int i = 0; i < results.Length; i++)
                {
                    // Copies only Level and Name from each service record, in service order.
                    levels[i] = new SecurityLevel_Class();
                    levels[i].Level = results[i].Level;
                    levels[i].Name = results[i].Name;
                }
            }

            return levels;
        }

        public SuppMarking_Class[] GetUserSupplementalMarkings(int user_id)
        {
            SuppMarking_Class[] supp_marks = null;
            // Same null and empty handling as GetUserSecurityLevels; only Description and SuppMark
            // are copied for each record.
            var results = _securityClearanceHandler.GetUserSuppMarks(ref _otAuthentication, user_id);
            if (results != null)
            {
                supp_marks = new SuppMarking_Class[results.Length];
                for (int i = 0; i < results.Length; i++)
                {
                    supp_marks[i] = new SuppMarking_Class();
                    supp_marks[i].Description = results[i].Description;
                    supp_marks[i].SuppMark = results[i].SuppMark;
                }
            }

            return supp_marks;
        }

        /// <summary>
        /// Last Exception Message
        /// </summary>
        public string GetErrorMessage()
        {
            // Before any failure the message part after the colon is empty, since a null formats
            // as nothing.
            return string.Format("{0}: {1}", MODULE_NAME, _lastErrorMessage);
        }
    }
}
