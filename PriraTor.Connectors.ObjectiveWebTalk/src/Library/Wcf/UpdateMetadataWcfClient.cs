/*
 * Binds the updatemetadata service to the shared WCF base. Unlike the other services, its
 * generated send also takes a coordination context, which is built fresh for each call.
 */
using System.Threading.Tasks;
using PriraTor.Connectors.ObjectiveWebTalk.WebTalk.UpdateMetadata;

namespace PriraTor.Connectors.ObjectiveWebTalk.Library.Wcf
{
    internal class UpdateMetadataWcfClient : WcfClientBase<updatemetadataPortTypeClient, updatemetadataPortType, updatemetadataRequest, sendResponse>
    {
        public UpdateMetadataWcfClient(ObjectiveSession session)
            : base(session, "services/updatemetadata")
        {
        }

        protected override Task<sendResponse> OnSendAsync(updatemetadataRequest request)
        {
            // A default-constructed CoordinationContext is sent with every request, and none is
            // reused between calls.
            var context = new CoordinationContext();
			return _client.sendAsync(context, request);
        }
    }
}
