/*
 * Holds an attachment file's size, content type and name; Newtonsoft.Json maps it under the
 * PascalCase keys shown, not the snake_case keys used by Attachment, which holds it in its File
 * property.
 */
namespace Eltelix.SkyApi.AccountsPayable
{
    using Newtonsoft.Json;
    
    
    /// <summary>
    /// Marked serializable, like Attachment, which contains it.
    /// </summary>
    [System.SerializableAttribute()]
    public class AttachmentFileInfo
    {
        /// <summary>
        /// The content length
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ContentLength", Required=Newtonsoft.Json.Required.Default)]
        public int ContentLength { get; set; }
        
        /// <summary>
        /// The content type
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ContentType", Required=Newtonsoft.Json.Required.Default)]
        public string ContentType { get; set; }
        
        /// <summary>
        /// Required.Default lets this key be absent; FileName then stays null, and an absent
        /// ContentLength stays 0.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("FileName", Required=Newtonsoft.Json.Required.Default)]
        public string FileName { get; set; }
    }
}
