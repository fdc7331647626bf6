/*
 * Signs requests with RSA-SHA1, using the certificate taken from a SigningCertificate, and builds
 * its signing token from the consumer key and secret.
 */
using System.Security.Cryptography.X509Certificates;
using Xero.Api.Infrastructure.Interfaces;
using Xero.Api.Infrastructure.OAuth;
using Xero.Api.Infrastructure.OAuth.Signing;

namespace XeroPlugin.Xero.OAuth
{
    public class PrivateAuthenticator : ICertificateAuthenticator
    {
        /// <summary>
        /// Only the X509Certificate2 is kept here; the file path and password stay on the
        /// SigningCertificate.
        /// </summary>
        readonly X509Certificate2 _certificate;

        public PrivateAuthenticator(SigningCertificate signing_certificate)
        {
            _certificate = signing_certificate.Certificate;
        }

        public string GetSignature(IConsumer consumer, IUser user, System.Uri uri, string verb, IConsumer conusmer)
        {
            var token = new Token { ConsumerKey = consumer.ConsumerKey, ConsumerSecret = consumer.ConsumerSecret, TokenKey = consumer.ConsumerKey };
            return new RsaSha1Signer().CreateSignature(_certificate, token, uri, verb);
        }

        public X509Certificate Certificate
        {
            get { return _certificate; }
        }

        /// <summary>
        /// Always returns null; GetSignature builds its own token instead.
        /// </summary>
        public IToken GetToken(IConsumer consumer, IUser user)
        {
            return null;
        }

        public IUser User { get; set; }
    }
}
