/*
 * Binds the readstream service to the shared WCF base, which adds the session header, and passes
 * each request to the generated async send.
 */
using PriraTor.Connectors.ObjectiveWebTalk.WebTalk.ReadStream;
using System.Threading.Tasks;

namespace PriraTor.Connectors.ObjectiveWebTalk.Library.Wcf
{
    internal class ReadStreamWcfClient : WcfClientBase<readstreamPortTypeClient, readstreamPortType, readstreamRequest, sendResponse>
    {
        public ReadStreamWcfClient(ObjectiveSession session)
            : base(session, "services/readstream")
        {
        }

        protected override Task<sendResponse> OnSendAsync(readstreamRequest request)
        {
			return _client.sendAsync(request);
        }
    }
}
