/*
 * Describes one attribute's definition: the name shown, its type, bounds on how many values it
 * holds, whether it is required, its current and allowed values as untyped arrays, and sizes for
 * display.
 */
using System;

namespace LivelinkECM.Interfaces
{

    public class AttributeInfo
    {
        public string DisplayName { get; set; }
        public AttributeTypes Type { get; set; }
        public int MinValues { get; set; }
        public int MaxValues { get; set; }
        public System.Boolean Required { get; set; }
        public Array Values { get; set; }
        public Array ValidValues { get; set; }
        public bool ShowTime { get; set; }
        public int Rows { get; set; }
        public int Columns { get; set; }
        public int DisplayLength { get; set; }
        public int Length { get; set; }
        public bool AllowGroups { get; set; }
    }
}
