/*
 * Calls the records management security service to set a node's supplemental markings and security
 * level, and to read a user's security levels and supplemental markings. It follows the same
 * pattern as the records management client. A proxy is built from the session parameters,
 * ExecuteRequestAsync supplies the token, and HandleResult maps successful responses into the
 * library's own models.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using PriraTor.Connectors.AlraVia.ContentServer.Library.Models;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using WebServices.Cws.SecurityClearance;

namespace PriraTor.Connectors.AlraVia.ContentServer.Library.Cws
{
    /// <summary>
    /// Implementation of the SecurityClearanceClient interface
    /// </summary>
    public class SecurityClearanceClient : ClientBase, ISecurityClearanceClient
    {
        private readonly RMSecManagementClient _securityClearanceHandler;

        public SecurityClearanceClient(ILogger logger, Session session) : base(logger, session)
        {
            // The binding rules are the same as the records management client's, but the endpoint
            // is the security clearance suffix resolved against the server address.
            _securityClearanceHandler = new RMSecManagementClient(WcfBindingHelper.CreateBasicHttpBinding(Session.SessionParameters.UseHttps(), Session.SessionParameters.UseWindowsAuthentication(), false), Session.SessionParameters.SecurityClearanceEndpointAddress());
        }

        public Task<ClientResult<bool>> SetSupplementalMarkingsOnDocumentAsync(long node_id, List<string> supp_marks)
        {
            // The array is built when the request lambda runs, so a null list is sent as a null
            // array and an empty list as an empty array.
            return ExecuteRequestAsync(authentication_token => _securityClearanceHandler.SetItemSuppMarksAsync(new SetItemSuppMarksRequest { OTAuthentication = authentication_token, nodeID = node_id, suppMarks = supp_marks?.ToArray() }))
                .HandleResult(data => data.SetItemSuppMarksResult);
        }

        public Task<ClientResult<bool>> SetSecurityLevelOnDocumentAsync(long node_id, int security_level)
        {
            // Only Level is set, and every other clearance field keeps its default value in the
            // request.
            var clearance_info = new RMSecClearanceInfo
            {
                Level = security_level
            };
            
            return ExecuteRequestAsync(authentication_token => _securityClearanceHandler.SetItemSecAsync(new SetItemSecRequest { OTAuthentication = authentication_token, nodeID = node_id, secInfo = clearance_info }))
                .HandleResult(data => data.SetItemSecResult);
        }

        public Task<ClientResult<List<SecurityLevelInfo>>> GetUserSecurityLevelsAsync(long user_id)
        {

            // Each returned level is reduced to its Level and Name in a new list.
            return ExecuteRequestAsync(authentication_token => _securityClearanceHandler.GetUserSecAsync(new GetUserSecRequest { OTAuthentication = authentication_token, userID = user_id })).HandleResult(data => data.GetUserSecResult.NonNull().Select(security_level => new SecurityLevelInfo { Level = security_level.Level, Name = security_level.Name }).ToList());
        }
        
        public Task<ClientResult<List<SuppMarkingInfo>>> GetUserSupplementalMarkingsAsync(long user_id)
        {
            // Each returned marking is reduced to its Description and SuppMark in a new list,
            // keeping the service's order.
            return ExecuteRequestAsync(authentication_token => _securityClearanceHandler.GetUserSuppMarksAsync(new GetUserSuppMarksRequest { OTAuthentication = authentication_token, userID = user_id })).HandleResult(data => data.GetUserSuppMarksResult.NonNull().Select(supplemental_mark => new SuppMarkingInfo { Description = supplemental_mark.Description, SuppMark = supplemental_mark.SuppMark }).ToList());
        }
    }
}
