/*
 * Attaches WS-Security credentials to outgoing WCF client calls. As an endpoint behavior it
 * registers itself as a client message inspector, so every request passes through
 * BeforeSendRequest, which adds a new SecurityHeader holding the stored username and password.
 * That header writes a wsse:Security element that declares the wsu prefix, then a Timestamp and a
 * UsernameToken. The dispatch-side and binding hooks are empty, so the class only affects the
 * client side.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Xml;

namespace AlfrescoPlugin.WSSecurity
{
    /// <summary>
    /// Adds a WS-Security header (timestamp and a plain-text UsernameToken) to every request an
    /// endpoint sends; used where the binding itself carries no message security (plain HTTP).
    /// </summary>
    internal class UsernameTokenBehavior : IEndpointBehavior, IClientMessageInspector
    {
        private readonly string _username;
        private readonly string _password;

        public UsernameTokenBehavior(string username, string password)
        {
            _username = username;
            _password = password;
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            // Registering this same instance means every call made through this client runtime
            // carries the credentials given to the constructor.
            clientRuntime.MessageInspectors.Add(this);
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }

        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            // The header is created per message, but its Timestamp is only computed when WCF
            // serializes the header. Returning null leaves no correlation state for
            // AfterReceiveReply, which ignores it anyway.
            request.Headers.Add(new SecurityHeader(_username, _password));
            return null;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
        }

        private class SecurityHeader : MessageHeader
        {
            private const string WSSE = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
            private const string WSU = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
            private const string PASSWORD_TEXT = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordText";

            private readonly string _username;
            private readonly string _password;

            public SecurityHeader(string username, string password)
            {
                _username = username;
                _password = password;
            }

            public override string Name { get { return "Security"; } }

            public override string Namespace { get { return WSSE; } }

            /// <summary>
            /// With MustUnderstand set, SOAP requires the receiver to process this header or reject
            /// the message with a fault.
            /// </summary>
            public override bool MustUnderstand { get { return true; } }

            protected override void OnWriteStartHeader(XmlDictionaryWriter writer, MessageVersion messageVersion)
            {
                // Declaring wsu on the Security start element lets the Timestamp children written
                // later reuse that prefix without declaring it again.
                writer.WriteStartElement("wsse", Name, Namespace);
                writer.WriteXmlnsAttribute("wsu", WSU);
            }

            protected override void OnWriteHeaderContents(XmlDictionaryWriter writer, MessageVersion messageVersion)
            {
                // Created and Expires come from a single UtcNow read, so the window is exactly
                // five minutes; Created 10:00:00.000Z gives Expires 10:05:00.000Z.
                DateTime now = DateTime.UtcNow;

                writer.WriteStartElement("wsu", "Timestamp", WSU);
                writer.WriteElementString("wsu", "Created", WSU, XmlConvert.ToString(now, "yyyy-MM-ddTHH:mm:ss.fffZ"));
                writer.WriteElementString("wsu", "Expires", WSU, XmlConvert.ToString(now.AddMinutes(5), "yyyy-MM-ddTHH:mm:ss.fffZ"));
                writer.WriteEndElement();

                writer.WriteStartElement("wsse", "UsernameToken", WSSE);
                writer.WriteElementString("wsse", "Username", WSSE, _username);
                writer.WriteStartElement("wsse", "Password", WSSE);
                // The unprefixed Type attribute tells the receiver that the password value is in
                // text form, as the PasswordText token type names.
                writer.WriteAttributeString("Type", PASSWORD_TEXT);
                writer.WriteString(_password);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
        }
    }
}
