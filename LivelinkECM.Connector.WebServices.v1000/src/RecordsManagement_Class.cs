/*
 * Implements the records management interface by forwarding each call to the records management
 * SOAP service and mapping its class definitions to connector ClassificationInfo objects.
 * Initialise must run first: it builds the HTTP binding and endpoint from the session and copies
 * the session token into the authentication object that every later call passes by reference.
 * Classify and MarkOfficial catch any exception, keep its message and return false, for
 * GetErrorMessage to report. The classification lookups do not catch, so service faults reach the
 * caller.
 */
using System;
using System.ServiceModel;


using LivelinkECM.Interfaces;
using PriraTor.Plugins.LivelinkECM.Connectors.WebServices.RecordsManagementV100; // This is the SOAP service name

// An implementation of the LivelinkECM records management interface for version 10 of LivelinkECM
namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices
{
    public class RecordsManagement_Class : global::LivelinkECM.Interfaces.IRecordsManagement
    {
        private const string MODULE_NAME = "RecordsManagementV10_Class";

        private RecordsManagementClient _recordsManagementHandler;
        private OTAuthentication        _otAuthentication;

        private string _lastErrorMessage;

        public void Initialise(global::LivelinkECM.Interfaces.Classes.IConnectorLogger logger, SessionInfo session, bool use_sso)
        {
            var host_address = session.HostAddress.TrimEnd('/');
            
            BasicHttpBinding binding = null;
            // An https host uses transport security.
            var use_https = host_address.StartsWith("https://", StringComparison.OrdinalIgnoreCase);
            // With single sign-on the Windows credentials travel on the transport, inside TLS over
            // https or as TransportCredentialOnly over plain http; without it https still uses
            // transport security and http uses none.
            if (use_sso)
            {
                binding = new BasicHttpBinding(use_https ? System.ServiceModel.BasicHttpSecurityMode.Transport : System.ServiceModel.BasicHttpSecurityMode.TransportCredentialOnly);
                binding.Security.Transport.ClientCredentialType = System.ServiceModel.HttpClientCredentialType.Windows;
            }
            else
            {
                binding = new BasicHttpBinding(use_https ? System.ServiceModel.BasicHttpSecurityMode.Transport : System.ServiceModel.BasicHttpSecurityMode.None);
            }

            _recordsManagementHandler = new RecordsManagementClient(binding, new System.ServiceModel.EndpointAddress(host_address + "/les-services-recordsmanagement/recordsmanagement.svc"));
            _otAuthentication         = new OTAuthentication();
            // Only the token is copied; because calls pass this object by ref, a token the service
            // returns replaces it for later calls.
            _otAuthentication.AuthenticationToken = session.AuthenticationToken;
        }

        public ClassificationInfo GetClassification(int class_id)
        {
            var rm_info = _recordsManagementHandler.RMGetClassificationInfo(ref _otAuthentication, class_id);
            return ConvertClassInfo(rm_info);
        }

        /// <summary>
        /// Shared by the single, root and child lookups, so any change to the mapping applies to
        /// all three.
        /// </summary>
        private ClassificationInfo ConvertClassInfo(RMClassDefInfo class_info)
        {
            var c = new ClassificationInfo();
            c.FileNumber = class_info.FileNumber;
            // An unset Selectable reads as false; a null class_info throws.
            c.Selectable = class_info.Selectable.GetValueOrDefault();
            c.ID         = class_info.NodeID;
            c.Name       = class_info.Name;

            return c;
        }

        public ClassificationInfo GetClassificationRoot()
        {
            var rm_info = _recordsManagementHandler.RMGetClassificationRoot(ref _otAuthentication);
            return ConvertClassInfo(rm_info);
        }

        public ClassificationInfo[] GetClassificationChildren(int class_id)
        {
            ClassificationInfo[] children = null;
            var soap_children = _recordsManagementHandler.RMGetClassificationChildren(ref _otAuthentication, class_id);
            
            // A null reply yields null, not an empty array, so callers must check for null; an
            // empty reply yields an empty array.
            if (soap_children != null)
            {
                children = new ClassificationInfo[soap_children.Length];
                for (int i = 0; i < soap_children.Length; i++)
                {
                    var soap_child = soap_children[i];
                    children[i] = ConvertClassInfo(soap_child);
                }
            }

            return children;
        }

// Classify the current document with the given classification code, with any other RM details passed in
        public bool Classify(int node_id, int class_id, ClassifyInfo additional_info)
        {
            bool result;
            try
            {
                // Only DocDate, Status and StatusDate are copied; a null additional_info throws
                // here and ends as a false result with its message kept.
                var additional            = new RMAdditionalInfo();
                additional.DocDate        = additional_info.DocDate;
                additional.Status         = additional_info.Status;
                additional.StatusDate     = additional_info.StatusDate;

                result = _recordsManagementHandler.RMApplyClassification(ref _otAuthentication, node_id, class_id, additional, new int[0]);
            }
            catch (Exception ex)
            {
                // The message stays until the next failure; a later success does not clear it.
                _lastErrorMessage = ex.Message;
                result = false;
            }

            return result;
        }

// Set the specified node classification as an official record
        public bool MarkOfficial(int node_id)
        {
            try
            {
                return _recordsManagementHandler.RMMarkOfficial(ref _otAuthentication, node_id);
            }
            catch (Exception ex)
            {
                _lastErrorMessage = ex.Message;
                return false;
            }
        }

        public string GetErrorMessage()
        {
            // Gives, for example, "RecordsManagementV10_Class: Access denied"; before any failure
            // the text after the colon is empty.
            return string.Format("{0}: {1}", MODULE_NAME, _lastErrorMessage);
        }
    }
}
