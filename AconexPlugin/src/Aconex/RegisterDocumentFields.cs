/*
 * Collects the metadata sent when registering a document: four fixed properties plus a list of
 * extra identifier and value pairs. Because it implements IXmlSerializable, XmlSerializer calls
 * WriteXml inside the Document root instead of treating the list as a collection. Reading it back
 * from XML is refused.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace AconexPlugin.Aconex
{
	[XmlRoot("Document")]
	public class RegisterDocumentFields : List<RegisterDocumentField>, IXmlSerializable
	{
		public string DocumentNumber
		{
			get; set;
		}

		public string DocumentTypeId
		{
			get; set;
		}

		public string Revision
		{
			get; set;
		}

		public bool HasFile
		{
			get; set;
		}


		public void Add(string identifier, string value)
		{
			this.Add(new RegisterDocumentField { Identifier = identifier, Value = value });
		}

		public XmlSchema GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			throw new NotSupportedException("Reading register document fields from XML is not supported.");
		}

		public void WriteXml(XmlWriter writer)
		{
			writer.WriteElementString("DocumentNumber", DocumentNumber);
			writer.WriteElementString("DocumentTypeId", DocumentTypeId.ToString());
			writer.WriteElementString("Revision", Revision);
			writer.WriteElementString("HasFile", HasFile ? "true" : "false");
			

			// Each Identifier becomes an element name, so it must be a valid XML name; duplicate
			// identifiers produce repeated elements.
			foreach (var field in this)
			{
				writer.WriteElementString(field.Identifier, field.Value);
			}
		}
	}
}
