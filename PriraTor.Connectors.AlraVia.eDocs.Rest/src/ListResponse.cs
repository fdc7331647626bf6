/*
 * Generic list envelope pairing the "set" block with a "list" of items deserialized as TItem;
 * either stays null when its key is absent.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace PriraTor.Connectors.AlraVia.eDocs.Rest
{
	class ListResponse<TItem>
	{
		[JsonProperty("set", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public SetDefinition Set { get; set; }

		[JsonProperty("list", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public List<TItem> List { get; set; }
	}
}
