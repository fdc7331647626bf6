/*
 * Plain settable holders for the keyword and link entries that appear on an object.
 */
namespace PriraTor.Connectors.ObjectiveWebTalk.Library.DataTypes
{
    public class KeywordInfo
	{
		public string Id { get; set; }

		public string Name { get; set; }
	}

	public class LinkInfo
	{
		public string Name { get; set; }

		public string TargetId { get; set; }

		public string LinkType { get; set; }

		public string Comments { get; set; }
	}
}
