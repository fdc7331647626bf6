/*
 * Describes one checklist entry as JSON: item number, a text data value, a score, a link number, a
 * formatted comment string and a list of ChecklistCommentData. It sits in
 * CheckListHeaderData.Items and itself nests comments. ToJson and FromJson convert it with
 * Newtonsoft.Json.
 */
namespace Ixlevan.Authority.WebApi.Models {
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class ChecklistItemData 
    {
        [global::Newtonsoft.Json.JsonPropertyAttribute("itemNumber", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ItemNumber { get; set; }
    
        /// <summary>
        /// The value is kept as a string whatever it holds, so numbers or dates inside it are not
        /// parsed.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("dataValue", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DataValue { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("scoreValue", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ScoreValue { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("linkNumber", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? LinkNumber { get; set; }
    
        /// <summary>
        /// Stored independently of Comments; the class does not build this text from the list.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("commentFormatted", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CommentFormatted { get; set; }

        /// <summary>
        /// A null list is omitted on write, while an empty list is written as [].
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("comments", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ChecklistCommentData> Comments { get; set; }


        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
    
        public static ChecklistItemData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ChecklistItemData>(data);
        }
    }
}
