// Stand-in for the Pathway automation server's session collection, COM ProgID "Pathway.Sessions".
using System;
using System.Collections.Generic;

namespace Pathway
{
    /// <summary>
    /// The open sessions, each on one database. Add opens a session and returns its id; Item is
    /// 1-based, as COM collections are.
    /// </summary>
    public class Sessions
    {
        private readonly List<Session> _sessions = new List<Session>();

        public int Count => _sessions.Count;

        public object Item(int session_index) => _sessions[session_index - 1];

        /// <summary>
        /// The database name is the path of the database's XML file.
        /// </summary>
        public string Add(string application_name, string database_name, bool visible)
        {
            var session = new Session(Guid.NewGuid().ToString("N"), database_name) { Visible = visible };
            _sessions.Add(session);
            return session.SessionID;
        }

        public object ItemFromSessionID(string session_id)
        {
            var session = _sessions.Find(s => s.SessionID == session_id);
            if (session == null)
                throw new ArgumentException("No session " + session_id);
            return session;
        }
    }
}
