/*
 * Groups lookup values with a library: "item" holds the values and "lib" names the library they
 * belong to.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace PriraTor.Connectors.AlraVia.eDocs.Rest
{
	class LookupItem
	{
		[JsonProperty("item", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public List<LookupItemValue> Items { get; set; }

		[JsonProperty("lib", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Library { get; set; }
	}
}
