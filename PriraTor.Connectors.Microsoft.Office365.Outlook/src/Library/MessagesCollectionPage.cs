/*
 * Gives a read-only list view over one page of Graph messages. Subclasses supply GetNextPageAsync
 * to fetch the next page.
 */
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Graph;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Library
{
    public abstract class MessagesCollectionPage : IReadOnlyList<Message>
    {
        /// <summary>
        /// Holds the list passed to the constructor, so the indexer, Count and the enumerators read
        /// that same list directly.
        /// </summary>
        private readonly IList<Message> _messages;

        public abstract Task<MessagesCollectionPage> GetNextPageAsync(CancellationToken cancellation_token);

        public MessagesCollectionPage(IList<Message> messages)
        {
            _messages = messages;
        }

        public Message this[int index] => _messages[index];

        public int Count => _messages.Count;

        public IEnumerator<Message> GetEnumerator()
        {
            return _messages.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() => _messages.GetEnumerator();
    }
}
