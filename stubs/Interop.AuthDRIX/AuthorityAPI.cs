// Stand-in for AuthDRIX.AuthorityAPI, the COM API of the running Authority desktop client (process
// "AuthDRIX"). Only the members the Authority plug-in calls. It is active while an AuthDRIX process
// runs; the module queries and the module dialog are the client's own and are not available here.
using System;
using System.Diagnostics;

namespace AuthDRIX
{
    public class AuthorityAPI
    {
        public string UserName
        {
            get { return Environment.UserName; }
        }

        public string DBServerName
        {
            get { return Environment.MachineName; }
        }

        public bool IsActive()
        {
            return Process.GetProcessesByName("AuthDRIX").Length > 0;
        }

        public string GetModuleData(ref object query, ref object field)
        {
            throw new InvalidOperationException("The Authority client is not available.");
        }

        public string ShowModuleXML(ref string prog_alias, ref string xml_string)
        {
            throw new InvalidOperationException("The Authority client is not available.");
        }
    }
}
