/*
 * Holds one path suffix for each web service a client talks to. Two presets fill every suffix at
 * once: one for CWS servers and one for EWS servers. SessionParameters applies one of them in its
 * constructor, based on the server version. Both presets use the same directory-services
 * authentication path, while the other services differ only in their root path segment. The
 * setters are public, so single suffixes can be overridden after a preset has been applied.
 */
namespace PriraTor.Connectors.AlraVia.ContentServer.Library
{
    public class ServiceEndpoints
    {
        public ServiceEndpointSuffix AuthenticationEndpointSuffix { get; set; }
        public ServiceEndpointSuffix OTDirectoryServicesEndpointSuffix { get; set; }
        public ServiceEndpointSuffix ContentServiceEndpointSuffix { get; set; }
        public ServiceEndpointSuffix DocumentManagementEndpointSuffix { get; set; }
        public ServiceEndpointSuffix MemberServiceEndpointSuffix { get; set; }
        public ServiceEndpointSuffix WorkflowServiceEndpointSuffix { get; set; }
        public ServiceEndpointSuffix RecordsManagementEndpointSuffix { get; set; }
        public ServiceEndpointSuffix SecurityClearanceEndpointSuffix { get; set; }

        /// <summary>
        /// Every call overwrites all eight suffixes, so any suffix set earlier is lost and has to
        /// be set again afterwards.
        /// </summary>
        public void SetCwsDefaults()
        {
            // Defaults for CWS endpoints
            AuthenticationEndpointSuffix = "/cws/authentication.svc";
            OTDirectoryServicesEndpointSuffix = "/otdsws/services/Authentication";
            ContentServiceEndpointSuffix = "/cws/contentservice.svc";
            DocumentManagementEndpointSuffix = "/cws/documentmanagement.svc";
            MemberServiceEndpointSuffix = "/cws/memberservice.svc";
            WorkflowServiceEndpointSuffix = "/cws/workflowservice.svc";
            RecordsManagementEndpointSuffix = "/cs-services-recordsmanagement/recordsmanagement.svc";
            SecurityClearanceEndpointSuffix = "/cs-services-rmsecmanagement/rmsecmanagement.svc";
        }

        /// <summary>
        /// Matches the CWS preset entry for entry, so switching presets changes every service path
        /// except the directory-services one.
        /// </summary>
        public void SetEwsDefaults()
        {
            // Defaults for EWS endpoints
            AuthenticationEndpointSuffix = "/les-services/authentication.svc";
            OTDirectoryServicesEndpointSuffix = "/otdsws/services/Authentication";
            ContentServiceEndpointSuffix = "/les-services/contentservice.svc";
            DocumentManagementEndpointSuffix = "/les-services/documentmanagement.svc";
            MemberServiceEndpointSuffix = "/les-services/memberservice.svc";
            WorkflowServiceEndpointSuffix = "/les-services/workflowservice.svc";
            RecordsManagementEndpointSuffix = "/les-services-recordsmanagement/recordsmanagement.svc";
            SecurityClearanceEndpointSuffix = "/les-services-rmsecmanagement/rmsecmanagement.svc";
        }
    }
}
