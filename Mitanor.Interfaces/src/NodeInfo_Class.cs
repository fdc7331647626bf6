/*
 * Holds one node's name, database ID and type, fixed by the constructor and readable only through
 * getter-only properties, so callers can't change it after creation.
 */
using System;

namespace Mitanor.Interfaces
{
    public class NodeInfo_Class
    {
        private string _name;
        private long _id;
        private NodeType_Enum _type;

        /// <summary>
        /// No argument is checked, so a null name is stored and returned as given.
        /// </summary>
        public NodeInfo_Class(string name, long id, NodeType_Enum type)
        {
            _name = name;
            _id = id;
            _type = type;
        }

        public string Name
        {
            get { return _name; }
        }

        public long Id
        {
            get { return _id; }
        }

        public NodeType_Enum Type
        {
            get { return _type; }
        }
    }
}
