/*
 * Holds one document's profile as it is read from or written to JSON with Newtonsoft.Json, binding
 * each property to a snake_case key and leaving null-valued properties out when writing. The
 * thirty custom fields and their descriptions have no storage of their own: each CustomN and
 * CustomNDescription property forwards to slot N of the Customs or CustomDescriptions collection,
 * and both collections are hidden from JSON. A JSON key and a numeric index therefore reach the
 * same value. Both collections are created with the object, so the forwarding setters have
 * somewhere to write during deserialization.
 */
using System;
using Newtonsoft.Json;

namespace PriraTor.Connectors.iManageWork.Library.Models
{
	/// <summary>
	/// Every member is optional. Required.Default on each attribute means a JSON object that lacks
	/// a key, or holds null for it, still deserializes. Value-typed members are nullable, so an
	/// absent key stays distinguishable from zero or false.
	/// </summary>
	public class DocumentProfile
	{
		/// <summary>
		/// NullValueHandling.Ignore acts in both directions. When writing, a null Author produces
		/// no "author" key at all. When reading, a JSON null is skipped rather than assigned.
		/// </summary>
		[JsonProperty("author", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Author { get; set; }

		[JsonProperty("class", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Class { get; set; }

		[JsonProperty("comment", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Comment { get; set; }

		/// <summary>
		/// Nullable, so an absent "create_date" leaves null rather than DateTime.MinValue.
		/// </summary>
		[JsonProperty("create_date", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public DateTime? CreateDate { get; set; }

		/// <summary>
		/// Slot 1 of Customs backs this key. Deserializing {"custom1":"A"} runs this setter, which
		/// stores "A" at Customs[1], so code reading profile.Customs[1] afterwards sees "A". There
		/// is only one store, so changing either side changes the other.
		/// </summary>
		[JsonProperty("custom1", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom1
		{
			// Serializing calls this getter, so the Customs indexer is read for slot 1 even when
			// nothing was ever written there. The key is emitted only if that read returns
			// non-null.
			get { return Customs[1]; }
			// Assigning null in code stores null in the slot. On the JSON path this does not
			// occur, because Ignore skips null tokens before the setter would be called.
			set { Customs[1] = value; }
		}

		/// <summary>
		/// Descriptions use a separate collection with the same numbering. custom1 and
		/// custom1_description therefore share index 1 but never overwrite each other.
		/// </summary>
		[JsonProperty("custom1_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom1Description
		{
			get { return CustomDescriptions[1]; }
			set { CustomDescriptions[1] = value; }
		}

		/// <summary>
		/// Each following pair repeats the same pattern. The number in the JSON name, the property
		/// name and both index literals must all match, or one key would read and write another
		/// key's slot.
		/// </summary>
		[JsonProperty("custom2", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom2
		{
			get { return Customs[2]; }
			set { Customs[2] = value; }
		}

		[JsonProperty("custom2_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom2Description
		{
			get { return CustomDescriptions[2]; }
			set { CustomDescriptions[2] = value; }
		}

		[JsonProperty("custom3", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom3
		{
			get { return Customs[3]; }
			set { Customs[3] = value; }
		}

		[JsonProperty("custom3_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom3Description
		{
			get { return CustomDescriptions[3]; }
			set { CustomDescriptions[3] = value; }
		}

		[JsonProperty("custom4", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom4
		{
			get { return Customs[4]; }
			set { Customs[4] = value; }
		}

		[JsonProperty("custom4_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom4Description
		{
			get { return CustomDescriptions[4]; }
			set { CustomDescriptions[4] = value; }
		}

		[JsonProperty("custom5", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom5
		{
			get { return Customs[5]; }
			set { Customs[5] = value; }
		}

		[JsonProperty("custom5_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom5Description
		{
			get { return CustomDescriptions[5]; }
			set { CustomDescriptions[5] = value; }
		}

		[JsonProperty("custom6", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom6
		{
			get { return Customs[6]; }
			set { Customs[6] = value; }
		}

		[JsonProperty("custom6_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom6Description
		{
			get { return CustomDescriptions[6]; }
			set { CustomDescriptions[6] = value; }
		}

		[JsonProperty("custom7", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom7
		{
			get { return Customs[7]; }
			set { Customs[7] = value; }
		}

		[JsonProperty("custom7_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom7Description
		{
			get { return CustomDescriptions[7]; }
			set { CustomDescriptions[7] = value; }
		}

		[JsonProperty("custom8", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom8
		{
			get { return Customs[8]; }
			set { Customs[8] = value; }
		}

		[JsonProperty("custom8_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom8Description
		{
			get { return CustomDescriptions[8]; }
			set { CustomDescriptions[8] = value; }
		}

		[JsonProperty("custom9", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom9
		{
			get { return Customs[9]; }
			set { Customs[9] = value; }
		}

		[JsonProperty("custom9_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom9Description
		{
			get { return CustomDescriptions[9]; }
			set { CustomDescriptions[9] = value; }
		}

		/// <summary>
		/// Two-digit slots follow the same scheme. custom10 uses Customs[10], not a zero-based
		/// position, so no JSON key ever touches slot 0.
		/// </summary>
		[JsonProperty("custom10", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom10
		{
			get { return Customs[10]; }
			set { Customs[10] = value; }
		}

		[JsonProperty("custom10_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom10Description
		{
			get { return CustomDescriptions[10]; }
			set { CustomDescriptions[10] = value; }
		}
		[JsonProperty("custom11", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom11
		{
			get { return Customs[11]; }
			set { Customs[11] = value; }
		}

		[JsonProperty("custom11_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom11Description
		{
			get { return CustomDescriptions[11]; }
			set { CustomDescriptions[11] = value; }
		}

		[JsonProperty("custom12", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom12
		{
			get { return Customs[12]; }
			set { Customs[12] = value; }
		}

		[JsonProperty("custom12_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom12Description
		{
			get { return CustomDescriptions[12]; }
			set { CustomDescriptions[12] = value; }
		}

		[JsonProperty("custom13", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom13
		{
			get { return Customs[13]; }
			set { Customs[13] = value; }
		}

		[JsonProperty("custom13_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom13Description
		{
			get { return CustomDescriptions[13]; }
			set { CustomDescriptions[13] = value; }
		}

		[JsonProperty("custom14", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom14
		{
			get { return Customs[14]; }
			set { Customs[14] = value; }
		}

		[JsonProperty("custom14_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom14Description
		{
			get { return CustomDescriptions[14]; }
			set { CustomDescriptions[14] = value; }
		}

		[JsonProperty("custom15", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom15
		{
			get { return Customs[15]; }
			set { Customs[15] = value; }
		}

		[JsonProperty("custom15_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom15Description
		{
			get { return CustomDescriptions[15]; }
			set { CustomDescriptions[15] = value; }
		}
		[JsonProperty("custom16", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom16
		{
			get { return Customs[16]; }
			set { Customs[16] = value; }
		}

		[JsonProperty("custom16_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom16Description
		{
			get { return CustomDescriptions[16]; }
			set { CustomDescriptions[16] = value; }
		}

		[JsonProperty("custom17", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom17
		{
			get { return Customs[17]; }
			set { Customs[17] = value; }
		}

		[JsonProperty("custom17_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom17Description
		{
			get { return CustomDescriptions[17]; }
			set { CustomDescriptions[17] = value; }
		}

		[JsonProperty("custom18", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom18
		{
			get { return Customs[18]; }
			set { Customs[18] = value; }
		}

		[JsonProperty("custom18_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom18Description
		{
			get { return CustomDescriptions[18]; }
			set { CustomDescriptions[18] = value; }
		}

		[JsonProperty("custom19", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom19
		{
			get { return Customs[19]; }
			set { Customs[19] = value; }
		}

		[JsonProperty("custom19_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom19Description
		{
			get { return CustomDescriptions[19]; }
			set { CustomDescriptions[19] = value; }
		}
		[JsonProperty("custom20", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom20
		{
			get { return Customs[20]; }
			set { Customs[20] = value; }
		}

		[JsonProperty("custom20_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom20Description
		{
			get { return CustomDescriptions[20]; }
			set { CustomDescriptions[20] = value; }
		}

		[JsonProperty("custom21", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom21
		{
			get { return Customs[21]; }
			set { Customs[21] = value; }
		}

		[JsonProperty("custom21_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom21Description
		{
			get { return CustomDescriptions[21]; }
			set { CustomDescriptions[21] = value; }
		}

		[JsonProperty("custom22", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom22
		{
			get { return Customs[22]; }
			set { Customs[22] = value; }
		}

		[JsonProperty("custom22_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom22Description
		{
			get { return CustomDescriptions[22]; }
			set { CustomDescriptions[22] = value; }
		}

		[JsonProperty("custom23", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom23
		{
			get { return Customs[23]; }
			set { Customs[23] = value; }
		}

		[JsonProperty("custom23_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom23Description
		{
			get { return CustomDescriptions[23]; }
			set { CustomDescriptions[23] = value; }
		}
		[JsonProperty("custom24", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom24
		{
			get { return Customs[24]; }
			set { Customs[24] = value; }
		}

		[JsonProperty("custom24_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom24Description
		{
			get { return CustomDescriptions[24]; }
			set { CustomDescriptions[24] = value; }
		}

		[JsonProperty("custom25", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom25
		{
			get { return Customs[25]; }
			set { Customs[25] = value; }
		}

		[JsonProperty("custom25_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom25Description
		{
			get { return CustomDescriptions[25]; }
			set { CustomDescriptions[25] = value; }
		}

		[JsonProperty("custom26", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom26
		{
			get { return Customs[26]; }
			set { Customs[26] = value; }
		}

		[JsonProperty("custom26_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom26Description
		{
			get { return CustomDescriptions[26]; }
			set { CustomDescriptions[26] = value; }
		}

		[JsonProperty("custom27", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom27
		{
			get { return Customs[27]; }
			set { Customs[27] = value; }
		}

		[JsonProperty("custom27_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom27Description
		{
			get { return CustomDescriptions[27]; }
			set { CustomDescriptions[27] = value; }
		}
		[JsonProperty("custom28", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom28
		{
			get { return Customs[28]; }
			set { Customs[28] = value; }
		}

		[JsonProperty("custom28_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom28Description
		{
			get { return CustomDescriptions[28]; }
			set { CustomDescriptions[28] = value; }
		}

		[JsonProperty("custom29", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom29
		{
			get { return Customs[29]; }
			set { Customs[29] = value; }
		}

		[JsonProperty("custom29_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom29Description
		{
			get { return CustomDescriptions[29]; }
			set { CustomDescriptions[29] = value; }
		}

		/// <summary>
		/// Slot 30 is the highest number any property reaches, so the custom keys span indexes 1
		/// through 30 of both collections. Serializing reads all sixty of those slots, so the
		/// indexer must answer reads of slots that were never written.
		/// </summary>
		[JsonProperty("custom30", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom30
		{
			get { return Customs[30]; }
			set { Customs[30] = value; }
		}

		[JsonProperty("custom30_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Custom30Description
		{
			get { return CustomDescriptions[30]; }
			set { CustomDescriptions[30] = value; }
		}

		/// <summary>
		/// From here on, the members are ordinary auto-properties with their own backing storage
		/// and are not routed through the collections.
		/// </summary>
		[JsonProperty("database", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Database { get; set; }

		/// <summary>
		/// Nullable, so an absent "default_security" leaves null. A present value must convert to
		/// the DefaultSecurity type, whose definition decides which JSON values are accepted.
		/// </summary>
		[JsonProperty("default_security", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public DefaultSecurity? DefaultSecurity { get; set; }

		/// <summary>
		/// Read as a 32-bit integer: an absent key leaves null, and a JSON number outside the int
		/// range cannot be held by this member.
		/// </summary>
		[JsonProperty("document_number", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public int? DocumentNumber { get; set; }

		[JsonProperty("edit_date", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public DateTime? EditDate { get; set; }

		/// <summary>
		/// A separate key from "edit_date". Nothing here links the two values or keeps them in any
		/// order relative to each other.
		/// </summary>
		[JsonProperty("edit_profile_date", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public DateTime? EditProfileDate { get; set; }

		[JsonProperty("extension", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Extension { get; set; }

		[JsonProperty("file_create_date", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public DateTime? FileCreateDate { get; set; }

		[JsonProperty("file_edit_date", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public DateTime? FileEditDate { get; set; }

		/// <summary>
		/// Tri-state: true, false, or null when the key was absent or null. A plain condition on it
		/// therefore needs a comparison with true or GetValueOrDefault().
		/// </summary>
		[JsonProperty("has_attachment", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool? HasAttachment { get; set; }

		[JsonProperty("in_use", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool? InUse { get; set; }

		/// <summary>
		/// Each flag is set independently. Nothing in this type keeps is_checked_out and in_use
		/// consistent with each other.
		/// </summary>
		[JsonProperty("is_checked_out", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool? IsCheckedOut { get; set; }

		[JsonProperty("is_hipaa", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool? IsHipaa { get; set; }

		[JsonProperty("iwl", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Iwl { get; set; }

		[JsonProperty("last_user", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string LastUser { get; set; }

		[JsonProperty("location", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Location { get; set; }

		[JsonProperty("name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Name { get; set; }

		[JsonProperty("operator", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Operator { get; set; }

		/// <summary>
		/// Stored as int?, so sizes above int.MaxValue (2,147,483,647) do not fit.
		/// </summary>
		[JsonProperty("size", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public int? Size { get; set; }

		[JsonProperty("subclass", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string SubClass { get; set; }

		[JsonProperty("type", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Type { get; set; }

		/// <summary>
		/// Null means the key was absent, which differs from an explicit version 0.
		/// </summary>
		[JsonProperty("version", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public int? Version { get; set; }

		[JsonProperty("workspace_id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string WorkspaceId { get; set; }

		[JsonProperty("workspace_name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string WorkspaceName { get; set; }

		/// <summary>
		/// Newtonsoft.Json writes properties in declaration order by default. In serialized output,
		/// activity_date and audit therefore come after workspace_name rather than in alphabetical
		/// order.
		/// </summary>
		[JsonProperty("activity_date", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public DateTime? ActivityDate { get; set; }

		/// <summary>
		/// Typed as object, so whatever JSON sits under "audit" is kept without a fixed shape. For
		/// a JSON object or array, Newtonsoft.Json stores a JObject or JArray here, and
		/// serialization writes out whatever object is held.
		/// </summary>
		[JsonProperty("audit", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public object Audit { get; set; }

		/// <summary>
		/// JsonIgnore keeps the collection itself out of the JSON, so its values travel only under
		/// the custom1 to custom30 keys. It is get-only with an initializer, so the instance exists
		/// before any setter runs, which the CustomN setters rely on during deserialization. It can
		/// never be replaced; only its slots change.
		/// </summary>
		[JsonIgnore]
		public CustomPropertyValues<string> Customs { get; } = new CustomPropertyValues<string>();

		/// <summary>
		/// Parallel store for the customN_description keys. It is a distinct instance from Customs,
		/// so writing a description never alters the value in the same slot of Customs.
		/// </summary>
		[JsonIgnore]
		public CustomPropertyValues<string> CustomDescriptions { get; } = new CustomPropertyValues<string>();

	}
}
