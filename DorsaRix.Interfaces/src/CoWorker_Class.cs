/*
 * Holds one co-worker record read from the attributes of an XML element, of the kind
 * IXConnection.GetCoWorkers hands back. Each value is exposed through a read-only property. UserID
 * is the value FlowStartProperties_Class joins into its player list.
 */
using System.Xml;

namespace DorsaRix.Interfaces
{
    public class CoWorker_Class
    {
        private bool _exists;
        private int _userId;
        private string _domain;
        private string _username;
        private string _firstname;
        private string _lastname;
        private string _email;
        private bool _readOnlyUser;
        private bool _enabled;

        /// <summary>
        /// Every attribute must be present, or reading .Value on the missing one throws
        /// NullReferenceException. bool.Parse accepts only true or false (any case), so a value
        /// such as 1 throws FormatException. int.Parse throws if UserID is not numeric.
        /// </summary>
        public CoWorker_Class(XmlNode node)
        {
            _exists = bool.Parse(node.Attributes["exists"].Value);
            _userId = int.Parse(node.Attributes["UserID"].Value);
            _domain = node.Attributes["Domain"].Value;
            _username = node.Attributes["UserName"].Value;
            _firstname = node.Attributes["FirstName"].Value;
            _lastname = node.Attributes["LastName"].Value;
            _email = node.Attributes["Email"].Value;
            _readOnlyUser = bool.Parse(node.Attributes["ReadOnlyUser"].Value);
            _enabled = bool.Parse(node.Attributes["Enabled"].Value);
        }

        public bool Exists { get { return _exists; } }
        public int UserID { get { return _userId;} }
        public string Domain { get { return _domain;} }
        public string Username { get { return _username; } }
        public string Firstname { get { return _firstname; } }
        public string Lastname { get { return _lastname; } }
        public string Email { get { return _email; } }
        public bool ReadOnlyUser { get { return _readOnlyUser; } }
        public bool Enabled { get { return _enabled; } }
    }
}
