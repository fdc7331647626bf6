namespace Mitanor.Interfaces
{
    /// <summary>
    /// Allows for specification of entitlements to nodes in Mitanor
    /// </summary>
    public struct AccessControl_Struct
    {
        /// <summary>
        /// The access level
        /// </summary>
        public Permission_Enum Permission;

        /// <summary>
        /// The user (use in combination with 'GroupId') or 0 if a group ID is specified (use in combination with UserId)
        /// </summary>
        public uint UserId;

        /// <summary>
        /// The group (use in combination with UserId) or 0 if a user ID is specified (use in combination with UserId)
        /// </summary>
        public uint GroupId;
    }
}
