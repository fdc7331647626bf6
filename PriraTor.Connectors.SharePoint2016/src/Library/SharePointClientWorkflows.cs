/*
 * Adapts the SharePoint 2010 and 2013 workflow starts to callers that hold their error message in
 * a ref variable. Each method forwards its arguments unchanged, passes that variable as the out
 * argument and returns the result as is.
 */
using System.Collections.Generic;
using PriraTor.Connectors.SharePoint2016.Library.Workflow;

namespace PriraTor.Connectors.SharePoint2016.Library
{
    /// <summary>
    /// The workflow starts as the 2016 connector calls them: its error message is passed by ref, the library's by out.
    /// </summary>
    internal static class SharePointClientWorkflows
    {
        /// <summary>
        /// The caller's earlier error_message is replaced whenever the call returns normally,
        /// because an out argument must be assigned before returning.
        /// </summary>
        public static bool StartSP2010Workflow(this SharePointClient connection, SPFile document_info, WorkflowAssociationTypes association_type, string association_name, string content_type_name, Dictionary<string, object> initiation_parameters, ref string error_message)
            => connection.StartSP2010Workflow(document_info, association_type, association_name, content_type_name, initiation_parameters, out error_message);

        /// <summary>
        /// Works the same way as the 2010 start, including replacing error_message.
        /// </summary>
        public static bool StartSP2013Workflow(this SharePointClient connection, SPFile document_info, WorkflowAssociationTypes association_type, string association_name, string content_type_name, Dictionary<string, object> initiation_parameters, ref string error_message)
            => connection.StartSP2013Workflow(document_info, association_type, association_name, content_type_name, initiation_parameters, out error_message);
    }
}
