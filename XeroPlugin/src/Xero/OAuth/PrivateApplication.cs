/*
 * Builds a core API client that signs its requests with a certificate, and sets the client's user
 * agent.
 */
using Xero.Api.Core;
using Xero.Api.Infrastructure.OAuth;
using Xero.Api.Serialization;

namespace XeroPlugin.Xero.OAuth
{
    internal class PrivateApplication : XeroCoreApi
    {
        const string BASE_URI = "https://api.xero.com";
        /// <summary>
        /// A single static mapper instance is shared by every client and passed for both mapper
        /// arguments.
        /// </summary>
        static readonly DefaultMapper _mapper = new DefaultMapper();

        internal static PrivateApplication Create(string user_agent, Consumer consumer, SigningCertificate certificate)
        {
            return new PrivateApplication(user_agent, consumer, new PrivateAuthenticator(certificate));
        }

        private PrivateApplication(string user_agent, Consumer consumer, PrivateAuthenticator authenticator) : base(BASE_URI, authenticator, consumer, null, _mapper, _mapper)
        {
            UserAgent = user_agent;
        }
    }
}
