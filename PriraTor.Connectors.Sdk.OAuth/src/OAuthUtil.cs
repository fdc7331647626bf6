using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.Sdk.OAuth
{
    public static class OAuthUtil
    {
        /// <summary>
        /// Shows the authorisation server's sign-in page in a window, catches the redirect to the
        /// client's redirect URI and turns it into a token. Throws when the user closes the window
        /// or the server answers with an error. A flow without user sign-in asks the token endpoint
        /// directly. form_position, when given, keeps the window's
        /// bounds as "left,top,width,height".
        /// </summary>
        public static async Task<Token> ShowLoginWindowAndGetAccessTokenAsync(IContextBase context, OAuthClient client,
            IAuthorizationProvider authorization_provider, SafeWindowHandle owner_window, ISettingBase form_position)
        {
            if (!authorization_provider.RequiresUserSignIn)
            {
                var app_token = await authorization_provider.RequestTokenAsync(client, CancellationToken.None).ConfigureAwait(false);
                if (string.IsNullOrEmpty(app_token?.AccessToken))
                {
                    throw new Exception("OAuth token request failed: " + (app_token?.ErrorDescription ?? app_token?.ErrorCode ?? "no access token"));
                }
                return app_token;
            }

            var state = Guid.NewGuid().ToString("N");
            var request_uri = authorization_provider.GetAuthorizationRequestUri(client, state);
            context?.LogDebugMessage(LogLevel.Debug, "Showing OAuth sign-in window: " + authorization_provider.GetAuthorizationRequestUri(client, "").GetLeftPart(UriPartial.Path));

            var redirect = ShowLoginWindow(request_uri, client.RedirectUri, owner_window, form_position);
            if (redirect == null)
            {
                throw new OperationCanceledException("OAuth sign-in was cancelled");
            }

            var token = await authorization_provider.GetTokenFromRedirectAsync(client, redirect, state, CancellationToken.None).ConfigureAwait(false);
            if (string.IsNullOrEmpty(token?.AccessToken))
            {
                throw new Exception("OAuth sign-in failed: " + (token?.ErrorDescription ?? token?.ErrorCode ?? "no access token"));
            }
            context?.LogDebugMessage(LogLevel.Debug, "OAuth sign-in succeeded");
            return token;
        }

        /// <summary>
        /// Throws the connectors' background sign-in error where the host accepts no dialogs (a route or service run),
        /// for a session that would otherwise open the sign-in window to get a token.
        /// </summary>
        public static void ThrowIfSignInWindowRefused(IContextBase context)
        {
            if (context is IContext host && host.AcceptableDialogs == DialogFilter.None)
            {
                throw new Exception("OAuth Sign-In must be performed in the connection settings panel before this connector can be used in a background service.");
            }
        }

        /// <summary>
        /// Runs the sign-in window on its own STA thread; returns the redirect address, or null
        /// when the window was closed first.
        /// </summary>
        static Uri ShowLoginWindow(Uri request_uri, Uri redirect_uri, IWin32Window owner_window, ISettingBase form_position)
        {
            Uri result = null;
            var thread = new Thread(() =>
            {
                using (var form = new Form { Text = "Sign in", Width = 800, Height = 700, StartPosition = FormStartPosition.CenterScreen })
                using (var browser = new WebBrowser { Dock = DockStyle.Fill, ScriptErrorsSuppressed = true })
                {
                    RestoreBounds(form, form_position);
                    browser.Navigating += (sender, e) =>
                    {
                        if (e.Url != null && redirect_uri != null &&
                            e.Url.GetLeftPart(UriPartial.Path).TrimEnd('/').Equals(redirect_uri.GetLeftPart(UriPartial.Path).TrimEnd('/'), StringComparison.OrdinalIgnoreCase))
                        {
                            e.Cancel = true;
                            result = e.Url;
                            form.Close();
                        }
                    };
                    form.Controls.Add(browser);
                    form.FormClosing += (sender, e) => SaveBounds(form, form_position);
                    form.Shown += (sender, e) => browser.Navigate(request_uri);
                    form.ShowDialog(owner_window);
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            return result;
        }

        static void RestoreBounds(Form form, ISettingBase form_position)
        {
            var parts = (form_position?.Value ?? "").Split(',').Select(p => int.TryParse(p, NumberStyles.Integer, CultureInfo.InvariantCulture, out int v) ? v : (int?)null).ToArray();
            if (parts.Length == 4 && parts.All(p => p.HasValue) && parts[2] > 0 && parts[3] > 0)
            {
                form.StartPosition = FormStartPosition.Manual;
                form.Bounds = new Rectangle(parts[0].Value, parts[1].Value, parts[2].Value, parts[3].Value);
            }
        }

        static void SaveBounds(Form form, ISettingBase form_position)
        {
            if (form_position != null && form.WindowState == FormWindowState.Normal)
            {
                var b = form.Bounds;
                form_position.Value = string.Join(",", new[] { b.Left, b.Top, b.Width, b.Height }.Select(v => v.ToString(CultureInfo.InvariantCulture)));
            }
        }
    }
}
