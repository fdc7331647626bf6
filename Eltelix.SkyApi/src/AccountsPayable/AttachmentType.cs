namespace Eltelix.SkyApi.AccountsPayable
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The type of attachment file; either a Link to a file's URL, or Physical, the Base 64 encoded file itself.
    /// </summary>
    public enum AttachmentType
    {
        /// <summary>
        /// The EnumMember values are the JSON strings; StringEnumConverter on Attachment.Type
        /// writes these names, so renaming a member changes the wire value.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="Link")]
        Link = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="Physical")]
        Physical = 1,
    }
}
