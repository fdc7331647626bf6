/*
 * Supplies network credentials for the service by showing a login dialog the first time they are
 * asked for. It keeps them until Invalidate clears them, after which the next request prompts
 * again. Cancelling the dialog throws OperationCanceledException and leaves no credentials stored.
 */
using System;
using System.Net;
using PriraTor.Connectors.MelriDex.UI.Forms;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.MelriDex.Library
{
    /// <summary>
    /// Prompts the user to enter their login credentials and stores them for reuse
    /// </summary>
    public class LoginPromptCredentialsProvider : ICredentialsProvider
    {
        private readonly IContext _context;
        private readonly ISetting _loginFormPosition;

        public NetworkCredential Credentials { get; set; }

        public LoginPromptCredentialsProvider(IContext context, ISetting login_form_position = null)
        {
            _context = context ?? throw new ArgumentNullException(nameof(context));
            // May be null; it is passed to DialogHelper.ShowDialog as the form position setting.
            _loginFormPosition = login_form_position;
        }

        public NetworkCredential GetCredentials()
        {
            // The dialog is shown only when nothing is cached; any set Credentials value,
            // including one assigned through the public setter, is returned without prompting.
            if (Credentials == null)
            {
                DisplayLoginPrompt();
            }

            return Credentials;
        }

        private void DisplayLoginPrompt()
        {
            using (var form = new Login_Form())
            {
                // Kept above other windows so the prompt is not hidden behind them.
                form.TopMost = true;

                _context.LogDebugMessage(LogLevel.Trace, "Showing Login_Form");
                var result = DialogHelper.ShowDialog(_context, form, _loginFormPosition);
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    _context.LogDebugMessage(LogLevel.Trace, "Setting login credentials: UserName={0}", form.UserName);
                    this.Credentials = new NetworkCredential(form.UserName, form.Password);
                }
                else
                {
                    _context.LogDebugMessage(LogLevel.Trace, "User cancelled login prompt");
                    throw new OperationCanceledException();
                }
            }
        }

        public void Invalidate()
        {
            _context.LogDebugMessage(LogLevel.Trace, "Invalidating credentials");
            this.Credentials = null;
        }
    }
}
