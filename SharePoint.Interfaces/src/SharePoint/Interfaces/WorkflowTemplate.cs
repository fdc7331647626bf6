using System;
using System.Xml;

namespace SharePoint.Interfaces
{
    /// <summary>
    /// Class that describes a template for a workflow
    /// </summary>
    public struct WorkflowTemplate
    {
        /// <summary>
        /// Name of SPWorkflowTemplate - <Templates><Template><Name>
        /// </summary>
        public string Name;
        /// <summary>
        /// Description of SPWorkflowTemplate - <Templates><Template><Description>
        /// </summary>
        public string Description;
        /// <summary>
        /// ID of SPWorkflowTemplate - <Templates><Template><Id>
        /// </summary>
        public Guid TemplateId;
        /// <summary>
        /// Base ID of SPWorkflowTemplate - <Templates><Template><BaseId>
        /// </summary>
        public Guid BaseId;
        /// <summary>
        /// Contents of <Templates><Template><Data>
        /// </summary>
        public XmlNode Data;
    }
}
