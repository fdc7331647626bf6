/*
 * Wraps the records-management web service. Initialise builds a WCF client for the host in the
 * session and copies its authentication token, and the other methods then call the service through
 * that shared client and token. Classification lookups turn each service record into a
 * Classification_Class through one shared mapper and let service exceptions propagate. Classify
 * and MarkOfficial instead catch any exception, keep its message and return false, which
 * GetErrorMessage then reports.
 */
using System;
using LivelinkECM.Interfaces;

namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices
{
    using System.ServiceModel;
    using RecordsManagementApi = RecordsManagementV105;

    public class RecordsManagement_Class : IRecordsManagement
    {
        private const string MODULE_NAME = "RecordsManagementV10_Class";
        private RecordsManagementApi.RecordsManagementClient _recordsManagementHandler;
        private RecordsManagementApi.OTAuthentication _otAuthentication;
        /// <summary>
        /// Holds the message of the most recent caught failure; a later success does not clear it,
        /// so it may describe an earlier call.
        /// </summary>
        private string _lastErrorMessage;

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

            _recordsManagementHandler = new RecordsManagementApi.RecordsManagementClient(binding, new EndpointAddress(host_address + "/cs-services-recordsmanagement/recordsmanagement.svc"));
            _otAuthentication = new RecordsManagementApi.OTAuthentication();
            // Only the token is copied from the session; the ref calls below may replace this
            // object with the one the service returns.
            _otAuthentication.AuthenticationToken = session.AuthenticationToken;
        }

        public Classification_Class GetClassification(int class_id)
        {
            var class_info = _recordsManagementHandler.RMGetClassificationInfo(ref _otAuthentication, class_id);
            return ConvertClassInfo(class_info);
        }

        /// <summary>
        /// A null Selectable becomes false, and the service's NodeID is cast to int for ID.
        /// </summary>
        private Classification_Class ConvertClassInfo(RecordsManagementApi.RMClassDefInfo class_info)
        {
            return new Classification_Class
            {
                FileNumber = class_info.FileNumber,
                Selectable = class_info.Selectable.GetValueOrDefault(),
                ID = (int)class_info.NodeID,
                Name = class_info.Name
            };
        }

        public Classification_Class GetClassificationRoot()
        {
            var class_info = _recordsManagementHandler.RMGetClassificationRoot(ref _otAuthentication);
            return ConvertClassInfo(class_info);
        }

        public Classification_Class[] GetClassificationChildren(int class_id)
        {
            // Returns null when the service returns null and an empty array when it returns no
            // records, so callers must handle both.
            Classification_Class[] children = null;
            var results = _recordsManagementHandler.RMGetClassificationChildren(ref _otAuthentication, class_id);
            if (results != null)
            {
                children = new Classification_Class[results.Length];
                for (int i = 0; i < results.Length; i++)
                {
                    var class_info = results[i];
                    children[i] = ConvertClassInfo(class_info);
                }
            }

            return children;
        }

        /// <summary>
        /// The optional record date, status and status date go to the service unchanged, nulls
        /// included; an empty array fills the final argument.
        /// </summary>
        public bool Classify(int node_id, int class_id, DateTime? record_date, string status_code, DateTime? status_date)
        {
            bool outcome = false;
            try
            {
                var additional_info = new RecordsManagementApi.RMAdditionalInfo();
                additional_info.DocDate = record_date;
                additional_info.Status = status_code;
                additional_info.StatusDate = status_date;
                
                outcome = _recordsManagementHandler.RMApplyClassification(ref _otAuthentication, node_id, class_id, additional_info, new long[] { });
            }
            catch (Exception ex)
            {
                // Failure is reported only through the false result and this stored message.
                _lastErrorMessage = ex.Message;
            }

            return outcome;
        }

        public bool MarkOfficial(int node_id)
        {
            try
            {
                bool outcome = _recordsManagementHandler.RMMarkOfficial(ref _otAuthentication, node_id);
                return outcome;    
            }
            catch (Exception ex)
            {
                _lastErrorMessage = ex.Message;
                return false;
            }
        }

        public string GetErrorMessage()
        {
            // Before any failure the stored message is null and formats as nothing after the
            // colon.
            return string.Format("{0}: {1}", MODULE_NAME, _lastErrorMessage);
        }
    }
}
