/*
 * Declares internal shared types: version markers for records management, security clearances and
 * server, a container kind, and value structs for an attribute link, a node, and settings for
 * creating a container.
 */
using System;

namespace PriraTor.Plugins.LivelinkECM
{
    using Interfaces = global::LivelinkECM.Interfaces;
    // Data version indicator for records managment
    internal enum RecordsManagmentVersions
    {
        /// <summary>
        /// Members take the values 0, 1 and 2 in declaration order, so numeric comparisons follow
        /// version order.
        /// </summary>
        V4_1, V10_0, V10_5
    }

    // Data version indicator for security clearances
    internal enum SecurityClearanceVersions
    {
        V4_1, V10_0, V10_5
    }

    internal enum ServerVersions
    {
        V9_7, V10_0, V10_5
    }

    internal enum ContainerType_Enum
    {
        Folder,
        Compound
    }

    // Attribute link information
    internal struct AttributeLink
    {
        internal int CategoryID;
        internal int CategoryVersion;
        internal Interfaces.AttributeTypes Type;
        internal string Name;
        internal string SetName;
        internal int RowIndex;
    }

    // Node properties
    internal struct NodeProperties_Struct
    {
        internal Int32 ID;
        internal Int32 Volume;
    }

    // Properties used to create new containers
    internal struct ContainerProperties_Struct
    {
        internal ContainerType_Enum ContainerType;
        internal string DisplayName;
        /// <summary>
        /// Nullable, so having no classification differs from any ID.
        /// </summary>
        internal int? ClassificationID;
        /// <summary>
        /// Nullable, so null stays distinct from false.
        /// </summary>
        internal bool? MarkOffical;
        internal string Nickname;
        internal Interfaces.CategoryValue[] CategoryValues;
    }
}
