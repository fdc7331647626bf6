using PriraTor.Connectors.iManageWork.Library.Converters;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace PriraTor.Connectors.iManageWork.Library.Models
{
    /// <summary>
    /// Represents the security rule for a different user and/or group.
    /// </summary>
    public enum SecurityType
    {
        /// <summary>
        /// Gets the user security rule for the entity.
        /// </summary>
        [EnumMember(Value = "user")]
        User,
        /// <summary>
        /// Gets the group security rule for the entity.
        /// </summary>
        [EnumMember(Value = "group")]
        Group
    }

    /// <summary>
    /// Represents the default security setting of an item.
    /// </summary>
    public enum SecurityDefaultSecurity
    {
        /// <summary>
        /// Gets the public default security setting.
        /// </summary>
        [EnumMember(Value = "public")]
        Public,
        /// <summary>
        /// Gets the view-only default security setting.
        /// </summary>
        [EnumMember(Value = "view")]
        View,
        /// <summary>
        /// Gets the private default security setting.
        /// </summary>
        [EnumMember(Value = "private")]
        Private
    }
}
