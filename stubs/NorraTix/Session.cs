// Stand-in for the NorraTix COM client's Session coclass (Session / SessionClass): a session joined
// from a web-service token. The real client reaches the server it is configured for; this one finds
// the running server stand-in that issued the token, and reads its keyword hierarchy.
using System;
using System.Collections.Generic;
using Mitanor.Server;

namespace NorraTix
{
    public interface Session
    {
        void createSessionFromToken(string Token, string System);
    }

    public class SessionClass : Session
    {
        private MitanorServer _server;

        public void createSessionFromToken(string Token, string System)
        {
            _server = MitanorServer.FindByToken(Token);
            if (_server == null) throw new UnauthorizedAccessException("The session token is not valid on any Mitanor server.");
            SystemName = System;
        }

        public string SystemName { get; private set; }

        /// <summary>The keywords under a parent keyword (0 for the top level).</summary>
        public IList<KeyValuePair<uint, string>> ChildKeywords(uint parent)
        {
            if (_server == null) throw new InvalidOperationException("The session is not open.");
            return _server.ChildKeywords(parent);
        }
    }
}
