/*
 * Shows a modal browser window for signing in and, once the browser reaches the target site's
 * "/Workplace" path, hands back the cookies held for the target URL. ShowForm stores the target
 * and redirect URLs, ends the wininet browser session, starts navigation and then blocks in
 * ShowDialog. The Navigated handler watches for the redirect path; when it arrives, it captures
 * the cookies, clears the shared _allowNavigate flag so the Navigating handler cancels any later
 * navigation, and closes the window with OK.
 */
using System;
using System.Net;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Data;

namespace PriraTor.Connectors.VelviNix.Ecm.UI.Forms
{
    internal partial class ClaimsWebClient : Form
    {
        #region - DLL imports -

        private const int INTERNET_OPTION_END_BROWSER_SESSION = 42;

        [DllImport("wininet.dll", SetLastError = true)]
        private static extern bool InternetSetOption(IntPtr hInternet, int dwOption, IntPtr lpBuffer, int lpdwBufferLength);

        #endregion

        #region - Fields -

        private readonly ILogger _logger;
        private Uri _targetUrl;
        private Uri _redirectUrl;
        /// <summary>
        /// Set true before the first navigation and false once the redirect is reached; while
        /// false, every navigation is cancelled.
        /// </summary>
        private bool _allowNavigate;
        private CookieCollection _cookies;

        #endregion

        #region - Constructor -

        public ClaimsWebClient(ILogger logger)
        {
            InitializeComponent();

            _logger = logger;
        }

        #endregion

        #region - Methods -

        public bool ShowForm(Uri target_url, out CookieCollection cookies)
        {
            var success = false;
            cookies = null;

            try
            {
                _targetUrl = target_url;
                _allowNavigate = true;

                _redirectUrl = new Uri(target_url.AbsoluteUri.TrimEnd('/') + "/Workplace");

                // required to clear cookies stored in wininet
                InternetSetOption(IntPtr.Zero, INTERNET_OPTION_END_BROWSER_SESSION, IntPtr.Zero, 0);

                webBrowser.ScriptErrorsSuppressed = false;
                webBrowser.Navigate(_targetUrl);

                // Only the Navigated handler sets OK, so closing the window by hand returns false
                // and leaves the cookies null.
                if (ShowDialog() == DialogResult.OK)
                {
                    cookies = _cookies;
                    success = true;
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and reported as false rather than thrown to the caller.
                _logger.LogException(LogLevel.Error, ex, false);
                success = false;
            }

            return success;
        }

        private void WebBrowserNavigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            _logger.LogDebugMessage(LogLevel.Trace, "Web browser navigating: " + e.Url);

            if (_allowNavigate == false)
            {
                e.Cancel = true;
            }
        }

        private void WebBrowserNavigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            _logger.LogDebugMessage(LogLevel.Trace, $"Web browser navigated: {e.Url}");

            // check if the URL has arrived at its destination
            if (Uri.Compare(e.Url, _redirectUrl, UriComponents.Scheme | UriComponents.Host | UriComponents.Port | UriComponents.Path,
                    UriFormat.SafeUnescaped, StringComparison.CurrentCultureIgnoreCase) == 0)
            {
                // Cookies are read for the target URL, not for the redirect URL that was just
                // reached.
                _cookies = CookieReader.GetCookies(_targetUrl);
                _allowNavigate = false;

                DialogResult = DialogResult.OK;
                Close();
            }
        }

        #endregion
    }
}
