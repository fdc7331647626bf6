/*
 * Binds the openstream service to the shared WCF base, which adds the session header, and passes
 * each request to the generated async send.
 */
using PriraTor.Connectors.ObjectiveWebTalk.WebTalk.OpenStream;
using System.Threading.Tasks;

namespace PriraTor.Connectors.ObjectiveWebTalk.Library.Wcf
{
    internal class OpenStreamWcfClient : WcfClientBase<openstreamPortTypeClient, openstreamPortType, openstreamRequest, sendResponseType>
    {
        public OpenStreamWcfClient(ObjectiveSession session)
            : base(session, "services/openstream")
        {
        }

        protected override Task<sendResponseType> OnSendAsync(openstreamRequest request)
        {
			return _client.sendAsync(request);
        }
    }
}
