/*
 * Binds the search service to the shared WCF base, which adds the session header, and passes each
 * request to the generated async send.
 */
using PriraTor.Connectors.ObjectiveWebTalk.WebTalk.Search;
using System.Threading.Tasks;

namespace PriraTor.Connectors.ObjectiveWebTalk.Library.Wcf
{
    internal class SearchWcfClient : WcfClientBase<searchPortTypeClient, searchPortType, searchRequest, sendResponseType>
    {
        public SearchWcfClient(ObjectiveSession session)
            : base(session, "services/search")
        {
        }

        protected override Task<sendResponseType> OnSendAsync(searchRequest request)
        {
			return _client.sendAsync(request);
        }
    }
}
