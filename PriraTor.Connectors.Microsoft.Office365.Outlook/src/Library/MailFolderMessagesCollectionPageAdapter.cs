/*
 * Adapts a Graph mail-folder message page to MessagesCollectionPage so callers can page through
 * it.
 */
using Microsoft.Graph;
using System.Threading;
using System.Threading.Tasks;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Library
{
    public class MailFolderMessagesCollectionPageAdapter : MessagesCollectionPage
    {
        private readonly IMailFolderMessagesCollectionPage _adaptee;
        public MailFolderMessagesCollectionPageAdapter(IMailFolderMessagesCollectionPage page) : base(page.CurrentPage)
        {
            _adaptee = page;
        }

        public override async Task<MessagesCollectionPage> GetNextPageAsync(CancellationToken cancellation_token)
        {
            // A null result marks the last page, so callers loop until GetNextPageAsync returns
            // null.
            if (_adaptee.NextPageRequest == null)
            {
                return null;
            }
            // Each fetched page is wrapped again, so paging continues through further adapters.
            return new MailFolderMessagesCollectionPageAdapter(await _adaptee.NextPageRequest.GetAsync(cancellation_token).ConfigureAwait(false));
        }
    }
}
