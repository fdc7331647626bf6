// Stand-in for DECoreLib.BCSession, the eDocs DM client's core session object. Only the member the
// eDocs plug-in calls: LogonEx, which joins the session that the DM client's own login (the DOCSObjects
// Application) has opened in this process.
using System;

namespace DECoreLib
{
    public class BCSession
    {
        /// <summary>
        /// True once LogonEx has run; the session then shares the DM client's current login.
        /// </summary>
        public bool LoggedOn { get; private set; }

        public DateTime LogonTime { get; private set; }

        public void LogonEx()
        {
            LoggedOn = true;
            LogonTime = DateTime.Now;
        }
    }
}
