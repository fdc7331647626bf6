using System;
using System.Linq;

namespace Mitanor.Interfaces
{
    /// <summary>
    /// Specifies additional information regarding nodes to be created in Mitanor
    /// (either under Folders or Classifications)
    /// </summary>
    /// <remarks>depreciated - please use CreateNode_Struct instead where possible.</remarks>
    public struct SubNodeInfo_Struct
    {
        /// <summary>
        /// The title (search name) of the folder or classification
        /// </summary>
        public string Title;

        /// <summary>
        /// Specific properties (if any) to assign to this node
        /// </summary>
        public PropertyValue_Struct[] Properties;

        /// <summary>
        /// Access control to be assigned, or null if none
        /// </summary>
        public AccessControl_Struct[] Permissions;

        /// <summary>
        /// If the 'disposal_schedule' property is specified in the 'Properties' member then
        /// this member is to be ignored, otherwise the explicit disposal schedule
        /// name to use, or null if this node should inherit the schedule from its parent
        /// </summary>
        public string DisposalSchedule;

        /// <summary>
        /// Adds a property to the array of properties for this object
        /// </summary>
        /// <param name="name">Property name</param>
        /// <param name="type">Property type</param>
        /// <param name="value">Property value</param>
        public void AddProperty(string name, string type, string value)
        {
            // A null array is treated as empty, so the first call yields a one-element array.
            if (Properties == null)
            {
                Properties = new PropertyValue_Struct[0];
            }

            // Grows the array by exactly one slot each call, so adding n properties copies the
            // array n times; for many properties, build the array once instead.
            int length = Properties.Length + 1;
            int last_index = length - 1;
            // Array.Resize replaces the field with a new array and copies the old entries, so
            // existing properties keep their order and the new one is appended last.
            Array.Resize<PropertyValue_Struct>(ref Properties, length);

            // Duplicate names are not checked; calling twice with the same name appends two
            // entries.
            Properties[last_index] = new PropertyValue_Struct();
            Properties[last_index].Name = name;
            Properties[last_index].Type = type;
            Properties[last_index].Value = value;
        }
    }
}
