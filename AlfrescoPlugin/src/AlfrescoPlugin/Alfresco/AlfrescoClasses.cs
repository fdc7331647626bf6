/*
 * Plain data holders passed between the Alfresco connector and the plugin's import, browse and
 * upload code. None of them holds any logic, and every member is a settable auto-property.
 */
using System;

namespace AlfrescoPlugin.Alfresco
{
    internal class NodeInfo
    {
        public string ObjectId { get; set; }
        public ObjectTypes ObjectType { get; set; }
        public string Name { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string MimeType { get; set; }
        public bool IsWorkingCopy { get; set; }
        public bool IsCheckedOut { get; set; }
        public string CheckedOutByUser { get; set; }
        /// <summary>
        /// Upload reads this when a document node is checked out but is not itself the working
        /// copy, so that the check-in goes to this id instead.
        /// </summary>
        public string WorkingCopyId { get; set; }
    }

    internal class AspectInfo
    {
        public string Id { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public PropertyInfo[] Properties { get; set; }
    }

    internal class PropertyInfo
    {
        public string Id { get; set; }
        public string Title { get; set; }
        public string DataType { get; set; }
        public string DefaultValue { get; set; }
        public bool Mandatory { get; set; }
    }

    internal class PropertyValue
    {
        public string Id { get; set; }
        public string Value { get; set; }
        public string Type { get; set; }
    }
}
