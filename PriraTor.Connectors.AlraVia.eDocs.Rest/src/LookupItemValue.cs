/*
 * One entry of a lookup result, with its data, property name and title kept as strings.
 */
using Newtonsoft.Json;

namespace PriraTor.Connectors.AlraVia.eDocs.Rest
{
	class LookupItemValue
	{
		/// <summary>
		/// Plain bool, so a missing VISIBLE reads as false and is always written out.
		/// </summary>
		[JsonProperty("VISIBLE", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool Visible { get; set; }

		[JsonProperty("DATA", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Data { get; set; }

		[JsonProperty("PROPNAME", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string PropertyName { get; set; }

		[JsonProperty("TITLE", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Title { get; set; }
	}
}
