using System;
using System.Security;
using System.ComponentModel;
using System.Net;



namespace Drarivan.TwainProSdk
{  
  /// <summary>
  /// The FtpOptions class contains the properties associated with an FTP session.  It is used in FO_FTP and it
  /// can be easily set within the SaveOptions structure via the <see cref="Drarivan.TwainProSdk.SaveOptions.FtpOptions">FtpOptions</see>
  /// property.
  /// </summary> 
  public class FtpOptions
  {
    internal FtpOptions()
    {
      // Running FillData here makes the cached strings match the default empty credential and
      // proxy from the start.
      FillData();    
    }

    #region Private Properties
    private string myUserName = "";
    private string myPassword = "";
    private string myProxy = "";
    private NetworkCredential _networkCredentials = new NetworkCredential();
    private WebProxy _proxySettings = new WebProxy();
    #endregion

    #region Public Properties
    
    /// <summary>
    /// Represents the proxy server through which the requests from a WebClient are routed. This property should 
    /// be set to null if there is no proxy specified.
    /// </summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Description("Gets or sets the proxy server name or ID.")]
    public WebProxy ProxySettings
    {
      get
      {
        return _proxySettings;
      }
      set
      {
        _proxySettings = value;
        // The cached strings are only rebuilt when a setter runs. Changing fields on the existing
        // WebProxy or NetworkCredential instance does not update them.
        FillData();
      }
    }
    
    /// <summary>
    /// Represents the credentials for password based authentication schemes such as basic, digest, NTLM and Kerberos.
    /// </summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Description("Gets or sets credentials for password based authentication.")]
    public NetworkCredential NetworkCredentials
    {
      get
      {
        return _networkCredentials;
      }
      set
      {
        _networkCredentials = value;
        FillData();
      }
    }
    #endregion
    
    #region Internal functions
    internal void FillData()
    {
      Uri proxyUriInfo = _proxySettings != null ? _proxySettings.Address : null;  
      
      if (proxyUriInfo != null)
      {
        // Authority is the host plus the port when the port is not the scheme default.
        myProxy = proxyUriInfo.Authority;
      }
      else 
      {
        myProxy = String.Empty;
      }
      
      // Null credentials give an empty user name and password.
      if (_networkCredentials != null)
      {
        myUserName = _networkCredentials.UserName;
        myPassword = _networkCredentials.Password;
      }
      else 
      {
        myUserName = String.Empty;
        myPassword = String.Empty;
      }
    }

    internal string GetUserName()
    {
      return myUserName; 
    }

    internal string GetPassword()
    {
      return myPassword;
    }

    internal string GetProxy()
    {
      return myProxy;
    }
    #endregion
  }
}
