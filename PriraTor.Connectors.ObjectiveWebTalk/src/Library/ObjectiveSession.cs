/*
 * Opens and closes server sessions through the createsession and destroysession SOAP services and
 * keeps the resulting session id, user id and connection settings for later clients. Create must
 * run before any client that sends the session header, and Close ends the session on the server.
 * Loading the type also replaces the process-wide certificate validation callback.
 */
using System;
using PriraTor.Connectors.ObjectiveWebTalk.Utils;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.ObjectiveWebTalk.WebTalk.CreateSession;
using PriraTor.Connectors.ObjectiveWebTalk.WebTalk.DestroySession;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Serialization;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace PriraTor.Connectors.ObjectiveWebTalk.Library
{
	internal class ObjectiveSession
	{
		static ObjectiveSession()
		{
		    // ServicePointManager is process-wide, so this callback covers every HTTPS connection
		    // in the process, not only these services, and it accepts a certificate only when
		    // there are no SSL policy errors.
		    System.Net.ServicePointManager.ServerCertificateValidationCallback =
		        new RemoteCertificateValidationCallback(
		            (sender, cert, chain, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None);
		}

        private ObjectiveSession(Uri server_url, Credentials credentials, CredentialTypes credential_type, string session_id, string user_id)
		{
			ServerUrl = server_url;
			Credentials = credentials;
			CredentialType = credential_type;
			SessionId = session_id;
			UserId = user_id;
			// CreatedOn uses local time, not UTC.
			CreatedOn = DateTime.Now;
		}

		public Uri ServerUrl { get; }
		public string SessionId { get; }
		public Credentials Credentials { get; }
		public CredentialTypes CredentialType { get; }
		public string UserId { get; }
		public DateTime CreatedOn { get; }

		internal static ObjectiveSession Create(IContextBase context, Uri server_url, Credentials credentials, CredentialTypes credential_type)
	    {

			// Credentials must be non-null here, because Domain and UserName are read for the log
			// message before any request is made.
			context.LogDebugMessage(LogLevel.Debug, $"Creating session: ServerUrl={server_url}, CredentialType={credential_type}, Domain={credentials.Domain} Username={credentials.UserName}");

            var client = HttpUtil.CreateBasicHttpClient<createsessionPortTypeClient, createsessionPortType>(server_url, "services/createsession", credentials, credential_type);

			var request = new createsessionRequest();
			// The blocking send runs with no synchronization context, so a caller on a UI or
			// ASP.NET context does not deadlock waiting on it.
			var response = HttpUtil.WithoutSynchronizationContext(() => client.send(request));

			context.LogDebugMessage(LogLevel.Debug, $"SessionId={response.idSession}, UserId={response.idUser}");

			return new ObjectiveSession(server_url, credentials, credential_type, response.idSession, response.idUser);
		}

		internal static void Close(IContextBase context, ObjectiveSession session)
		{
			// Only context may be null; session is dereferenced at once.
			context?.LogDebugMessage(LogLevel.Debug, $"Destorying session: SessionId={session.SessionId}");

			var client = HttpUtil.CreateBasicHttpClient<destroysessionPortTypeClient, destroysessionPortType>(session.ServerUrl, "services/destroysession", session.Credentials, session.CredentialType);

            using(new OperationContextScope(client.InnerChannel))
            {
				// Add header so that it is sent with every proceeding request.
                var header_session_id = MessageHeader.CreateHeader("WebTalk-Session-Id", "", session.SessionId);
                OperationContext.Current.OutgoingMessageHeaders.Add(header_session_id);

                HttpUtil.WithoutSynchronizationContext(() => client.send(new destroysessionRequest { }));
            }
        }
	}
}
