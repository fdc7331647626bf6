/*
 * Reads one domain group from XML attributes into read-only values, as returned by
 * IXConnection.GetDomainGroups. GroupID is the value FlowStartProperties_Class joins into its
 * group list.
 */
using System.Xml;

namespace DorsaRix.Interfaces
{
    public class Group_Class
    {
        private int _groupId;
        private int _domainId;
        private string _groupName;
        private string _domainName;

        /// <summary>
        /// All four attributes must exist, and GroupID and DomainID must parse as integers.
        /// </summary>
        public Group_Class(XmlNode node)
        {
            _groupId = int.Parse(node.Attributes["GroupID"].Value);
            _domainId = int.Parse(node.Attributes["DomainID"].Value);
            _groupName = node.Attributes["GroupName"].Value;
            _domainName = node.Attributes["DomainName"].Value;
        }

        public int GroupID { get { return _groupId; } }
        public int DomainID { get { return _domainId; } }
        public string GroupName { get { return _groupName; } }
        public string DomainName { get { return _domainName; } }
    }
}
