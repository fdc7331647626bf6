/*
 * Holds the "_restapi" block of a document profile: a form name, a trustee list and a reference.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace PriraTor.Connectors.AlraVia.eDocs.Rest
{
	class NewProfileData
	{
		[JsonProperty("form_name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public string FormName { get; set; }

		/// <summary>
		/// Include: a null list or reference is written as JSON null rather than dropped.
		/// </summary>
		[JsonProperty("security", Required = Required.Default, NullValueHandling = NullValueHandling.Include)]
		public List<Trustee> Security { get; set; }

		[JsonProperty("ref", Required = Required.Default, NullValueHandling = NullValueHandling.Include)]
		public Reference Reference { get; set; }
	}
}
