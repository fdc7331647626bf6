/*
 * Represents one checklist comment as JSON, carrying type, item number, account fields, and
 * sequence and sub-sequence numbers alongside the comment text itself. It is the element type of
 * ChecklistItemData.Comments, and ToJson and FromJson convert a single comment with
 * Newtonsoft.Json.
 */
namespace Ixlevan.Authority.WebApi.Models {
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class ChecklistCommentData 
    {
        [global::Newtonsoft.Json.JsonPropertyAttribute("type", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Type { get; set; }
    
        /// <summary>
        /// ChecklistItemData has its own itemNumber; each is read and written separately, and this
        /// class does not compare them.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("itemNumber", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ItemNumber { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("formattedAccount", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FormattedAccount { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("moduleAccount", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ModuleAccount { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("sequenceNumber", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SequenceNumber { get; set; }
    
        /// <summary>
        /// Nullable like the other numbers, so a missing subSequenceNumber reads as null, not 0.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("subSequenceNumber", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SubSequenceNumber { get; set; }

        /// <summary>
        /// A null comment is left out of the JSON, while an empty string is written as "".
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("comment", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Comment { get; set; }


        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
    
        /// <summary>
        /// Builds a new instance from the text; malformed JSON throws.
        /// </summary>
        public static ChecklistCommentData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ChecklistCommentData>(data);
        }
    }
}
