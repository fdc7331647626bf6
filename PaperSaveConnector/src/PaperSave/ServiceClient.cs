/*
 * Opens a login session on a document service over WCF and forwards calls to it. The constructor
 * builds a basic HTTP binding from the URL's scheme, logs in, and keeps the returned session id,
 * which GetFields, UploadDocument and Close's logout all pass back. If the login or the close
 * throws, the channel is aborted and the exception is rethrown.
 */
using System;
using System.ServiceModel;
using PriraTor.Connectors.Sdk.Core;
using PaperSaveConnector.PaperSave.API;

namespace PaperSaveConnector.PaperSave
{
    /// <summary>
    /// A session with the PaperSave Application Service: the WCF client for the service URL, logged in with the
    /// credentials when it is made (a failed login throws and leaves nothing open), and logged out on Close.
    /// </summary>
    internal class ServiceClient
    {
        private readonly ApplicationServiceClient _service;
        private readonly string _sessionId;

        public Uri Url { get; }
        public Credentials Credentials { get; }
        public ILogger Logger { get; set; }

        public ServiceClient(Uri url, Credentials credentials, ILogger logger)
        {
            Url = url;
            Credentials = credentials;
            Logger = logger;

            // Transport security is used only for an https URL; any other scheme gets no security
            // mode. The size limit is raised so large responses are not rejected.
            var binding = new BasicHttpBinding(url.Scheme == Uri.UriSchemeHttps ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None)
            {
                MaxReceivedMessageSize = int.MaxValue
            };
            // Byte arrays in a message are checked against this quota separately from the message
            // size, so it is raised too.
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            _service = new ApplicationServiceClient(binding, new EndpointAddress(url));
            try
            {
                Logger.LogDebugMessage(LogLevel.Trace, $"Opening session: ServiceUrl='{url}' Username='{credentials.Username}' Domain='{credentials.Domain}'");
                // The session id is kept for every later call; without a successful Login the
                // constructor never returns, so no instance exists without one.
                _sessionId = _service.Login(credentials.Domain, credentials.Username, credentials.Password);
            }
            catch
            {
                // Abort drops the channel without the close handshake, which would itself throw on
                // a faulted channel.
                _service.Abort();
                throw;
            }
        }

        /// <summary>
        /// Calls made on the raw client need a session id, which this class does not expose.
        /// </summary>
        public ApplicationServiceClient GetServiceInternal()
        {
            return _service;
        }

        public Field[] GetFields(string document_type)
        {
            return _service.GetFields(_sessionId, document_type);
        }

        public int UploadDocument(string document_type, string file_name, byte[] content, FieldValue[] field_values)
        {
            return _service.UploadDocument(_sessionId, document_type, file_name, content, field_values);
        }

        public void Close()
        {
            try
            {
                // Logout is sent only while the channel is Opened. On a faulted channel it is
                // skipped, and Close throws, which leads to Abort and a rethrow.
                if (_service.State == CommunicationState.Opened)
                    _service.Logout(_sessionId);
                _service.Close();
            }
            catch
            {
                _service.Abort();
                throw;
            }
        }
    }
}
