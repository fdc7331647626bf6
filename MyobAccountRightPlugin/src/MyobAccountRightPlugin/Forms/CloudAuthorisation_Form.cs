/*
 * Gets an OAuth authorisation code for the MYOB AccountRight API by showing the authorise page in
 * an embedded web browser. ShowForm stores the API configuration and opens the dialog modally. The
 * Shown handler then builds the authorise URL from that configuration and navigates to it. Every
 * document title change scans the page for the configured redirect URL carrying a code. On a match
 * the decoded code is stored and the dialog closes with OK, and ShowForm hands the code back
 * through its out parameter.
 */
using System;
using System.Text.RegularExpressions;
using System.Web;
using System.Windows.Forms;

using PriraTor.Plugins.Common;
using PriraTor.Plugins.Forms;

using MYOB.AccountRight.SDK;


namespace MyobAccountRightPlugin.Forms
  {
  internal partial class CloudAuthorisation_Form : BaseForm
    {
    private const string OAUTH_SERVER = "https://secure.myob.com/oauth2/account/authorize/";
    private const string OAUTH_SCOPE  = "CompanyFile";

    private ApiConfiguration _apiConfiguration;
    private string _authorisationCode;


    public CloudAuthorisation_Form ()
      {
      InitializeComponent();

      webBrowser.DocumentTitleChanged += WebBrowser_DocumentTitleChanged;
      }


    /// <summary>
    /// configuration must be stored before ShowDialog because the Shown and title-change handlers
    /// read it. authorisation_code stays empty unless the dialog ends with OK, for example when the
    /// user closes the window.
    /// </summary>
    public DialogResult ShowForm (ApiConfiguration configuration, out string authorisation_code)
      {
      authorisation_code = "";
      
      _apiConfiguration  = configuration;
      _authorisationCode = "";

      if (ShowDialog() == DialogResult.OK)
        authorisation_code = _authorisationCode;

      return DialogResult;
      }


    /// <summary>
    /// This runs on every title change, so the first page that matches closes the dialog.
    /// </summary>
    private void WebBrowser_DocumentTitleChanged (object sender, EventArgs e)
      {
      // A page whose text holds the redirect URL with a "code" query parameter is taken as the redirect.
      // The code runs up to the next delimiter or markup and is URL-decoded, e.g. "code=a%2Bb</title>" gives "a+b".
      Match code_match = Regex.Match(webBrowser.DocumentText,
                                     Regex.Escape(_apiConfiguration.RedirectUrl) + @"[^""'<>\s]*?[?&]code=([^&#""'<>\s]+)",
                                     RegexOptions.IgnoreCase);
      if (code_match.Success)
        {
        _authorisationCode = HttpUtility.UrlDecode(code_match.Groups[1].Value);
        DialogResult       = DialogResult.OK;
        Close();
        }
      }


    private void CloudAuthorisation_Form_Shown (object sender, EventArgs e)
      {
      // redirect_uri is URL-encoded so that its own ? and & characters cannot split the query,
      // while client_id and scope are inserted as they are.
      string navigate_url = string.Format("{0}?client_id={1}&redirect_uri={2}&scope={3}&response_type=code",
                                          OAUTH_SERVER,
                                          _apiConfiguration.ClientId,
                                          HttpUtility.UrlEncode(_apiConfiguration.RedirectUrl),
                                          OAUTH_SCOPE);

      PluginLogger.LogInfoDetail("Navigating to: {0}", navigate_url);
      webBrowser.Navigate(navigate_url);
      }
    }
  }
