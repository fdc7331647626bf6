/*
 * Search result attribute whose lower-case sortable attribute is read as a boolean.
 */
using System.Xml.Serialization;

namespace AconexPlugin.Aconex.Schema 
{
	[XmlRoot("SearchResultField")]
	public class SearchResultField: AttributeBase
	{
		[XmlAttribute("sortable")]
		public bool Sortable
		{
			get; set;
		}
	}
}
