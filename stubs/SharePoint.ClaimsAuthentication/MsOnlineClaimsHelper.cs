// Stands in for SharePoint.ClaimsAuthentication.MsOnlineClaimsHelper (the SharePoint Online claims sign-in
// helper that the SharePoint plug-in resolves as "SharePoint.ClaimsAuthentication"), a sign-in service that
// cannot be reached here. It obtains no security cookies: GetCookieContainer returns an empty container, so
// later requests to the site go unauthenticated and the site refuses them as it would any anonymous caller.
using System;
using System.Net;

namespace SharePoint.ClaimsAuthentication
{
    public class MsOnlineClaimsHelper
    {
        private readonly Uri _host;

        public MsOnlineClaimsHelper(Uri host, string username, string password, bool use_rtfa)
        {
            _host = host;
        }

        public CookieContainer GetCookieContainer()
        {
            return new CookieContainer();
        }
    }
}
