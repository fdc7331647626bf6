/*
 * Wraps a JSON error body; its ERROR key must appear, though it may be null, or deserializing
 * throws.
 */
using Newtonsoft.Json;

namespace PriraTor.Connectors.AlraVia.eDocs.Rest
{
	class ErrorResponse
	{
		[JsonProperty("ERROR", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Include)]
		public Error Error { get; set; }
	}
}
