/*
 * Maps an EntityField attribute element, reading only its MandatoryStatus attribute as text.
 */
using System.Xml.Serialization;

namespace AconexPlugin.Aconex.Schema
{
	[XmlRoot("EntityField")]
	public class EntityField: AttributeBase
	{
		[XmlAttribute("MandatoryStatus")]
		public string MandatoryStatus
		{
			get; set;
		}
	}
}
