/*
 * Plain settable containers for catalogue data: a catalogue reference with a single value to
 * write, and read-side catalogue and field descriptions.
 */
using System.Collections.Generic;

namespace PriraTor.Connectors.ObjectiveWebTalk.Library.DataTypes
{
	public class CatalogueField
	{
		public string Catalogue { get; set; }

		public string Field { get; set; }

		public string Value { get; set; }
	}

	public class CatalogueFieldInfo
	{
		public string Id { get; set; }

		public string Name { get; set; }

		public string Value { get; set; }
	}

	public class CatalogueInfo
	{
		public string Id { get; set; }

		public IEnumerable<CatalogueFieldInfo> Fields { get; set; }
	}
}
