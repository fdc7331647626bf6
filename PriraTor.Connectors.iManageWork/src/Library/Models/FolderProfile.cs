/*
 * Holds a folder's profile fields for JSON exchange, with thirty numbered custom values and their
 * thirty descriptions kept in two index-keyed stores instead of separate backing fields. Each
 * customN and customN_description property reads and writes slot N of Customs or
 * CustomDescriptions. Newtonsoft.Json sees only these properties because both stores are ignored,
 * so it fills the stores on deserialization and reads them back on serialization. Code can set a
 * slot by number, such as Customs[4], and that value appears under "custom4" in the JSON. Author,
 * class, comment and subclass are ordinary properties outside the stores.
 */
using Newtonsoft.Json;

namespace PriraTor.Connectors.iManageWork.Library.Models
{
    public class FolderProfile
    {
        /// <summary>
        /// Get-only and created with the object, so the store is never replaced and the Custom1 to
        /// Custom30 accessors all share this one instance. JsonIgnore keeps the store itself out of
        /// the JSON, which leaves the numbered properties as the only path in and out. Slots
        /// outside 1 to 30 can be set here, but no property maps them, so they never reach the JSON
        /// through this class.
        /// </summary>
        [JsonIgnore]
        public CustomPropertyValues<string> Customs { get; } = new CustomPropertyValues<string>();

        /// <summary>
        /// Parallel store for the descriptions: slot N here pairs with slot N of Customs, so
        /// "custom3_description" lands in CustomDescriptions[3] while "custom3" lands in
        /// Customs[3].
        /// </summary>
        [JsonIgnore]
        public CustomPropertyValues<string> CustomDescriptions { get; } = new CustomPropertyValues<string>();

        #region Custom Values

        /// <summary>
        /// Author is a plain auto-property, not a store slot, even though it sits in the same
        /// region as the numbered customs.
        /// </summary>
        [JsonProperty("author", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Author { get; set; }

        /// <summary>
        /// AuthorDescription has its own JSON key and is set independently of Author; nothing here
        /// keeps the two consistent.
        /// </summary>
        [JsonProperty("author_description",Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
	    public string AuthorDescription { get; set; }

        /// <summary>
        /// Class and Comment are also stored directly. With NullValueHandling.Ignore, an unset
        /// value is omitted from the output and a JSON null leaves the property untouched.
        /// </summary>
        [JsonProperty("class", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Class { get; set; }

        [JsonProperty("comment", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Comment { get; set; }

        /// <summary>
        /// The getter returns whatever the Customs indexer gives for slot 1. If that is null,
        /// NullValueHandling.Ignore drops "custom1" from the serialized JSON, so unset slots
        /// produce no keys. On deserialization the setter writes the incoming string into
        /// Customs[1].
        /// </summary>
        [JsonProperty("custom1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom1 { get => Customs[1]; set => Customs[1] = value; }

        /// <summary>
        /// Description accessors follow the same pattern against CustomDescriptions. A profile can
        /// therefore carry a description without its value, or the reverse, and each key is written
        /// or omitted on its own.
        /// </summary>
        [JsonProperty("custom1_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom1Description { get => CustomDescriptions[1]; set => CustomDescriptions[1] = value; }

        /// <summary>
        /// The index in each accessor must equal the number in its JSON name and property name; a
        /// mismatch would send "custom2" data into another slot without any error.
        /// </summary>
        [JsonProperty("custom2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom2 { get => Customs[2]; set => Customs[2] = value; }

        [JsonProperty("custom2_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom2Description { get => CustomDescriptions[2]; set => CustomDescriptions[2] = value; }

        [JsonProperty("custom3", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom3 { get => Customs[3]; set => Customs[3] = value; }

        [JsonProperty("custom3_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom3Description { get => CustomDescriptions[3]; set => CustomDescriptions[3] = value; }

        /// <summary>
        /// Worked example: JSON {"custom4":"A1"} calls this setter, so Customs[4] holds "A1"
        /// afterwards. Serializing writes "custom4" only while the Customs indexer returns a
        /// non-null value for slot 4.
        /// </summary>
        [JsonProperty("custom4", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom4 { get => Customs[4]; set => Customs[4] = value; }

        [JsonProperty("custom4_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom4Description { get => CustomDescriptions[4]; set => CustomDescriptions[4] = value; }

        [JsonProperty("custom5", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom5 { get => Customs[5]; set => Customs[5] = value; }

        [JsonProperty("custom5_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom5Description { get => CustomDescriptions[5]; set => CustomDescriptions[5] = value; }

        [JsonProperty("custom6", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom6 { get => Customs[6]; set => Customs[6] = value; }

        [JsonProperty("custom6_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom6Description { get => CustomDescriptions[6]; set => CustomDescriptions[6] = value; }

        [JsonProperty("custom7", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom7 { get => Customs[7]; set => Customs[7] = value; }

        [JsonProperty("custom7_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom7Description { get => CustomDescriptions[7]; set => CustomDescriptions[7] = value; }

        [JsonProperty("custom8", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom8 { get => Customs[8]; set => Customs[8] = value; }

        [JsonProperty("custom8_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom8Description { get => CustomDescriptions[8]; set => CustomDescriptions[8] = value; }

        /// <summary>
        /// Both the getter and the setter go through the indexer on every access, so nothing is
        /// cached here. Whatever the store does with null values or unset slots applies to these
        /// properties as well.
        /// </summary>
        [JsonProperty("custom9", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom9 { get => Customs[9]; set => Customs[9] = value; }

        [JsonProperty("custom9_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom9Description { get => CustomDescriptions[9]; set => CustomDescriptions[9] = value; }

        /// <summary>
        /// Two-digit slots work the same way: "custom10" maps to index 10, and the numbering
        /// continues without gaps up to 30.
        /// </summary>
        [JsonProperty("custom10", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom10 { get => Customs[10]; set => Customs[10] = value; }

        [JsonProperty("custom10_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom10Description { get => CustomDescriptions[10]; set => CustomDescriptions[10] = value; }

        [JsonProperty("custom11", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom11 { get => Customs[11]; set => Customs[11] = value; }

        [JsonProperty("custom11_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom11Description { get => CustomDescriptions[11]; set => CustomDescriptions[11] = value; }

        [JsonProperty("custom12", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom12 { get => Customs[12]; set => Customs[12] = value; }

        [JsonProperty("custom12_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom12Description { get => CustomDescriptions[12]; set => CustomDescriptions[12] = value; }

        [JsonProperty("custom13", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom13 { get => Customs[13]; set => Customs[13] = value; }

        [JsonProperty("custom13_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom13Description { get => CustomDescriptions[13]; set => CustomDescriptions[13] = value; }

        [JsonProperty("custom14", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom14 { get => Customs[14]; set => Customs[14] = value; }

        [JsonProperty("custom14_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom14Description { get => CustomDescriptions[14]; set => CustomDescriptions[14] = value; }

        [JsonProperty("custom15", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom15 { get => Customs[15]; set => Customs[15] = value; }

        [JsonProperty("custom15_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom15Description { get => CustomDescriptions[15]; set => CustomDescriptions[15] = value; }

        [JsonProperty("custom16", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom16 { get => Customs[16]; set => Customs[16] = value; }

        [JsonProperty("custom16_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom16Description { get => CustomDescriptions[16]; set => CustomDescriptions[16] = value; }

        [JsonProperty("custom17", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom17 { get => Customs[17]; set => Customs[17] = value; }

        [JsonProperty("custom17_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom17Description { get => CustomDescriptions[17]; set => CustomDescriptions[17] = value; }

        [JsonProperty("custom18", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom18 { get => Customs[18]; set => Customs[18] = value; }

        [JsonProperty("custom18_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom18Description { get => CustomDescriptions[18]; set => CustomDescriptions[18] = value; }

        [JsonProperty("custom19", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom19 { get => Customs[19]; set => Customs[19] = value; }

        [JsonProperty("custom19_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom19Description { get => CustomDescriptions[19]; set => CustomDescriptions[19] = value; }

        /// <summary>
        /// Newtonsoft.Json matches by key name rather than position, so "custom20" may appear
        /// anywhere in the JSON object and still reach slot 20.
        /// </summary>
        [JsonProperty("custom20", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom20 { get => Customs[20]; set => Customs[20] = value; }

        [JsonProperty("custom20_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom20Description { get => CustomDescriptions[20]; set => CustomDescriptions[20] = value; }

        [JsonProperty("custom21", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom21 { get => Customs[21]; set => Customs[21] = value; }

        [JsonProperty("custom21_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom21Description { get => CustomDescriptions[21]; set => CustomDescriptions[21] = value; }

        [JsonProperty("custom22", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom22 { get => Customs[22]; set => Customs[22] = value; }

        [JsonProperty("custom22_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom22Description { get => CustomDescriptions[22]; set => CustomDescriptions[22] = value; }

        [JsonProperty("custom23", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom23 { get => Customs[23]; set => Customs[23] = value; }

        [JsonProperty("custom23_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom23Description { get => CustomDescriptions[23]; set => CustomDescriptions[23] = value; }

        [JsonProperty("custom24", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom24 { get => Customs[24]; set => Customs[24] = value; }

        [JsonProperty("custom24_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom24Description { get => CustomDescriptions[24]; set => CustomDescriptions[24] = value; }

        /// <summary>
        /// Each property is Required.Default, so a profile missing any of these keys still
        /// deserializes without error, and the serializer never sets the corresponding slot.
        /// </summary>
        [JsonProperty("custom25", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom25 { get => Customs[25]; set => Customs[25] = value; }

        [JsonProperty("custom25_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom25Description { get => CustomDescriptions[25]; set => CustomDescriptions[25] = value; }

        [JsonProperty("custom26", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom26 { get => Customs[26]; set => Customs[26] = value; }

        [JsonProperty("custom26_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom26Description { get => CustomDescriptions[26]; set => CustomDescriptions[26] = value; }

        [JsonProperty("custom27", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom27 { get => Customs[27]; set => Customs[27] = value; }

        [JsonProperty("custom27_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom27Description { get => CustomDescriptions[27]; set => CustomDescriptions[27] = value; }

        [JsonProperty("custom28", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom28 { get => Customs[28]; set => Customs[28] = value; }

        [JsonProperty("custom28_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom28Description { get => CustomDescriptions[28]; set => CustomDescriptions[28] = value; }

        [JsonProperty("custom29", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom29 { get => Customs[29]; set => Customs[29] = value; }

        [JsonProperty("custom29_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom29Description { get => CustomDescriptions[29]; set => CustomDescriptions[29] = value; }

        /// <summary>
        /// Slot 30 is the highest mapped index. Adding more custom fields means adding a matching
        /// property pair, since the stores alone are never serialized.
        /// </summary>
        [JsonProperty("custom30", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom30 { get => Customs[30]; set => Customs[30] = value; }

        /// <summary>
        /// Last description slot; CustomDescriptions[30] pairs with Customs[30] above.
        /// </summary>
        [JsonProperty("custom30_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Custom30Description { get => CustomDescriptions[30]; set => CustomDescriptions[30] = value; }
        
        /// <summary>
        /// SubClass is stored directly like Class, and it is omitted from the output when null.
        /// </summary>
        [JsonProperty("subclass", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string SubClass { get; set; }

        #endregion
    }
}
