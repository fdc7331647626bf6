using System;
using System.Linq;

namespace Mitanor.Interfaces
{
    /// <summary>
    /// Defines a name/value pair
    /// </summary>
    public struct PropertyValue_Struct
    {
        /// <summary>
        /// True if the node's disposal schedule is to be inherited from the node's
        /// parent rather than specified explcitly, otherwise false
        /// </summary>
        public bool InheritFromParent;

        /// <summary>
        /// The property name
        /// </summary>
        public string Name;

        /// <summary>
        /// The data type (ususually "String")
        /// </summary>
        public string Type;

        /// <summary>
        /// The property value
        /// </summary>
        public string Value;
    }
}
