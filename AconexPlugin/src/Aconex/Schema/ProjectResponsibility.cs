/*
 * Maps one responsibility entry of a project as two text elements, Responsibility and Role.
 */
using System.Diagnostics;
using System.Xml.Serialization;

namespace AconexPlugin.Aconex.Schema
{
	[DebuggerDisplay("Responsibility={Responsibility}; Role={Role};")]
	[XmlRoot("ProjectResponsibility")]
	public class ProjectResponsibility
	{
		[XmlElement("Responsibility")]
		public string Responsibility
		{
			get; set;
		}

		[XmlElement("Role")]
		public string Role
		{
			get; set;
		}
	}
}
