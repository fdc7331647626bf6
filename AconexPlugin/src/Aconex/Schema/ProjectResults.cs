/*
 * Root of the project list reply: TotalResults comes from an attribute, and each Project under
 * SearchResults becomes a list entry.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace AconexPlugin.Aconex.Schema
{
	[XmlRoot("ProjectResults")]
	public class ProjectResults
	{
		[XmlAttribute("TotalResults")]
		public int TotalResults
		{
			get; set;
		}

		[XmlArray("SearchResults")]
		[XmlArrayItem("Project", Type=typeof (Project))]
		public List<Project> SearchResults
		{
			get; set;
		}
	}
}
