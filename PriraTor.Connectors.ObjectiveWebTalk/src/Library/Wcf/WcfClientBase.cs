/*
 * Shared base for the per-service WCF clients. The constructor builds a basic HTTP client from the
 * session's URL, credentials and credential type plus a service path. SendAsync stamps the session
 * id into a SOAP header on each outgoing message and then calls the subclass's OnSendAsync. It
 * owns the generated client and disposes it once.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;
using PriraTor.Connectors.ObjectiveWebTalk.Utils;

namespace PriraTor.Connectors.ObjectiveWebTalk.Library.Wcf
{
    internal abstract class WcfClientBase<TClient, TChannel, TRequest, TResponse> : IDisposable
        where TClient : ClientBase<TChannel>, new()
        where TChannel : class
    {
        private readonly ObjectiveSession _session;
		protected readonly TClient _client;
        private bool _isDisposed;

        protected abstract Task<TResponse> OnSendAsync(TRequest request);

        public WcfClientBase(ObjectiveSession session, string service_suffix)
        {
            _session = session;
            _client = HttpUtil.CreateBasicHttpClient<TClient, TChannel>(_session.ServerUrl, service_suffix, _session.Credentials, _session.CredentialType);
        }

		public async Task<TResponse> SendAsync(TRequest request)
		{
            Task<TResponse> send_task;
            using (new OperationContextScope(_client.InnerChannel))
            {
                // Add header so that it is sent with every proceeding request.
                var header_session_id = MessageHeader.CreateHeader("WebTalk-Session-Id", "", _session.SessionId);
                OperationContext.Current.OutgoingMessageHeaders.Add(header_session_id);

                // The send starts inside the scope so the header is attached to this message.
                send_task = OnSendAsync(request);
            }

            // The await comes after the scope is disposed because an OperationContextScope must be
            // disposed on the thread that created it, and the continuation may resume on another
            // thread.
            return await send_task.ConfigureAwait(false);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!_isDisposed)
            {
                if (disposing)
                {
                    ((IDisposable)_client)?.Dispose();
                }

                // The flag makes repeated Dispose calls no-ops, so the client is disposed only
                // once.
                _isDisposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            // This class declares no finalizer, so SuppressFinalize only matters for a subclass
            // that adds one.
            GC.SuppressFinalize(this);
        }
    }
}
