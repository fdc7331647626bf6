/*
 * Holds one library entry as JSON, keeping every setting as a string or string dictionary; flags
 * such as ALLOW_LOGIN, DISABLED and SHADOW_DOCS are not converted to booleans, so callers compare
 * their text.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace PriraTor.Connectors.AlraVia.eDocs.Rest
{
	class Library
	{
		[JsonProperty("ALLOW_LOGIN", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string AllowLogin { get; set; }

		[JsonProperty("DEFAULT_SEARCH", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string DefaultSearch { get; set; }

		[JsonProperty("DISABLED", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Disabled { get; set; }

		/// <summary>
		/// String-to-string map read as-is from the JSON object; null when the key is absent, and
		/// left out of the output when null.
		/// </summary>
		[JsonProperty("EFFECTIVE_RIGHTS", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Dictionary<string, string> EffectiveRights { get; set; }

		/// <summary>
		/// Library default values, also a flat string map, so nested objects under LIB_DEFAULTS
		/// would fail to deserialize into it.
		/// </summary>
		[JsonProperty("LIB_DEFAULTS", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Dictionary<string, string> Defaults { get; set; }

		[JsonProperty("LIBRARY_DESC", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Description { get; set; }

		[JsonProperty("LIBRARY_GROUP", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Group { get; set; }

		[JsonProperty("LIBRARY_NAME", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Name { get; set; }

		[JsonProperty("PRESHADOW", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Preshadow { get; set; }

		[JsonProperty("SHADOW_DOCS", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string ShadowDocs { get; set; }

		[JsonProperty("SYSTEM_ID", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string SystemId { get; set; }
	}
}
