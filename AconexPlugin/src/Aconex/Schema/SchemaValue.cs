/*
 * Maps one selectable value of a multi value field as an Id and Value pair of text elements.
 */
using System.Diagnostics;
using System.Xml.Serialization;

namespace AconexPlugin.Aconex.Schema
{
	[XmlRoot("SchemaValue")]
	[DebuggerDisplay("Id={Id}; Value={Value}")]
	public class SchemaValue
	{
		[XmlElement("Id")]
		public string Id
		{
			get; set;
		}

		[XmlElement("Value")]
		public string Value
		{
			get; set;
		}
	}
}
