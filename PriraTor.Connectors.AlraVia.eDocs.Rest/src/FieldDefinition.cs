/*
 * Describes one field of a form as read from JSON: its prompt, data format, on-screen position and
 * size, allowed selections, and any child fields in the same shape, so a form definition forms a
 * tree that callers walk recursively.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace PriraTor.Connectors.AlraVia.eDocs.Rest
{
	class FieldDefinition
	{
		[JsonProperty("prompt", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Prompt { get; set; }

		[JsonProperty("name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Name { get; set; }

		[JsonProperty("_description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Description { get; set; }

		[JsonProperty("format", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Format { get; set; }

		[JsonProperty("keytype", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string KeyType { get; set; }

		[JsonProperty("sqlinfo", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string SqlInfo { get; set; }

		/// <summary>
		/// Kept as a string, as the JSON supplies it; no numeric parsing happens here.
		/// </summary>
		[JsonProperty("maxchars", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string MaxChars { get; set; }

		/// <summary>
		/// Non-nullable, so an absent or null "flags" leaves it at 0, and it is always written out,
		/// unlike the nullable members that are dropped when null.
		/// </summary>
		[JsonProperty("flags", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public int Flags { get; set; }

		/// <summary>
		/// Layout values come from the short keys h, w, x and y; each stays null when missing.
		/// </summary>
		[JsonProperty("h", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public int? Height { get; set; }

		[JsonProperty("w", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public int? Width { get; set; }

		[JsonProperty("x", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public int? X { get; set; }

		[JsonProperty("y", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public int? Y { get; set; }

		[JsonProperty("fldtype", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string FieldType { get; set; }

		[JsonProperty("type", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Type { get; set; }

		[JsonProperty("lookup", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Lookup { get; set; }

		[JsonProperty("value", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Value { get; set; }

		/// <summary>
		/// Choices offered for the field, each pairing a display text with its stored value.
		/// </summary>
		[JsonProperty("selections", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public List<FieldSelection> Selections { get; set; }

		/// <summary>
		/// Child fields of this same type, so nesting can go as deep as the JSON holds.
		/// </summary>
		[JsonProperty("fields", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public List<FieldDefinition> Fields { get; set; }		
	}
}
