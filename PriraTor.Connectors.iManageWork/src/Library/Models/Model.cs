using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace PriraTor.Connectors.iManageWork.Library.Models
{
    /// <summary>
    /// Represents an interface plugin models must implement
    /// </summary>
    public interface IModel
    {
        #region Properties

        /// <summary>
        /// Gets or sets the unique identifier
        /// </summary>
        [JsonProperty("id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        string Id { get; set; }

        #endregion Properties
    }
    
    /// <summary>
    /// Represents the security level for an assigned permission.
    /// </summary>
    public enum SecurityAccess
    {
        /// <summary>
        /// Gets the no access security level for an assigned permission.
        /// </summary>
        [EnumMember(Value = "no_access")]
        NoAccess,
        /// <summary>
        /// Gets the read security level for an assigned permission.
        /// </summary>
        [EnumMember(Value = "read")]
        Read,
        /// <summary>
        /// Gets the write security level for an assigned permission.
        /// </summary>
        [EnumMember(Value = "read_write")]
        ReadWrite,
        /// <summary>
        /// Gets the full access security level for an assigned permission.
        /// </summary>
        [EnumMember(Value = "full_access")]
        FullAccess,
        /// <summary>
        /// Gets the change security level for an assigned permission.
        /// </summary>
        [EnumMember(Value = "change_security")]
        ChangeSecurity,
        /// <summary>
        /// Gets the unknown or unauthorized security level for an assigned permission.
        /// </summary>
        [EnumMember(Value = "unknown")]
        Unknown
    }

    /// <summary>
    /// Represents the default security setting for a document class.
    /// </summary>
    public enum ClassDefaultSecurity
    {
        /// <summary>
        /// Gets the public default security setting for a document class.
        /// </summary>
        [EnumMember(Value = "PUBLIC")]
        PUBLIC,
        /// <summary>
        /// Gets the private default security setting for a document class.
        /// </summary>
        [EnumMember(Value = "PRIVATE")]
        PRIVATE,
        /// <summary>
        /// Gets the view-only default security setting for a document class.
        /// </summary>
        [EnumMember(Value = "VIEW")]
        VIEW
    }
}
