/*
 * Maps the reply to a document registration, keeping the RegisterDocument element as plain text.
 */
using System.Xml.Serialization;

namespace AconexPlugin.Aconex.Schema
{
	[XmlRoot("RegisterDocumentResult")]
	public class RegisterDocumentResult
	{
		[XmlElement("RegisterDocument")]
		public string RegisterDocument
		{
			get; set;
		}
	}
}
