/*
 * A plain value type grouping a category's ID and version with an attribute's type, name, set name
 * and row index.
 */
using System;

using LivelinkECM.Interfaces;

namespace PriraTor.Plugins.LivelinkECM
{
    internal struct AttributeInfo_Struct
    {
        internal int CategoryID;
        internal int CategoryVersion;
        internal AttributeTypes Type;
        internal string Name;
        internal string SetName;
        internal int RowIndex;
    }
}
