using System;
using System.ServiceModel;

namespace PriraTor.Connectors.AlraVia.ContentServer.Library
{
    internal static class SessionParametersExtensions
    {
        /// <summary>
        /// Determines whether to use HTTPS.
        /// </summary>
        /// <param name="session_parameters">The session parameters.</param>
        public static bool UseHttps(this SessionParameters session_parameters)
        {
            // Null address gives false, so a missing server address leads to a plain HTTP binding.
            return session_parameters.ServerAddress?.Scheme == Uri.UriSchemeHttps;
        }

        /// <summary>
        /// Determines whether to use Windows Authentication.
        /// </summary>
        /// <param name="session_parameters">The session parameters.</param>
        public static bool UseWindowsAuthentication(this SessionParameters session_parameters)
        {
            // Every other authentication type turns Windows transport credentials off in the
            // bindings.
            return session_parameters.AuthenticationType == AuthenticationTypes.Windows;
        }

        /// <summary>
        /// Determines whether to use OTDS Https.
        /// </summary>
        /// <param name="session_parameters">The session parameters.</param>
        public static bool OtdsUseHttps(this SessionParameters session_parameters)
        {
            // Checked apart from the main server because the directory service has its own URL and
            // may use a different scheme.
            return session_parameters.OtdsServiceUrl?.Scheme == Uri.UriSchemeHttps;
        }

        /// <summary>
        /// Gets the URL for the authentication endpoint.
        /// </summary>
        /// <param name="session_parameters">The session parameters.</param>
        public static EndpointAddress AuthenticationEndpointAddress(this SessionParameters session_parameters)
        {
            // Each endpoint is a configured suffix resolved against a base URL; all but the
            // directory service use ServerAddress.
            return session_parameters.AuthenticationEndpointSuffix.ToEndpointAddress(session_parameters.ServerAddress);
        }

        /// <summary>
        /// Gets the URL for the OTDS service directory endpoint.
        /// </summary>
        /// <param name="session_parameters">The session parameters.</param>
        public static EndpointAddress OTDirectoryServicesEndpointAddress(this SessionParameters session_parameters)
        {
            // The only endpoint built on OtdsServiceUrl instead of ServerAddress.
            return session_parameters.OTDirectoryServicesEndpointSuffix.ToEndpointAddress(session_parameters.OtdsServiceUrl);
        }

        /// <summary>
        /// Gets the URL for the content service endpoint.
        /// </summary>
        /// <param name="session_parameters">The session parameters.</param>
        public static EndpointAddress ContentServiceEndpointAddress(this SessionParameters session_parameters)
        {
            return session_parameters.ContentServiceEndpointSuffix.ToEndpointAddress(session_parameters.ServerAddress);
        }

        /// <summary>
        /// Gets the URL for the document management service endpoint.
        /// </summary>
        /// <param name="session_parameters">The session parameters.</param>
        public static EndpointAddress DocumentManagementEndpointAddress(this SessionParameters session_parameters)
        {
            return session_parameters.DocumentManagementEndpointSuffix.ToEndpointAddress(session_parameters.ServerAddress);
        }

        /// <summary>
        /// Gets the URL for the member service endpoint.
        /// </summary>
        /// <param name="session_parameters">The session parameters.</param>
        public static EndpointAddress MemberServiceEndpointAddress(this SessionParameters session_parameters)
        {
            return session_parameters.MemberServiceEndpointSuffix.ToEndpointAddress(session_parameters.ServerAddress);
        }

        /// <summary>
        /// Gets the URL for the workflow service endpoint.
        /// </summary>
        /// <param name="session_parameters">The session parameters.</param>
        public static EndpointAddress WorkflowServiceEndpointAddress(this SessionParameters session_parameters)
        {
            return session_parameters.WorkflowServiceEndpointSuffix.ToEndpointAddress(session_parameters.ServerAddress);
        }

        /// <summary>
        /// Gets the URL for the records management service endpoint.
        /// </summary>
        /// <param name="session_parameters">The session parameters.</param>
        public static EndpointAddress RecordsManagementEndpointAddress(this SessionParameters session_parameters)
        {
            return session_parameters.RecordsManagementEndpointSuffix.ToEndpointAddress(session_parameters.ServerAddress);
        }

        /// <summary>
        /// Gets the URL for the security clearance service endpoint.
        /// </summary>
        /// <param name="session_parameters">The session parameters.</param>
        public static EndpointAddress SecurityClearanceEndpointAddress(this SessionParameters session_parameters)
        {
            return session_parameters.SecurityClearanceEndpointSuffix.ToEndpointAddress(session_parameters.ServerAddress);
        }
    }
}
