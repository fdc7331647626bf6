/*
 * Abstract base of the single and multi value schema fields, holding the field name, data type and
 * identifier as text elements.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml.Serialization;

namespace AconexPlugin.Aconex.Schema
{
	[DebuggerDisplay("Id={Identifier}; Title={FieldName}; Type={DataType};")]
	public abstract class SchemaFieldBase
	{
		/// <summary>
		/// Each child of Attributes becomes an EntityField, SearchResultField or SearchableField
		/// according to its element name.
		/// </summary>
		[XmlArray("Attributes")]
		[XmlArrayItem("EntityField", Type = typeof (EntityField))]
		[XmlArrayItem("SearchResultField", Type = typeof(SearchResultField))]
		[XmlArrayItem("SearchableField", Type = typeof(SearchableField))]
		public List<AttributeBase> Attributes
		{
			get; set;
		}

		[XmlElement("FieldName")]
		public string FieldName
		{
			get; set;
		}

		[XmlElement("DataType")]
		public string DataType
		{
			get; set;
		}

		[XmlElement("Identifier")]
		public string Identifier
		{
			get; set;
		}

	}
}
