/*
 * Describes a column by label and type; the type is nullable, so it stays null when missing and is
 * omitted when unset.
 */
using Newtonsoft.Json;
using System;

namespace PriraTor.Connectors.AlraVia.eDocs.Rest
{
	class ProfileColumn
	{
		[JsonProperty("label", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string Label { get; set; }

		[JsonProperty("type", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public ColumnTypes? Type { get; set; }
	}
}
