using System.Runtime.Serialization;

using Newtonsoft.Json;

namespace PriraTor.Connectors.iManageWork.Library.Models
{
    /// <summary>
    /// Folder default security for inheritance,
    /// </summary>
    public enum DefaultSecurity
    {
        /// <summary>
        /// Gets the folder default security type to inherit from the containing folder
        /// </summary>
        [EnumMember(Value = "inherit")]
        Inherit,

        /// <summary>
        /// Gets the folder default security type to public (inherited by all users of the same database)
        /// </summary>
        [EnumMember(Value = "public")]
        Public,

        /// <summary>
        /// Gets the folder default security type to view (inherited by all users with database access, but no document access)
        /// </summary>
        [EnumMember(Value = "view")]
        View,

        /// <summary>
        /// Gets the folder default security type to private (inherited by all users who have an explicit security record)
        /// </summary>
        [EnumMember(Value = "private")]
        Private
    }
    
    /// <summary>
    /// Folder type.
    /// </summary>
    public enum FolderType
    {
        /// <summary>
        /// Gets the folder type for default folder type.
        /// </summary>
        [EnumMember(Value = "regular")]
        Regular,

        /// <summary>
        /// Gets the folder type for Search folder.
        /// </summary>
        [EnumMember(Value = "search")]
        Search,

        /// <summary>
        /// Gets the folder type for groups of matters associated with a tab.
        /// </summary>
        [EnumMember(Value = "tab")]
        Tab,

        /// <summary>
        /// Gets the folder type for the Recent Clients and Recent Matters categories
        /// </summary>
        [EnumMember(Value = "category")]
        Category,

        /// <summary>
        /// Gets the folder type for the My Matters folder
        /// </summary>
        [EnumMember(Value = "my_matters")]
        MyMatters,

        /// <summary>
        /// Gets the folder type for the My Favorites folder.
        /// </summary>
        [EnumMember(Value = "my_favorites")]
        MyFavourites
    }
}
