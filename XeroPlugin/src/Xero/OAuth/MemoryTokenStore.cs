/*
 * Holds tokens in an in-memory dictionary keyed by user id, so nothing is persisted beyond the
 * instance.
 */
using System.Collections.Generic;
using Xero.Api.Infrastructure.Interfaces;

namespace XeroPlugin.Xero.OAuth
{
    public class MemoryTokenStore : ITokenStore
    {
        readonly IDictionary<string, IToken> _tokens = new Dictionary<string, IToken>();
        
        /// <summary>
        /// Returns null both for a blank id and for an id with no stored token.
        /// </summary>
        public IToken Find(string userId)
        {
            if (string.IsNullOrWhiteSpace(userId))
            {
                return null;
            }

            IToken token;
            _tokens.TryGetValue(userId, out token);
            return token;
        }

        public void Add(IToken token)
        {   
            // Replaces any token already stored under the same user id.
            _tokens[token.UserId] = token;
        }

        public void Delete(IToken token)
        {
            if (_tokens.ContainsKey(token.UserId))
            {
                _tokens.Remove(token.UserId);
            }
        }
    }
}
