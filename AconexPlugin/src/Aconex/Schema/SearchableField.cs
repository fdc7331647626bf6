/*
 * Marker attribute with no data; its presence in Attributes is all it records.
 */
using System.Xml.Serialization;

namespace AconexPlugin.Aconex.Schema
{
	[XmlRoot("SearchableField")]
	public class SearchableField: AttributeBase
	{
	}
}
