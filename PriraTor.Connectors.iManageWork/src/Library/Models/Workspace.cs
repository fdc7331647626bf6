namespace PriraTor.Connectors.iManageWork.Library.Models
{
    using System;
    using Newtonsoft.Json;

    /// <summary>
    /// Data record for a workspace, read from and written to JSON with Newtonsoft.Json. Every
    /// mapped property uses NullValueHandling.Ignore. A null value is left out when writing, and a
    /// JSON null is skipped when reading, so the property keeps whatever value it already had. The
    /// thirty custom fields and their descriptions have no backing fields of their own. Each
    /// CustomN property reads and writes slot N of Customs, and each CustomNDescription reads and
    /// writes slot N of CustomDescriptions. For example, setting Custom7 to "A" and then reading
    /// Customs[7] gives "A". The slots used are 1 to 30, so slot 0 is never touched by these
    /// properties. Renaming a JSON key, or changing the index in one of these accessors, moves that
    /// value to a different slot. Nothing else in this class keeps the key number and the slot
    /// number in step.
    /// </summary>
    public class Workspace : IShortcut
    {
        /// <summary>
        /// Gets or Sets ActivityDate
        /// </summary>
        [JsonProperty("activity_date", NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? ActivityDate { get; set; }

        /// <summary>
        /// Gets or Sets Author
        /// </summary>
        [JsonProperty("author", NullValueHandling = NullValueHandling.Ignore)]
        public string Author { get; set; }

        /// <summary>
        /// Gets or Sets AuthorDescription
        /// </summary>
        [JsonProperty("author_description", NullValueHandling = NullValueHandling.Ignore)]
        public string AuthorDescription { get; set; }

        /// <summary>
        /// Gets or Sets Class
        /// </summary>
        [JsonProperty("class", NullValueHandling = NullValueHandling.Ignore)]
        public string Class { get; set; }

        /// <summary>
        /// Gets or Sets CreateDate
        /// </summary>
        [JsonProperty("create_date", NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? CreateDate { get; set; }

        /// <summary>
        /// Gets or Sets Custom1
        /// </summary>
        [JsonProperty("custom1", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom1 { get => Customs[1]; set => Customs[1] = value; }

        /// <summary>
        /// Gets or Sets Custom1Description
        /// </summary>
        [JsonProperty("custom1_description", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom1Description { get => CustomDescriptions[1]; set => CustomDescriptions[1] = value; }

        /// <summary>
        /// Gets or Sets Custom2
        /// </summary>
        [JsonProperty("custom2", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom2 { get => Customs[2]; set => Customs[2] = value; }

        /// <summary>
        /// Gets or Sets Custom2Description
        /// </summary>
        [JsonProperty("custom2_description", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom2Description { get => CustomDescriptions[2]; set => CustomDescriptions[2] = value; }

        /// <summary>
        /// Gets or Sets Custom3
        /// </summary>
        [JsonProperty("custom3", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom3 { get => Customs[3]; set => Customs[3] = value; }

        /// <summary>
        /// Gets or Sets Custom3Description
        /// </summary>
        [JsonProperty("custom3_description", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom3Description { get => CustomDescriptions[3]; set => CustomDescriptions[3] = value; }

        /// <summary>
        /// Gets or Sets Custom4
        /// </summary>
        [JsonProperty("custom4", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom4 { get => Customs[4]; set => Customs[4] = value; }

        /// <summary>
        /// Gets or Sets Custom4Description
        /// </summary>
        [JsonProperty("custom4_description", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom4Description { get => CustomDescriptions[4]; set => CustomDescriptions[4] = value; }

        /// <summary>
        /// Gets or Sets Custom5
        /// </summary>
        [JsonProperty("custom5", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom5 { get => Customs[5]; set => Customs[5] = value; }

        /// <summary>
        /// Gets or Sets Custom5Description
        /// </summary>
        [JsonProperty("custom5_description", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom5Description { get => CustomDescriptions[5]; set => CustomDescriptions[5] = value; }

        /// <summary>
        /// Gets or Sets Custom6
        /// </summary>
        [JsonProperty("custom6", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom6 { get => Customs[6]; set => Customs[6] = value; }

        /// <summary>
        /// Gets or Sets Custom6Description
        /// </summary>
        [JsonProperty("custom6_description", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom6Description { get => CustomDescriptions[6]; set => CustomDescriptions[6] = value; }

        /// <summary>
        /// Gets or Sets Custom7
        /// </summary>
        [JsonProperty("custom7", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom7 { get => Customs[7]; set => Customs[7] = value; }

        /// <summary>
        /// Gets or Sets Custom7Description
        /// </summary>
        [JsonProperty("custom7_description", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom7Description { get => CustomDescriptions[7]; set => CustomDescriptions[7] = value; }

        /// <summary>
        /// Gets or Sets Custom8
        /// </summary>
        [JsonProperty("custom8", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom8 { get => Customs[8]; set => Customs[8] = value; }

        /// <summary>
        /// Gets or Sets Custom8Description
        /// </summary>
        [JsonProperty("custom8_description", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom8Description { get => CustomDescriptions[8]; set => CustomDescriptions[8] = value; }

        /// <summary>
        /// Gets or Sets Custom9
        /// </summary>
        [JsonProperty("custom9", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom9 { get => Customs[9]; set => Customs[9] = value; }

        /// <summary>
        /// Gets or Sets Custom9Description
        /// </summary>
        [JsonProperty("custom9_description", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom9Description { get => CustomDescriptions[9]; set => CustomDescriptions[9] = value; }

        /// <summary>
        /// Gets or Sets Custom10
        /// </summary>
        [JsonProperty("custom10", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom10 { get => Customs[10]; set => Customs[10] = value; }

        /// <summary>
        /// Gets or Sets Custom10Description
        /// </summary>
        [JsonProperty("custom10_description", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom10Description { get => CustomDescriptions[10]; set => CustomDescriptions[10] = value; }

        /// <summary>
        /// Gets or Sets Custom11
        /// </summary>
        [JsonProperty("custom11", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom11 { get => Customs[11]; set => Customs[11] = value; }

        /// <summary>
        /// Gets or Sets Custom11Description
        /// </summary>
        [JsonProperty("custom11_description", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom11Description { get => CustomDescriptions[11]; set => CustomDescriptions[11] = value; }

        /// <summary>
        /// Gets or Sets Custom12
        /// </summary>
        [JsonProperty("custom12", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom12 { get => Customs[12]; set => Customs[12] = value; }

        /// <summary>
        /// Gets or Sets Custom12Description
        /// </summary>
        [JsonProperty("custom12_description", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom12Description { get => CustomDescriptions[12]; set => CustomDescriptions[12] = value; }

        /// <summary>
        /// Gets or Sets Custom13
        /// </summary>
        [JsonProperty("custom13", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom13 { get => Customs[13]; set => Customs[13] = value; }

        /// <summary>
        /// Gets or Sets Custom13Description
        /// </summary>
        [JsonProperty("custom13_description", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom13Description { get => CustomDescriptions[13]; set => CustomDescriptions[13] = value; }

        /// <summary>
        /// Gets or Sets Custom14
        /// </summary>
        [JsonProperty("custom14", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom14 { get => Customs[14]; set => Customs[14] = value; }

        /// <summary>
        /// Gets or Sets Custom14Description
        /// </summary>
        [JsonProperty("custom14_description", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom14Description { get => CustomDescriptions[14]; set => CustomDescriptions[14] = value; }

        /// <summary>
        /// Gets or Sets Custom15
        /// </summary>
        [JsonProperty("custom15", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom15 { get => Customs[15]; set => Customs[15] = value; }

        /// <summary>
        /// Gets or Sets Custom15Description
        /// </summary>
        [JsonProperty("custom15_description", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom15Description { get => CustomDescriptions[15]; set => CustomDescriptions[15] = value; }

        /// <summary>
        /// Gets or Sets Custom16
        /// </summary>
        [JsonProperty("custom16", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom16 { get => Customs[16]; set => Customs[16] = value; }

        /// <summary>
        /// Gets or Sets Custom16Description
        /// </summary>
        [JsonProperty("custom16_description", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom16Description { get => CustomDescriptions[16]; set => CustomDescriptions[16] = value; }

        /// <summary>
        /// Gets or Sets Custom17
        /// </summary>
        [JsonProperty("custom17", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom17 { get => Customs[17]; set => Customs[17] = value; }

        /// <summary>
        /// Gets or Sets Custom17Description
        /// </summary>
        [JsonProperty("custom17_description", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom17Description { get => CustomDescriptions[17]; set => CustomDescriptions[17] = value; }

        /// <summary>
        /// Gets or Sets Custom18
        /// </summary>
        [JsonProperty("custom18", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom18 { get => Customs[18]; set => Customs[18] = value; }

        /// <summary>
        /// Gets or Sets Custom18Description
        /// </summary>
        [JsonProperty("custom18_description", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom18Description { get => CustomDescriptions[18]; set => CustomDescriptions[18] = value; }

        /// <summary>
        /// Gets or Sets Custom19
        /// </summary>
        [JsonProperty("custom19", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom19 { get => Customs[19]; set => Customs[19] = value; }

        /// <summary>
        /// Gets or Sets Custom19Description
        /// </summary>
        [JsonProperty("custom19_description", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom19Description { get => CustomDescriptions[19]; set => CustomDescriptions[19] = value; }

        /// <summary>
        /// Gets or Sets Custom20
        /// </summary>
        [JsonProperty("custom20", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom20 { get => Customs[20]; set => Customs[20] = value; }

        /// <summary>
        /// Gets or Sets Custom20Description
        /// </summary>
        [JsonProperty("custom20_description", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom20Description { get => CustomDescriptions[20]; set => CustomDescriptions[20] = value; }

        /// <summary>
        /// Gets or Sets Custom21
        /// </summary>
        [JsonProperty("custom21", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom21 { get => Customs[21]; set => Customs[21] = value; }

        /// <summary>
        /// Gets or Sets Custom21Description
        /// </summary>
        [JsonProperty("custom21_description", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom21Description { get => CustomDescriptions[21]; set => CustomDescriptions[21] = value; }

        /// <summary>
        /// Gets or Sets Custom22
        /// </summary>
        [JsonProperty("custom22", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom22 { get => Customs[22]; set => Customs[22] = value; }

        /// <summary>
        /// Gets or Sets Custom22Description
        /// </summary>
        [JsonProperty("custom22_description", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom22Description { get => CustomDescriptions[22]; set => CustomDescriptions[22] = value; }

        /// <summary>
        /// Gets or Sets Custom23
        /// </summary>
        [JsonProperty("custom23", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom23 { get => Customs[23]; set => Customs[23] = value; }

        /// <summary>
        /// Gets or Sets Custom23Description
        /// </summary>
        [JsonProperty("custom23_description", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom23Description { get => CustomDescriptions[23]; set => CustomDescriptions[23] = value; }

        /// <summary>
        /// Gets or Sets Custom24
        /// </summary>
        [JsonProperty("custom24", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom24 { get => Customs[24]; set => Customs[24] = value; }

        /// <summary>
        /// Gets or Sets Custom24Description
        /// </summary>
        [JsonProperty("custom24_description", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom24Description { get => CustomDescriptions[24]; set => CustomDescriptions[24] = value; }

        /// <summary>
        /// Gets or Sets Custom25
        /// </summary>
        [JsonProperty("custom25", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom25 { get => Customs[25]; set => Customs[25] = value; }

        /// <summary>
        /// Gets or Sets Custom25Description
        /// </summary>
        [JsonProperty("custom25_description", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom25Description { get => CustomDescriptions[25]; set => CustomDescriptions[25] = value; }

        /// <summary>
        /// Gets or Sets Custom26
        /// </summary>
        [JsonProperty("custom26", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom26 { get => Customs[26]; set => Customs[26] = value; }

        /// <summary>
        /// Gets or Sets Custom26Description
        /// </summary>
        [JsonProperty("custom26_description", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom26Description { get => CustomDescriptions[26]; set => CustomDescriptions[26] = value; }

        /// <summary>
        /// Gets or Sets Custom27
        /// </summary>
        [JsonProperty("custom27", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom27 { get => Customs[27]; set => Customs[27] = value; }

        /// <summary>
        /// Gets or Sets Custom27Description
        /// </summary>
        [JsonProperty("custom27_description", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom27Description { get => CustomDescriptions[27]; set => CustomDescriptions[27] = value; }

        /// <summary>
        /// Gets or Sets Custom28
        /// </summary>
        [JsonProperty("custom28", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom28 { get => Customs[28]; set => Customs[28] = value; }

        /// <summary>
        /// Gets or Sets Custom28Description
        /// </summary>
        [JsonProperty("custom28_description", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom28Description { get => CustomDescriptions[28]; set => CustomDescriptions[28] = value; }

        /// <summary>
        /// Gets or Sets Custom29
        /// </summary>
        [JsonProperty("custom29", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom29 { get => Customs[29]; set => Customs[29] = value; }

        /// <summary>
        /// Gets or Sets Custom29Description
        /// </summary>
        [JsonProperty("custom29_description", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom29Description { get => CustomDescriptions[29]; set => CustomDescriptions[29] = value; }

        /// <summary>
        /// Gets or Sets Custom30
        /// </summary>
        [JsonProperty("custom30", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom30 { get => Customs[30]; set => Customs[30] = value; }

        /// <summary>
        /// Gets or Sets Custom30Description
        /// </summary>
        [JsonProperty("custom30_description", NullValueHandling = NullValueHandling.Ignore)]
        public string Custom30Description { get => CustomDescriptions[30]; set => CustomDescriptions[30] = value; }

        /// <summary>
        /// Gets or Sets Database
        /// </summary>
        [JsonProperty("database", NullValueHandling = NullValueHandling.Ignore)]
        public string Database { get; set; }

        /// <summary>
        /// Gets or Sets DefaultSecurity
        /// </summary>
        [JsonProperty("default_security", NullValueHandling = NullValueHandling.Ignore)]
        public DefaultSecurity? DefaultSecurity { get; set; }

        /// <summary>
        /// Gets or Sets Description
        /// </summary>
        [JsonProperty("description", NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }

        /// <summary>
        /// Gets or Sets DocumentNumber
        /// </summary>
        [JsonProperty("document_number", NullValueHandling = NullValueHandling.Ignore)]
        public int? DocumentNumber { get; set; }

        /// <summary>
        /// Gets or Sets EditDate
        /// </summary>
        [JsonProperty("edit_date", NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? EditDate { get; set; }

        /// <summary>
        /// Gets or Sets EditProfileDate
        /// </summary>
        [JsonProperty("edit_profile_date", NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? EditProfileDate { get; set; }

        /// <summary>
        /// Gets or Sets Extension
        /// </summary>
        [JsonProperty("extension", NullValueHandling = NullValueHandling.Ignore)]
        public string Extension { get; set; }

        /// <summary>
        /// Gets or Sets FileCreateDate
        /// </summary>
        [JsonProperty("file_create_date", NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? FileCreateDate { get; set; }

        /// <summary>
        /// Gets or Sets FileEditDate
        /// </summary>
        [JsonProperty("file_edit_date", NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? FileEditDate { get; set; }

        /// <summary>
        /// Gets or Sets HasAttachment
        /// </summary>
        [JsonProperty("has_attachment", NullValueHandling = NullValueHandling.Ignore)]
        public bool? HasAttachment { get; set; }

        /// <summary>
        /// Gets or Sets HasSubfolders
        /// </summary>
        [JsonProperty("has_subfolders", NullValueHandling = NullValueHandling.Ignore)]
        public bool? HasSubfolders { get; set; }

        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [JsonProperty("id", NullValueHandling = NullValueHandling.Ignore)]
        public string Id { get; set; }

        /// <summary>
        /// Gets or Sets InUse
        /// </summary>
        [JsonProperty("in_use", NullValueHandling = NullValueHandling.Ignore)]
        public bool? InUse { get; set; }

        /// <summary>
        /// Gets or Sets Indexable
        /// </summary>
        [JsonProperty("indexable", NullValueHandling = NullValueHandling.Ignore)]
        public bool? Indexable { get; set; }

        /// <summary>
        /// Gets or Sets IsExternal
        /// </summary>
        [JsonProperty("is_external", NullValueHandling = NullValueHandling.Ignore)]
        public bool? IsExternal { get; set; }

        /// <summary>
        /// Gets or Sets IsExternalAsNormal
        /// </summary>
        [JsonProperty("is_external_as_normal", NullValueHandling = NullValueHandling.Ignore)]
        public bool? IsExternalAsNormal { get; set; }

        /// <summary>
        /// Gets or Sets IsHidden
        /// </summary>
        [JsonProperty("is_hidden", NullValueHandling = NullValueHandling.Ignore)]
        public bool? IsHidden { get; set; }

        /// <summary>
        /// Gets or Sets IsCheckedOut
        /// </summary>
        [JsonProperty("is_checked_out", NullValueHandling = NullValueHandling.Ignore)]
        public bool? IsCheckedOut { get; set; }

        /// <summary>
        /// Gets or Sets IsContainerSavedSearch
        /// </summary>
        [JsonProperty("is_container_saved_search", NullValueHandling = NullValueHandling.Ignore)]
        public bool? IsContainerSavedSearch { get; set; }

        /// <summary>
        /// Gets or Sets IsContentSavedSearch
        /// </summary>
        [JsonProperty("is_content_saved_search", NullValueHandling = NullValueHandling.Ignore)]
        public bool? IsContentSavedSearch { get; set; }

        /// <summary>
        /// Gets or Sets IsHipaa
        /// </summary>
        [JsonProperty("is_hipaa", NullValueHandling = NullValueHandling.Ignore)]
        public bool? IsHipaa { get; set; }

        /// <summary>
        /// Gets or Sets Iwl
        /// </summary>
        [JsonProperty("iwl", NullValueHandling = NullValueHandling.Ignore)]
        public string Iwl { get; set; }

        /// <summary>
        /// Gets or Sets LastUser
        /// </summary>
        [JsonProperty("last_user", NullValueHandling = NullValueHandling.Ignore)]
        public string LastUser { get; set; }

        /// <summary>
        /// Gets or Sets LastUserDescription
        /// </summary>
        [JsonProperty("last_user_description", NullValueHandling = NullValueHandling.Ignore)]
        public string LastUserDescription { get; set; }

        /// <summary>
        /// Gets or Sets Name
        /// </summary>
        [JsonProperty("name", NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        /// <summary>
        /// Gets or Sets Operator
        /// </summary>
        [JsonProperty("operator", NullValueHandling = NullValueHandling.Ignore)]
        public string Operator { get; set; }

        /// <summary>
        /// Gets or Sets OperatorDescription
        /// </summary>
        [JsonProperty("operator_description", NullValueHandling = NullValueHandling.Ignore)]
        public string OperatorDescription { get; set; }

        /// <summary>
        /// Gets or Sets Owner
        /// </summary>
        [JsonProperty("owner", NullValueHandling = NullValueHandling.Ignore)]
        public string Owner { get; set; }

        /// <summary>
        /// Gets or Sets OwnerDescription
        /// </summary>
        [JsonProperty("owner_description", NullValueHandling = NullValueHandling.Ignore)]
        public string OwnerDescription { get; set; }

        /// <summary>
        /// Gets or Sets Size
        /// </summary>
        [JsonProperty("size", NullValueHandling = NullValueHandling.Ignore)]
        public int? Size { get; set; }

        /// <summary>
        /// Gets or Sets SubClass
        /// </summary>
        [JsonProperty("subclass", NullValueHandling = NullValueHandling.Ignore)]
        public string SubClass { get; set; }

        /// <summary>
        /// Gets or Sets SubType
        /// </summary>
        [JsonProperty("subtype", NullValueHandling = NullValueHandling.Ignore)]
        public string SubType { get; set; }

        /// <summary>
        /// Gets or Sets Type
        /// </summary>
        [JsonProperty("type", NullValueHandling = NullValueHandling.Ignore)]
        public string Type { get; set; }

        /// <summary>
        /// Gets or Sets Version
        /// </summary>
        [JsonProperty("version", NullValueHandling = NullValueHandling.Ignore)]
        public int? Version { get; set; }

        /// <summary>
        /// Gets or Sets WsType
        /// </summary>
        [JsonProperty("wstype", NullValueHandling = NullValueHandling.Ignore)]
        public WsType? WsType { get; set; }

        /// <summary>
        /// Gets or Sets WorkspaceId
        /// </summary>
        [JsonProperty("workspace_id", NullValueHandling = NullValueHandling.Ignore)]
        public string WorkspaceId { get; set; }

        /// <summary>
        /// Values of the custom fields, indexed by the same number that appears in the customN JSON
        /// key. The property is getter-only and initialized here, so it is never null. The
        /// initializer runs in the constructor before Newtonsoft.Json sets any property during
        /// deserialization, which is why the CustomN setters can write into it safely. JsonIgnore
        /// keeps the collection itself out of the JSON. If it were removed, the same values would
        /// also be written under a separate "Customs" member, besides the customN keys.
        /// </summary>
        [JsonIgnore]
        public CustomPropertyValues<string> Customs { get; } = new CustomPropertyValues<string>();

        /// <summary>
        /// Descriptions of the custom fields, kept separate from Customs but indexed the same way:
        /// slot N holds the value of customN_description. Like Customs, it is created with the
        /// object, can never be replaced, and is left out of the JSON. Its contents reach the JSON
        /// only through the CustomNDescription properties.
        /// </summary>
        [JsonIgnore]
        public CustomPropertyValues<string> CustomDescriptions { get; } = new CustomPropertyValues<string>();
    }
}
