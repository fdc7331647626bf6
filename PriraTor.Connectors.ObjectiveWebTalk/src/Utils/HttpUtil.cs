/*
 * Builds WCF clients for the WebTalk services over a BasicHttpBinding that always uses transport
 * security. The credential overload picks the HTTP credential type from CredentialTypes and fills
 * in the client's credentials. Both public overloads funnel into one private builder that raises
 * every message and reader quota to int.MaxValue, sets 20-second open/close and 300-second
 * send/receive timeouts, and resolves the endpoint against the server URL.
 * WithoutSynchronizationContext is a separate helper for running a blocking service call.
 */
using PriraTor.Connectors.ObjectiveWebTalk.Library;
using System;
using System.ServiceModel;

namespace PriraTor.Connectors.ObjectiveWebTalk.Utils
{
    internal static class HttpUtil
    {
        public static TClient CreateBasicHttpClient<TClient, TChannel>(Uri server_url, string service_suffix) where TClient : ClientBase<TChannel>, new() where TChannel : class
        {
            // Anonymous variant: transport security still applies, but no HTTP credentials are
            // sent.
            return CreateBasicHttpClient<TClient, TChannel>(server_url, service_suffix, HttpClientCredentialType.None);
        }

        public static TClient CreateBasicHttpClient<TClient, TChannel>(Uri server_url, string service_suffix, Credentials credentials, CredentialTypes credential_type)
          where TClient : ClientBase<TChannel>, new()
          where TChannel : class
        {
            // Every case below either assigns a client or throws, so this null default is never
            // returned.
            TClient client = default( TClient );

            switch ( credential_type )
            {
                case CredentialTypes.Basic:

                    client = CreateBasicHttpClient<TClient, TChannel>( server_url, service_suffix, HttpClientCredentialType.Basic );
                    client.ClientCredentials.UserName.UserName = credentials.UserName;
                    client.ClientCredentials.UserName.Password = credentials.Password;
                    break;

                case CredentialTypes.Windows:

                    client = CreateBasicHttpClient<TClient, TChannel>( server_url, service_suffix, HttpClientCredentialType.Windows );
                    client.ClientCredentials.Windows.ClientCredential.Domain = credentials.Domain;
                    client.ClientCredentials.Windows.ClientCredential.UserName = credentials.UserName;
                    client.ClientCredentials.Windows.ClientCredential.Password = credentials.Password;
                    break;

                case CredentialTypes.WindowsPassThrough:

                    client = CreateBasicHttpClient<TClient, TChannel>( server_url, service_suffix, HttpClientCredentialType.Windows );
                    // The Credentials argument is ignored here, and the client authenticates as
                    // the account the process runs under.
                    client.ClientCredentials.Windows.ClientCredential = System.Net.CredentialCache.DefaultNetworkCredentials;
                    break;

                default:
                    // Any other enum value ends here, including an undefined integer cast to
                    // CredentialTypes.
                    throw new Exception( $@"Credential type '{credential_type}' is not supported" );
            }

            return client;
        }

        private static TClient CreateBasicHttpClient<TClient, TChannel>( Uri server_url, string service_suffix, HttpClientCredentialType credential_type ) where TClient : ClientBase<TChannel>, new() where TChannel : class
        {
            // Transport mode makes WCF expect an https scheme, so an http server URL is rejected.
            var binding = new BasicHttpBinding( BasicHttpSecurityMode.Transport );
            binding.Security.Transport.ClientCredentialType = credential_type;
            binding.UseMaxBufferSize();
            binding.UseMaxReaderQuotas();
            binding.SetTimeout( TimeSpan.FromSeconds( 20 ), TimeSpan.FromSeconds( 300 ) );

            var endpoint = new EndpointAddress( new Uri( server_url, service_suffix ) );

            // The new() constraint only guarantees a parameterless constructor. TClient must also
            // have a (Binding, EndpointAddress) constructor, or this throws
            // MissingMethodException.
            return ( TClient ) Activator.CreateInstance( typeof( TClient ), binding, endpoint );
        }

        private static void UseMaxBufferSize( this HttpBindingBase binding )
        {
            // Removes the default 64 KB cap on received messages. MaxBufferSize is set to the same
            // value because buffered transfer requires it to match MaxReceivedMessageSize.
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.MaxBufferPoolSize = int.MaxValue;
            binding.MaxBufferSize = int.MaxValue;
        }

        private static void UseMaxReaderQuotas( this HttpBindingBase binding )
        {
            // Lifts the XML reader limits too; otherwise deep or large payloads would still be
            // rejected despite the larger message size.
            binding.ReaderQuotas.MaxDepth = int.MaxValue;
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            binding.ReaderQuotas.MaxBytesPerRead = int.MaxValue;
            binding.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;
        }

        private static void SetTimeout( this HttpBindingBase binding, TimeSpan open_close_timeout, TimeSpan send_receive_timeout )
        {
            // Open and close share the short limit, while each send and receive may take up to the
            // longer one.
            binding.OpenTimeout = open_close_timeout;
            binding.ReceiveTimeout = send_receive_timeout;
            binding.SendTimeout = send_receive_timeout;
            binding.CloseTimeout = open_close_timeout;
        }

        /// <summary>
        /// Runs a service call without the calling thread's synchronization context: Mono's HTTP client posts the rest of
        /// a request to that context, and a window's thread, blocked waiting for the reply, never runs it.
        /// </summary>
        internal static T WithoutSynchronizationContext<T>(Func<T> call)
        {
            // The current context is saved so it can be put back after the call.
            var context = System.Threading.SynchronizationContext.Current;
            System.Threading.SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                return call();
            }
            finally
            {
                // Restored in finally, so the caller's context comes back even when the call
                // throws.
                System.Threading.SynchronizationContext.SetSynchronizationContext(context);
            }
        }
    }
}
