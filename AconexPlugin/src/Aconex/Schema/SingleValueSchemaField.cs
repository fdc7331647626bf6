/*
 * Schema field with no values list, adding nothing to SchemaFieldBase.
 */
using System.Xml.Serialization;

namespace AconexPlugin.Aconex.Schema
{
	[XmlRoot("SingleValueSchemaField")]
	public class SingleValueSchemaField: SchemaFieldBase
	{
	}
}
