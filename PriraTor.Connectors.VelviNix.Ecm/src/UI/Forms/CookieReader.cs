/*
 * Asks WinINet for a URL's cookies in two InternetGetCookieEx calls, the first only to learn the
 * buffer size and the second to fill the buffer. It then splits the returned "name=value;
 * name=value" string into a CookieCollection. An empty collection is returned when there is
 * nothing to read or the second call fails.
 */
using System;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;

namespace PriraTor.Connectors.VelviNix.Ecm.UI.Forms
{
    /// <summary>
    /// Reads the cookies (HTTP-only ones too) that the embedded browser holds for a URL, through wininet.
    /// </summary>
    internal static class CookieReader
    {
        private const int INTERNET_COOKIE_HTTPONLY = 0x00002000;

        [DllImport("wininet.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool InternetGetCookieEx(string url, string cookie_name, StringBuilder cookie_data, ref int size, int flags, IntPtr reserved);

        internal static CookieCollection GetCookies(Uri url)
        {
            int size = 0;
            // With a null buffer the call only reports the needed size through size, and its
            // return value is ignored. A size of 0 or less means there are no cookies.
            InternetGetCookieEx(url.ToString(), null, null, ref size, INTERNET_COOKIE_HTTPONLY, IntPtr.Zero);
            var cookies = new CookieCollection();
            if (size <= 0)
                return cookies;
            var data = new StringBuilder(size);
            if (!InternetGetCookieEx(url.ToString(), null, data, ref size, INTERNET_COOKIE_HTTPONLY, IntPtr.Zero))
                return cookies;
            foreach (var pair in data.ToString().Split(';'))
            {
                // A limit of 2 keeps any '=' inside the value, so "a=b=c" gives name "a" and value
                // "b=c", and a pair with no '=' gets an empty value. Path "/" and the URL's host
                // are filled in because the returned string carries neither.
                var parts = pair.Split(new[] { '=' }, 2);
                if (parts[0].Trim().Length > 0)
                    cookies.Add(new Cookie(parts[0].Trim(), parts.Length > 1 ? parts[1].Trim() : "", "/", url.Host));
            }
            return cookies;
        }
    }
}
