using Newtonsoft.Json;
using System;

namespace PriraTor.Connectors.iManageWork.Library.Models
{
    /// <summary>
    /// Request body for checking out a document. Null properties are left out of the JSON entirely,
    /// so the server applies its own defaults for them.
    /// </summary>
    public class CheckoutRequest
    {
        /// <summary>
        ///  | Provide the name of the application checking out the document. If it is WEB, the request will be treated as an OK checkout. This parameter used to be `custom1`.  
        /// </summary>
        [JsonProperty("app_name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]

        public string AppName { get; set; }
        /// <summary>
        /// | Specify a comment that will be attached to the document. <br/><p>&lt;b&gt;Note:&lt;/b&gt; Comments longer than 900 characters will be truncated.</p> 
        /// | See [Creating a comment](#client-library/creating-comment) Client Library code example for more details on metadata 'comments'.
        /// </summary>
        [JsonProperty("comments", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]

        public string Comments { get; set; }
        /// <summary>
        /// | Date until when the document is checked out, format 'YYYY-MM-DD HH:MM:SS'. Once this date is exceeded, the document will be automatically checked in by the server as though the operator who performed the checkout has performed a checkin. See the Document Checkin endpoint.
        /// </summary>
        [JsonProperty("due_date", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]

        public DateTime? DueDate { get; set; }
        /// <summary>
        /// | Specify the location of the *checked out* document.
        /// </summary>
        [JsonProperty("location", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]

        public string Location { get; set; }
        /// <summary>
        /// | Path to if the document's latest version should be downloaded in the response body. The client must specify the path, including the filetype extension (e.g. &lt;path&gt;/&lt;filename&gt;.doc). Always use back-slash (\) in the Path.
        /// </summary>
        [JsonProperty("path", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]

        public string Path { get; set; }
    }
}
