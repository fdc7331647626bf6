/*
 * Holds one set of MYOB OAuth tokens and converts it to and from XML text so it can be stored as a
 * string. Deserialize replaces the held tokens from XML, and Serialize writes the held tokens out.
 * Both log and swallow exceptions, so callers get null tokens or an empty string instead of an
 * error.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using PriraTor.Plugins.Common;
using MYOB.AccountRight.SDK;

namespace MyobAccountRightPlugin.Myob
{
    class OAuthKeyService : IOAuthKeyService
    {
        public MYOB.AccountRight.SDK.Contracts.OAuthTokens OAuthResponse
        {
            get { return _oAuthTokens; }
            set { _oAuthTokens = value; }
        }
        private MYOB.AccountRight.SDK.Contracts.OAuthTokens _oAuthTokens;

        public void Deserialize(string serialization_text)
        {
            // Cleared first so that empty input or a failed parse leaves no tokens rather than the
            // previous ones.
            _oAuthTokens = null;
            try
            {
                if (!string.IsNullOrEmpty(serialization_text))
                {
                    // The reader prohibits DTDs and has no resolver, so XML declaring a DTD throws
                    // and is logged.
                    using (var sr = new StringReader(serialization_text))
                    using (var xmlReader = XmlReader.Create(sr, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                    {
                        var xmlSerializer = new XmlSerializer(typeof (MYOB.AccountRight.SDK.Contracts.OAuthTokens));
                        _oAuthTokens = (MYOB.AccountRight.SDK.Contracts.OAuthTokens)xmlSerializer.Deserialize(xmlReader);
                    }
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
            }

        }

        public string Serialize()
        {
            string serialization_xml = "";
            try
            {
                if (_oAuthTokens != null)
                {
                    using (var sr = new StringWriter())
                    {
                        var xmlSerializer = new XmlSerializer(typeof (MYOB.AccountRight.SDK.Contracts.OAuthTokens));
                        xmlSerializer.Serialize(sr, _oAuthTokens);
                        // The empty-string fallback below is reached only when no tokens are held
                        // or serialization throws.
                        return sr.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
            }

            return serialization_xml;
        }
    }
}
