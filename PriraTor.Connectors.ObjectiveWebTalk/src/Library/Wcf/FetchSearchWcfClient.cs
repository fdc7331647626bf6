/*
 * Binds the fetchsearch service to the shared WCF base, which adds the session header, and passes
 * each request straight to the generated async send.
 */
using System.Threading.Tasks;
using PriraTor.Connectors.ObjectiveWebTalk.WebTalk.FetchService;

namespace PriraTor.Connectors.ObjectiveWebTalk.Library.Wcf
{
    internal class FetchSearchWcfClient : WcfClientBase<fetchsearchPortTypeClient, fetchsearchPortType, fetchsearchRequest, sendResponse>
    {
        public FetchSearchWcfClient(ObjectiveSession session)
            : base(session, "services/fetchsearch")
        {
        }

        protected override Task<sendResponse> OnSendAsync(fetchsearchRequest request)
        {
			return _client.sendAsync(request);
        }
    }
}
