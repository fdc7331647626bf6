/*
 * Builds a BasicHttpBinding whose security mode follows two flags: HTTPS and Windows
 * authentication. Windows authentication uses Transport over HTTPS and TransportCredentialOnly
 * over plain HTTP. Without Windows authentication, it uses Transport or None and sends no client
 * credential. MTOM can optionally be turned on. Size limits and quotas are then raised to
 * int.MaxValue, and fixed open, close, send and receive timeouts are set.
 */
using System.ServiceModel;

namespace PriraTor.Connectors.AlraVia.ContentServer.Library
{
    internal static class WcfBindingHelper
    {
        /// <summary>
        /// When use_mtom_encoding is false, the binding keeps its default encoding and transfer
        /// mode.
        /// </summary>
        public static BasicHttpBinding CreateBasicHttpBinding(bool https, bool use_windows_auth, bool use_mtom_encoding = false)
        {
            BasicHttpBinding binding;

            if (use_windows_auth)
            {
                if (https)
                {
                    binding = new BasicHttpBinding(BasicHttpSecurityMode.Transport);

                    binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Windows;
                }
                else
                {
                    // TransportCredentialOnly sends the Windows credentials over plain HTTP,
                    // without transport encryption of the message.
                    binding = new BasicHttpBinding(BasicHttpSecurityMode.TransportCredentialOnly);

                    binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Windows;
                }
            }
            else
            {
                if (https)
                {
                    binding = new BasicHttpBinding(BasicHttpSecurityMode.Transport);

                    binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
                }
                else
                {
                    binding = new BasicHttpBinding(BasicHttpSecurityMode.None);

                    binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
                }
            }

            // Streamed transfer avoids buffering whole documents in memory. It is set only
            // together with MTOM.
            if (use_mtom_encoding)
            {
                // Use MTOM encoding for optimal attachment (document content) transfer
                binding.TransferMode = TransferMode.Streamed;

                binding.MessageEncoding = WSMessageEncoding.Mtom;
            }

            // Maximize message, buffer and reader constraints to allow uploading / downloading large documents
            binding.MaxReceivedMessageSize = 2147483647;
            binding.MaxBufferPoolSize = 2147483647;
            binding.MaxBufferSize = 2147483647;
            binding.ReaderQuotas.MaxDepth = 2147483647;
            binding.ReaderQuotas.MaxStringContentLength = 2147483647;
            binding.ReaderQuotas.MaxArrayLength = 2147483647;
            binding.ReaderQuotas.MaxBytesPerRead = 2147483647;
            binding.ReaderQuotas.MaxNameTableCharCount = 2147483647;

            // We'll use longer send and receive timeouts to ensure successful connections and uploads / downloads
            binding.OpenTimeout = new System.TimeSpan(0, 0, 20);
            // TimeSpan takes hours, minutes and seconds: receive and send get five minutes, while
            // open and close get twenty seconds.
            binding.ReceiveTimeout = new System.TimeSpan(0, 5, 0);
            binding.SendTimeout = new System.TimeSpan(0, 5, 0);
            binding.CloseTimeout = new System.TimeSpan(0, 0, 20);

            return binding;
        }
    }
}
