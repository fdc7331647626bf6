/*
 * Camel-cases property names but returns dictionary keys unchanged, so keys keep their original
 * casing.
 */
namespace PriraTor.WebServices.Utils.Serializarion
{
	using Newtonsoft.Json.Serialization;

	public class JsonContractResolver : CamelCasePropertyNamesContractResolver
	{
		protected override string ResolveDictionaryKey(string dictionaryKey)
		{
			return dictionaryKey;
		}
	}
}
