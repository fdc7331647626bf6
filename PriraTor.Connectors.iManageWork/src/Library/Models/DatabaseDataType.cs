using System.Runtime.Serialization;

namespace PriraTor.Connectors.iManageWork.Library.Models
{
    /// <summary>
    /// Represents the data type of a database.
    /// </summary>
    public enum DatabaseDataType
    {
        /// <summary>
        /// Gets the worksite database data type.
        /// </summary>
        [EnumMember(Value = "worksite")]
        Worksite,
        /// <summary>
        /// Gets the linksite database data type.
        /// </summary>
        [EnumMember(Value = "linksite")]
        Linksite
    }
}
