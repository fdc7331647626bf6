/*
 * Points to an item by type, id and library.
 */
using Newtonsoft.Json;
using System;

namespace PriraTor.Connectors.AlraVia.eDocs.Rest
{
	class Reference
	{
		[JsonProperty("type", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Type { get; set; }

		/// <summary>
		/// Unlike type and lib, a null id is still written, as "id": null.
		/// </summary>
		[JsonProperty("id", Required = Required.Default, NullValueHandling = NullValueHandling.Include)]
		public string Id { get; set; }

		[JsonProperty("lib", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Library { get; set; }
	}
}
