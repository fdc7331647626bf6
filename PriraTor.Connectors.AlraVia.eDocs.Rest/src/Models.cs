using Newtonsoft.Json;
using System.Collections.Generic;

namespace PriraTor.Connectors.AlraVia.eDocs.Rest
{
	/// <summary>
	/// Sign-in data posted to connect.
	/// </summary>
	class ConnectData
	{
		[JsonProperty("library", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Library { get; set; }

		[JsonProperty("userid", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string UserId { get; set; }

		[JsonProperty("password", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Password { get; set; }
	}

	/// <summary>
	/// The session a connect returned: the library and user signed in, and the session headers the
	/// client sends with every later request.
	/// </summary>
	class ConnectionInfo
	{
		[JsonProperty("library", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Library { get; set; }

		[JsonProperty("userid", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string UserId { get; set; }

		[JsonIgnore]
		public Dictionary<string, string> Headers { get; set; } = new Dictionary<string, string>();

		[JsonExtensionData]
		public Dictionary<string, object> AdditionalProperties { get; set; }
	}

	/// <summary>
	/// Paging of a list response.
	/// </summary>
	class SetDefinition
	{
		[JsonProperty("start", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public int? Start { get; set; }

		[JsonProperty("total", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public int? Total { get; set; }

		[JsonProperty("max", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public int? Max { get; set; }

		[JsonProperty("ascending", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Ascending { get; set; }

		[JsonProperty("descending", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Descending { get; set; }

		[JsonProperty("filters", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Filters { get; set; }
	}

	/// <summary>
	/// A person or group given rights on a new profile.
	/// </summary>
	class Trustee
	{
		[JsonProperty("name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string UserId { get; set; }

		[JsonProperty("rights", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public int Rights { get; set; }
	}

	/// <summary>
	/// Profile values of a new version.
	/// </summary>
	class VersionProfile
	{
		[JsonProperty("DOCNAME", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string DocumentName { get; set; }

		[JsonProperty("AUTHOR_ID", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string AuthorId { get; set; }

		[JsonProperty("TYPIST_ID", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string TypistId { get; set; }

		[JsonProperty("COMMENTS", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Comment { get; set; }
	}

	/// <summary>
	/// A status change of a document (e.g. "%LOCK" of a version), written to its profile.
	/// </summary>
	class DocumentOperation
	{
		[JsonProperty("STATUS", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Status { get; set; }

		[JsonProperty("VERSION_ID", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string VersionId { get; set; }
	}
}
