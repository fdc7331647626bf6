/*
 * Implements the security clearance interface by forwarding calls to the RM security management
 * SOAP service. Initialise must run first; it builds the binding from the host scheme and single
 * sign-on flag and copies the session token into the authentication object passed by reference on
 * each call. The two setters catch any exception, keep its message and return false, for
 * GetErrorMessage to report. The two user lookups copy the service's reply arrays into connector
 * info objects and let faults reach the caller.
 */
using System;
using System.ServiceModel;


using PriraTor.Plugins.LivelinkECM.Connectors.WebServices.SecurityClearanceV100;

// An implementation of the LivelinkECM security clearance interface for v10 of LivelinkECM
namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices
{
    public class SecurityClearance_Class : global::LivelinkECM.Interfaces.ISecurityClearance
    {
        private const string MODULE_NAME = "SecurityClearanceV10_Class";

        private RMSecManagementClient _securityClearanceHandler;
        private OTAuthentication      _otAuthentication;

        private string _lastErrorMessage;

        public void Initialise(global::LivelinkECM.Interfaces.Classes.IConnectorLogger logger, global::LivelinkECM.Interfaces.SessionInfo session, bool use_sso)
        {
            var host_address = session.HostAddress.TrimEnd('/');
            
            BasicHttpBinding binding = null;
            // An https host uses transport security.
            var use_https = host_address.StartsWith("https://", StringComparison.OrdinalIgnoreCase);
            // With single sign-on Windows credentials go on the transport, over TLS for https or
            // as TransportCredentialOnly for http; without it https keeps transport security and
            // http uses none.
            if (use_sso)
            {
                binding = new BasicHttpBinding(use_https ? System.ServiceModel.BasicHttpSecurityMode.Transport : System.ServiceModel.BasicHttpSecurityMode.TransportCredentialOnly);
                binding.Security.Transport.ClientCredentialType = System.ServiceModel.HttpClientCredentialType.Windows;
            }
            else
            {
                binding = new BasicHttpBinding(use_https ? System.ServiceModel.BasicHttpSecurityMode.Transport : System.ServiceModel.BasicHttpSecurityMode.None);
            }

            _securityClearanceHandler = new RMSecManagementClient(binding, new System.ServiceModel.EndpointAddress(host_address + "/les-services-rmsecmanagement/rmsecmanagement.svc"));
            _otAuthentication         = new OTAuthentication();
            // Only the token is copied; a token the service returns through the ref parameter
            // replaces it for later calls.
            _otAuthentication.AuthenticationToken = session.AuthenticationToken;
        }

        public bool SetSupplementalMarkingsOnDocument(int node_id, string[] supp_marks)
        {
            try
            {
                // The service's own boolean is returned on success; any exception becomes false
                // with its message kept.
                return _securityClearanceHandler.SetItemSuppMarks(ref _otAuthentication, node_id, supp_marks);
            }
            catch (Exception ex)
            {
                _lastErrorMessage = ex.Message;
                return false;
            }
        }

        public bool SetSecurityLevelOnDocument(int node_id, int security_level)
        {
            bool result;
            try
            {
                // The level is wrapped in a clearance object with only Level set before it is
                // sent.
                var level = new RMSecClearanceInfo();
                level.Level = security_level;

                result = _securityClearanceHandler.SetItemSec(ref _otAuthentication, node_id, level);
            }
            catch (Exception ex)
            {
                _lastErrorMessage = ex.Message;
                result = false;
            }

            return result;
        }

        public global::LivelinkECM.Interfaces.SecurityLevelInfo[] GetUserSecurityLevels(int user_id)
        {
            global::LivelinkECM.Interfaces.SecurityLevelInfo[] levels = null;
            var soap_levels = _securityClearanceHandler.GetUserSec(ref _otAuthentication, user_id);
            // A null reply yields null rather than an empty array; an empty reply yields an empty
            // array.
            if (soap_levels != null)
            {
                levels = new global::LivelinkECM.Interfaces.SecurityLevelInfo[soap_levels.Length];
                for(int i = 0; i < soap_levels.Length; i++)
                {
                    // Each entry becomes a new connector object with Level and Name copied, so the
                    // result holds no service types.
                    levels[i]       = new global::LivelinkECM.Interfaces.SecurityLevelInfo();
                    levels[i].Level = soap_levels[i].Level;
                    levels[i].Name  = soap_levels[i].Name;
                }
            }

            return levels;
        }

        public global::LivelinkECM.Interfaces.SuppMarkingInfo[] GetUserSupplementalMarkings(int user_id)
        {
            global::LivelinkECM.Interfaces.SuppMarkingInfo[] supp_marks = null;
            var soap_supp_marks = _securityClearanceHandler.GetUserSuppMarks(ref _otAuthentication, user_id);
            // As with the levels, a null reply stays null and each marking is copied into a new
            // connector object.
            if (soap_supp_marks != null)
            {
                supp_marks = new global::LivelinkECM.Interfaces.SuppMarkingInfo[soap_supp_marks.Length];
                for (int i = 0; i < soap_supp_marks.Length; i++)
                {
                    supp_marks[i] = new global::LivelinkECM.Interfaces.SuppMarkingInfo();
                    supp_marks[i].Description = soap_supp_marks[i].Description;
                    supp_marks[i].SuppMark    = soap_supp_marks[i].SuppMark;
                }
            }

            return supp_marks;
        }

        public string GetErrorMessage()
        {
            // Gives "SecurityClearanceV10_Class: " followed by the last failure's message, which a
            // later success does not clear.
            return string.Format("{0}: {1}", MODULE_NAME, _lastErrorMessage);
        }
    }
}
