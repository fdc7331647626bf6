/*
 * Maps the register schema reply for one project. The project name and id are read from lower-case
 * attributes, and the fields come in two lists.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace AconexPlugin.Aconex.Schema
{
	[XmlRoot("RegisterSchema")]
	public class RegisterSchema
	{
		[XmlAttribute("projectName")]
		public string ProjectName
		{
			get; set;
		}

		[XmlAttribute("projectId")]
		public string ProjectId
		{
			get; set;
		}


		/// <summary>
		/// The child element name picks the type: SingleValueSchemaField or MultiValueSchemaField
		/// elements become those subclasses of SchemaFieldBase.
		/// </summary>
		[XmlArray("EntityCreationSchemaFields")]
		[XmlArrayItem("SingleValueSchemaField", Type = typeof (SingleValueSchemaField))]
		[XmlArrayItem("MultiValueSchemaField", Type = typeof(MultiValueSchemaField))]
		public List<SchemaFieldBase> EntityCreationSchemaFields
		{
			get; set;
		}


		[XmlArray("SearchSchemaFields")]
		[XmlArrayItem("SingleValueSchemaField", Type = typeof(SingleValueSchemaField))]
		[XmlArrayItem("MultiValueSchemaField", Type = typeof(MultiValueSchemaField))]
		public List<SchemaFieldBase> SearchSchemaFields
		{
			get; set;
		}
	}
}
