// Stand-in for Web Services Enhancements 3.0 (Microsoft.Web.Services3): WebServicesClientProtocol with its
// RequestSoapContext (Security.Tokens, Security.Timestamp.TtlInSeconds) and UsernameToken/PasswordOption.
// The security context goes out as a wsse:Security SOAP header on each proxy method that names the
// RequestSecurityHeader member in a [SoapHeader] attribute.
using System;
using System.Collections.Generic;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.Web.Services3.Security;
using Microsoft.Web.Services3.Security.Tokens;

namespace Microsoft.Web.Services3
{
    public class WebServicesClientProtocol : SoapHttpClientProtocol
    {
        private readonly SoapContext _requestSoapContext = new SoapContext();

        public SoapContext RequestSoapContext
        {
            get { return _requestSoapContext; }
        }

        /// <summary>The header built from RequestSoapContext for each call; null (no header) when it holds no token.</summary>
        public SecurityHeader RequestSecurityHeader
        {
            // WSE's WebServicesClientProtocol has no such member and writes the security header
            // through its output filters; here each read builds a new header from the context, and
            // the empty setter drops whatever is assigned.
            get { return _requestSoapContext.Security.CreateHeader(); }
            set { }
        }
    }

    public class SoapContext
    {
        private readonly Security.Security _security = new Security.Security();

        public Security.Security Security
        {
            get { return _security; }
        }
    }
}

namespace Microsoft.Web.Services3.Security
{
    public class Security
    {
        public const string WSSE = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        public const string WSU = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";

        private readonly List<SecurityToken> _tokens = new List<SecurityToken>();
        private readonly Utility.Timestamp _timestamp = new Utility.Timestamp();

        public ICollection<SecurityToken> Tokens
        {
            get { return _tokens; }
        }

        public Utility.Timestamp Timestamp
        {
            get { return _timestamp; }
        }

        internal SecurityHeader CreateHeader()
        {
            UsernameToken token = null;
            foreach (SecurityToken t in _tokens)
            {
                // Only the last UsernameToken in Tokens is sent, and tokens of other types are
                // left out, whereas WSE writes every token in the collection into the header.
                token = t as UsernameToken ?? token;
            }
            if (token == null)
            {
                return null;
            }
            // Hashed and no-password tokens throw in this stub, unlike WSE, which sends a password
            // digest or only the user name for them.
            if (token.PasswordOption != PasswordOption.SendPlainText)
            {
                throw new NotSupportedException("Only plain-text UsernameToken passwords are supported");
            }
            DateTime now = DateTime.UtcNow;
            return new SecurityHeader
            {
                MustUnderstand = true,
                Timestamp = new SecurityHeader.TimestampElement
                {
                    Created = now.ToString("yyyy-MM-ddTHH:mm:ss.fffZ"),
                    Expires = now.AddSeconds(_timestamp.TtlInSeconds).ToString("yyyy-MM-ddTHH:mm:ss.fffZ"),
                },
                UsernameToken = new SecurityHeader.UsernameTokenElement
                {
                    Username = token.Username,
                    Password = new SecurityHeader.PasswordElement
                    {
                        Type = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordText",
                        Value = token.Password,
                    },
                },
            };
        }
    }

    /// <summary>The wsse:Security header: a wsu:Timestamp and a wsse:UsernameToken.</summary>
    [XmlRoot("Security", Namespace = Security.WSSE)]
    public class SecurityHeader : SoapHeader
    {
        [XmlElement(Namespace = Security.WSU)]
        public TimestampElement Timestamp;

        [XmlElement(Namespace = Security.WSSE)]
        public UsernameTokenElement UsernameToken;

        public class TimestampElement
        {
            [XmlElement(Namespace = Security.WSU)]
            public string Created;
            [XmlElement(Namespace = Security.WSU)]
            public string Expires;
        }

        public class UsernameTokenElement
        {
            [XmlElement(Namespace = Security.WSSE)]
            public string Username;
            [XmlElement(Namespace = Security.WSSE)]
            public PasswordElement Password;
        }

        public class PasswordElement
        {
            [XmlAttribute]
            public string Type;
            [XmlText]
            public string Value;
        }
    }
}

namespace Microsoft.Web.Services3.Security.Utility
{
    public class Timestamp
    {
        private long _ttlInSeconds = 300;

        public long TtlInSeconds
        {
            get { return _ttlInSeconds; }
            set { _ttlInSeconds = value; }
        }
    }
}

namespace Microsoft.Web.Services3.Security.Tokens
{
    public abstract class SecurityToken
    {
    }

    public enum PasswordOption
    {
        SendNone,
        SendHashed,
        SendPlainText,
    }

    public class UsernameToken : SecurityToken
    {
        public UsernameToken(string username, string password, PasswordOption passwordOption)
        {
            Username = username;
            Password = password;
            PasswordOption = passwordOption;
        }

        public string Username { get; private set; }

        public string Password { get; private set; }

        public PasswordOption PasswordOption { get; private set; }

    }
}
