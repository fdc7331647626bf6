/*
 * A schema field that carries a SchemaValues list of SchemaValue items alongside the base name,
 * type, identifier and attributes.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace AconexPlugin.Aconex.Schema
{
	[XmlRoot("MultiValueSchemaField")]
	public class MultiValueSchemaField: SchemaFieldBase
	{
		[XmlArray("SchemaValues")]
		[XmlArrayItem("SchemaValue", Type = typeof(SchemaValue))]
		public List<SchemaValue> SchemaValues
		{
			get; set;
		}
	}
}
