/*
 * Holds a document profile exchanged as JSON: six named profile fields, a nested "_restapi" block,
 * and a catch-all dictionary, so a profile can carry more fields than the class names.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace PriraTor.Connectors.AlraVia.eDocs.Rest
{
	class DocumentProfile
	{
		[JsonProperty("DOCNAME", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string DocumentName { get; set; }

		[JsonProperty("AUTHOR_ID", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string AuthorId { get; set; }

		[JsonProperty("TYPE_ID", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string TypeId { get; set; }

		[JsonProperty("APP_ID", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string ApplicationId { get; set; }

		[JsonProperty("TYPIST_ID", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string TypistId { get; set; }

		[JsonProperty("STORAGE", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string StorageId { get; set; }

		/// <summary>
		/// Nested under the "_restapi" key and left out of the JSON entirely when null.
		/// </summary>
		[JsonProperty("_restapi", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public NewProfileData NewProfileData { get; set; }

		/// <summary>
		/// Any JSON property without a matching member lands here on reading and is written back
		/// out on serializing, so unknown profile fields survive a round trip.
		/// </summary>
		[JsonExtensionData]
		public Dictionary<string, object> AdditionalProperties { get; set; }
	}
} 
