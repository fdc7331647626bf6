/*
 * Wraps a user messages page so it can be used wherever a MessagesCollectionPage is expected. The
 * first page's items are passed to the base class. Each call for the next page fetches it through
 * the wrapped request and wraps the result again. The return value is null once the listing has no
 * next page.
 */
using System.Threading.Tasks;
using Microsoft.Graph;
using System.Threading;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Library
{
    public class UserMessagesCollectionPageAdapter : MessagesCollectionPage
    {
        private readonly IUserMessagesCollectionPage _adaptee;

        public UserMessagesCollectionPageAdapter(IUserMessagesCollectionPage page) : base(page.CurrentPage)
        {
            _adaptee = page;
        }

        public override async Task<MessagesCollectionPage> GetNextPageAsync(CancellationToken cancellation_token=default(CancellationToken))
        {
            if (_adaptee.NextPageRequest == null)
            {
                return null;
            }
            return new UserMessagesCollectionPageAdapter(await _adaptee.NextPageRequest.GetAsync(cancellation_token).ConfigureAwait(false));
        }
    }
}
