using System;

namespace Mitanor.Interfaces
{
    /// <summary>
    /// Information about a given field (property) as defined at document category level
    /// </summary>
    public struct FieldInfo_Struct
    {
        /// <summary>
        /// The field's name
        /// </summary>
        public string Name;

        /// <summary>
        /// The field's type (ususally "String")
        /// </summary>
        public string Type;

        /// <summary>
        /// The length of the field (ignore if not a string type)
        /// </summary>
        public int Length;

        /// <summary>
        /// True if this field is marked as 'required', otherwise false
        /// </summary>
        public bool Required;
    }
}
