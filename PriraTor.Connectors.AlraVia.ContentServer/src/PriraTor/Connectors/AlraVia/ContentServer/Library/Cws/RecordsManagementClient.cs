/*
 * Calls the records management web service to read the classification tree, apply a classification
 * to a node and mark a node official. The constructor points a generated WCF proxy at the records
 * management endpoint derived from the session parameters. Each public method hands
 * ExecuteRequestAsync a lambda that places the supplied authentication token in the request.
 * HandleResult then maps the response only when the call succeeded, and on failure the result is
 * retyped to the method's return type without running the mapping. The classification lookups
 * convert service responses to ClassificationInfo through the shared ConvertClassInfo helper.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using PriraTor.Connectors.AlraVia.ContentServer.Library.Models;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using WebServices.Cws.RecordsManagement;

namespace PriraTor.Connectors.AlraVia.ContentServer.Library.Cws
{
    /// <summary>
    /// Implementation of the RecordsManagementClient interface
    /// </summary>
    public class RecordsManagementClient : ClientBase, IRecordsManagementClient
    {
        /// <summary>
        /// One proxy is created per client instance and reused by every request the instance sends.
        /// </summary>
        private readonly WebServices.Cws.RecordsManagement.RecordsManagementClient _recordsManagementHandler;
        public RecordsManagementClient(ILogger logger, Session session) : base(logger, session)
        {
            // The binding uses HTTPS only when the server address scheme is https, and Windows
            // authentication only when the session's authentication type is Windows. The endpoint
            // is the records management suffix resolved against the server address.
            _recordsManagementHandler = new WebServices.Cws.RecordsManagement.RecordsManagementClient(WcfBindingHelper.CreateBasicHttpBinding(Session.SessionParameters.UseHttps(), Session.SessionParameters.UseWindowsAuthentication(), false), Session.SessionParameters.RecordsManagementEndpointAddress());
        }

        public Task<ClientResult<ClassificationInfo>> GetClassificationAsync(long class_id)
        {
            return ExecuteRequestAsync(authentication_token => _recordsManagementHandler.RMGetClassificationInfoAsync(new RMGetClassificationInfoRequest { OTAuthentication = authentication_token, NodeID = class_id })).HandleResult(data => ConvertClassInfo(data.RMGetClassificationInfoResult));
        }

        /// <summary>
        /// Copies only the file number, selectable flag, node ID and name from the service's class
        /// definition, and the three classification lookups share this mapping.
        /// </summary>
        private ClassificationInfo ConvertClassInfo(RMClassDefInfo class_info)
        {
            return new ClassificationInfo
            {
                FileNumber = class_info.FileNumber,
                Selectable = class_info.Selectable.Value,
                Id = class_info.NodeID,
                Name = class_info.Name
            };
        }

        public Task<ClientResult<ClassificationInfo>> GetClassificationRootAsync()
        {
            return ExecuteRequestAsync(authentication_token => _recordsManagementHandler.RMGetClassificationRootAsync(new RMGetClassificationRootRequest { OTAuthentication = authentication_token })).HandleResult(data => ConvertClassInfo(data.RMGetClassificationRootResult));
        }

        public Task<ClientResult<List<ClassificationInfo>>> GetClassificationChildrenAsync(long class_id)
        {
            // The returned list is built fresh with ToList, holding one new ClassificationInfo per
            // entry in the order the service returned them.
            return ExecuteRequestAsync(authentication_token => _recordsManagementHandler.RMGetClassificationChildrenAsync(new RMGetClassificationChildrenRequest { OTAuthentication = authentication_token, ClassID = class_id })).HandleResult(data => data.RMGetClassificationChildrenResult.NonNull().Select(classification => ConvertClassInfo(classification)).ToList());
        }

        public Task<ClientResult<bool>> ClassifyAsync(long node_id, long class_id, ClassifyInfo classify_info)
        {
            // All seventeen descriptive fields of ClassifyInfo are copied one to one into the
            // service's additional info, which is built once before the request.
            var additional_info = new RMAdditionalInfo
            {
                Accession = classify_info.Accession,
                Addressee = classify_info.Addressee,
                CyclePeriod = classify_info.CyclePeriod,
                DocDate = classify_info.DocDate,
                Essential = classify_info.Essential,
                Establishment = classify_info.Establishment,
                LastReviewDate = classify_info.LastReviewDate,
                NextReviewDate = classify_info.NextReviewDate,
                Official = classify_info.Official,
                Originator = classify_info.Originator,
                ReceivedDate = classify_info.ReceivedDate,
                RSI = classify_info.RSI,
                SentTo = classify_info.SentTo,
                Status = classify_info.Status,
                StatusDate = classify_info.StatusDate,
                Storage = classify_info.Storage,
                Subject = classify_info.Subject
            };
            
            // secClassIDs is sent as an empty array rather than null, so no security
            // classification IDs accompany the request, and the service's boolean result is passed
            // through unchanged.
            return ExecuteRequestAsync(authentication_token => _recordsManagementHandler.RMApplyClassificationAsync(new RMApplyClassificationRequest { OTAuthentication = authentication_token, nodeID = node_id, classID = class_id, AdditionalInfo = additional_info, secClassIDs = new long[] { } })).HandleResult(data => data.RMApplyClassificationResult);
        }

        public Task<ClientResult<bool>> MarkOfficialAsync(long node_id)
        {
            return ExecuteRequestAsync(authentication_token => _recordsManagementHandler.RMMarkOfficialAsync(new RMMarkOfficialRequest { OTAuthentication = authentication_token, NodeID = node_id })).HandleResult(data => data.RMMarkOfficialResult);
        }
    }
}
