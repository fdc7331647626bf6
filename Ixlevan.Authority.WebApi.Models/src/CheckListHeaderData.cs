/*
 * Describes one checklist header as JSON: numeric type and account fields, a status code with its
 * time and officer initials, audit timestamps, two scores, and a nested list of ChecklistItemData
 * entries. It is the element type of ApiResponseListOfCheckListHeaderData.Result, so reading that
 * envelope builds these objects and their items in one pass. ToJson and FromJson use
 * Newtonsoft.Json to serialize a single header on its own.
 */
namespace Ixlevan.Authority.WebApi.Models {
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public partial class CheckListHeaderData 
    {
        /// <summary>
        /// Every value type is nullable and every member uses NullValueHandling.Ignore. A header
        /// read from JSON that lacks a field keeps that property null, and writing it back omits
        /// the field again instead of inventing a zero.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("type", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Type { get; set; }
    
        /// <summary>
        /// Text, unlike the integer moduleAccount below; the class does not derive one from the
        /// other.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("formattedAccount", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FormattedAccount { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("moduleAccount", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ModuleAccount { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("sequenceNumber", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SequenceNumber { get; set; }
    
        /// <summary>
        /// Both audit times are read and written as ISO 8601 strings under default settings.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("createdDatetime", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? CreatedDatetime { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("modifiedDatetime", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDatetime { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("modifiedOprId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ModifiedOprId { get; set; }
    
        /// <summary>
        /// The status code is plain text, not an enum, so any string round-trips unchanged.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("statusCode", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string StatusCode { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("statusDatetime", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? StatusDatetime { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("statusOfficerInitials", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string StatusOfficerInitials { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("altaskId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AltaskId { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("statusOfficerNARId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? StatusOfficerNARId { get; set; }
    
        /// <summary>
        /// Score fields are stored as given; the class computes nothing, so CalculatedScore is
        /// related neither to MaxScore nor to the items' ScoreValue entries.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("calculatedScore", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CalculatedScore { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("maxScore", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? MaxScore { get; set; }
    
        [global::Newtonsoft.Json.JsonPropertyAttribute("alchkdId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AlchkdId { get; set; }

        /// <summary>
        /// Items nest the full ChecklistItemData shape, including each item's comments list, so the
        /// JSON for one header can hold three levels of objects.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("items", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ChecklistItemData> Items { get; set; }


        /// <summary>
        /// Example: a header with Type set to 1 and no other values gives {"type":1}.
        /// </summary>
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
    
        /// <summary>
        /// Throws on malformed text; an int member holding a non-integer or out-of-range number
        /// also fails to read.
        /// </summary>
        public static CheckListHeaderData FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<CheckListHeaderData>(data);
        }
    }
}
