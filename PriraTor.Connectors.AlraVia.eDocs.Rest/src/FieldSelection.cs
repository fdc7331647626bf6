/*
 * One choice in a field's selection list, pairing the text shown to a user with the value stored.
 */
using Newtonsoft.Json;

namespace PriraTor.Connectors.AlraVia.eDocs.Rest
{
	class FieldSelection
	{
		[JsonProperty("display", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Display { get; set; }

		[JsonProperty("value", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Value { get; set; }
	}
}
