/*
 * Wraps the records management web service behind IRecordsManagement. It turns service
 * classification records into ClassificationInfo objects and applies classification or official
 * status to nodes. Initialise must run first: it builds the client binding and endpoint from the
 * session and seeds the authentication header that every later call passes by reference. The
 * lookup methods let service exceptions propagate. Classify and MarkOfficial catch them, return
 * false and keep the message for GetErrorMessage.
 */
namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices
{
    using System;
    using System.ServiceModel;

    using PriraTor.Plugins.LivelinkECM.Connectors.WebServices.RecordsManagementV105;

    using global::LivelinkECM.Interfaces;
    using global::LivelinkECM.Interfaces.Classes;

    public class RecordsManagement : IRecordsManagement
    {
        #region fields

        /// <summary>
        /// Prefix that identifies this module in GetErrorMessage output.
        /// </summary>
        private const string MODULE_NAME = "RecordsManagementV10_Class";
        private RecordsManagementClient _recordsManagementHandler;
        /// <summary>
        /// Shared by all calls and passed by reference, so a header the service sends back replaces
        /// the stored one.
        /// </summary>
        private OTAuthentication _otAuthentication;
        /// <summary>
        /// Holds the latest caught failure. It is not cleared when a later call succeeds.
        /// </summary>
        private string _lastErrorMessage;
        private IConnectorLogger _logger;

        #endregion

        #region interface methods

        public void Initialise(IConnectorLogger logger, SessionInfo session, bool use_sso)
        {
            _logger = logger;
            var host_address = session.HostAddress.TrimEnd(new[] { '/' });
            BasicHttpBinding http_binding = null;
            // With single sign-on the request carries Windows credentials over the transport
            // without message security. Otherwise no credentials are set, and only the session
            // token in the header authenticates. An https host uses transport security.
            var use_https = host_address.StartsWith("https://", StringComparison.OrdinalIgnoreCase);
            if (use_sso)
            {
                http_binding = new BasicHttpBinding(use_https ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.TransportCredentialOnly);
                http_binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Windows;
            }
            else
            {
                http_binding = new BasicHttpBinding(use_https ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None);
            }

            _recordsManagementHandler = new RecordsManagementClient(http_binding,
                                                                    new EndpointAddress(
                                                                        host_address +
                                                                        "/cs-services-recordsmanagement/recordsmanagement.svc"));

            _otAuthentication = new OTAuthentication();
            // The session's existing token is reused, so no sign-in call is made here.
            _otAuthentication.AuthenticationToken = session.AuthenticationToken;
        }

        public ClassificationInfo GetClassification(int class_id)
        {
            // Service exceptions are not caught here and reach the caller.
            var class_info = _recordsManagementHandler.RMGetClassificationInfo(ref _otAuthentication, class_id);

            var classification_info = ConvertClassInfo(class_info);

            return classification_info;
        }

        private ClassificationInfo ConvertClassInfo(RMClassDefInfo class_info)
        {
            // Selectable is nullable on the service side; an unset value reads as false. The node
            // id is narrowed from long to int.
            return new ClassificationInfo() { FileNumber = class_info.FileNumber, Selectable = class_info.Selectable.GetValueOrDefault(), ID = (int)class_info.NodeID, Name = class_info.Name };
        }

        public ClassificationInfo GetClassificationRoot()
        {
            var class_info = _recordsManagementHandler.RMGetClassificationRoot(ref _otAuthentication);

            var classification_info = ConvertClassInfo(class_info);

            return classification_info;
        }

        /// <summary>
        /// Returns null, not an empty array, when the service returns no children. Otherwise
        /// entries keep the service's order.
        /// </summary>
        public ClassificationInfo[] GetClassificationChildren(int class_id)
        {
            ClassificationInfo[] classification_info = null;

            var class_children = _recordsManagementHandler.RMGetClassificationChildren(ref _otAuthentication, class_id);

            if (class_children != null)
            {
                classification_info = new ClassificationInfo[class_children.Length];

                for (var index = 0; index < class_children.Length; index++)
                {
                    var class_info = class_children[index];

                    classification_info[index] = ConvertClassInfo(class_info);
                }
            }

            return classification_info;
        }

        /// <summary>
        /// Copies each field of ClassifyInfo into the service's additional-info record and applies
        /// the classification to the node. An empty array is passed as the final argument. Any
        /// exception is turned into a false result, with its message kept for GetErrorMessage.
        /// </summary>
        public bool Classify(int node_id, int class_id, ClassifyInfo classify_info)
        {
            var result = false;
            try
            {
                var additional_info = new RMAdditionalInfo();
                additional_info.Accession = classify_info.Accession;
                additional_info.Addressee = classify_info.Addressee;
                additional_info.CyclePeriod = classify_info.CyclePeriod;
                additional_info.DocDate = classify_info.DocDate;
                additional_info.Essential = classify_info.Essential;
                additional_info.Establishment = classify_info.Establishment;
                additional_info.LastReviewDate = classify_info.LastReviewDate;
                additional_info.NextReviewDate = classify_info.NextReviewDate;
                additional_info.Official = classify_info.Official;
                additional_info.Originator = classify_info.Originator;
                additional_info.ReceivedDate = classify_info.ReceivedDate;
                additional_info.RSI = classify_info.RSI;
                additional_info.SentTo = classify_info.SentTo;
                additional_info.Status = classify_info.Status;
                additional_info.StatusDate = classify_info.StatusDate;
                additional_info.Storage = classify_info.Storage;
                additional_info.Subject = classify_info.Subject;

                result = _recordsManagementHandler.RMApplyClassification(ref _otAuthentication, node_id, class_id, additional_info, new long[0]);
            }
            catch (Exception ex)
            {
                _lastErrorMessage = ex.Message;
                result = false;
            }

            return result;
        }

        public bool MarkOfficial(int node_id)
        {
            try
            {
                // A false result can come from the service itself or from a caught exception. Only
                // the exception path updates the stored message.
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
            // Gives e.g. "RecordsManagementV10_Class: <message>". Before any failure the message
            // part is empty.
            return string.Format("{0}: {1}", MODULE_NAME, _lastErrorMessage);
        }

        #endregion
    }
}
