using System;

namespace Mitanor.Interfaces
{
    /// <summary>
    /// Defines possible access rights that may be specified to Mitanor objects
    /// </summary>
    public enum Permission_Enum : byte
    {
        /// <summary>
        /// The object may not be read
        /// </summary>
        Prohibit = 0,

        /// <summary>
        /// The Object can only be read
        /// </summary>
        Read,

        /// <summary>
        /// The object may be read, amended and/or destroyed only
        /// </summary>
        Amend,

        /// <summary>
        /// The object has full administrative privilege
        /// </summary>
        Manage,

        // Names the plug-in (068) and the connector (069) use.
        Write, Delete, Owner, Annotate, Modify, Private
    }
}
