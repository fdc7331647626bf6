/*
 * Plain settable holders that describe a repository object as the connector returns it. ObjectInfo
 * is the root and nests a version, a parent reference, child objects and catalogue, keyword and
 * link collections. ObjectTypeInfo is internal and maps a type's internal and display names to an
 * object id and a supertype id.
 */
using System.Collections.Generic;

namespace PriraTor.Connectors.ObjectiveWebTalk.Library.DataTypes
{
	public class ObjectInfo
	{
		public string Id { get; set; }

		public string Name { get; set; }

		public string ClassName { get; set; }

		public VersionInfo Version { get; set; }

		public ParentInfo Parent { get; set; }

		public bool IsContainer { get; set; }

		/// <summary>
		/// ChildCount is its own number, apart from Children, so it can be set while Children is
		/// null or holds only part of the children.
		/// </summary>
		public long ChildCount { get; set; }

		public IEnumerable<ObjectInfo> Children { get; set; }

		public IEnumerable<CatalogueInfo> Catalogues { get; set; }

		public IEnumerable<KeywordInfo> Keywords { get; set; }

		public IEnumerable<LinkInfo> Links { get; set; }
	}

	public class ParentInfo
	{
		public string Id { get; set; }

		public string Name { get; set; }
	}

	public class VersionInfo
	{
		public string Id { get; set; }

		public string Number { get; set; }

		public string Label { get; set; }

		public string Status { get; set; }

		public string FileType { get; set; }

		public int FileSize { get; set; }
	}

	internal class ObjectTypeInfo
	{
		public string InternalName { get; set; }

		public string DisplayName { get; set; }

		public string ObjectId  { get; set; }

		public string SuperTypeId  { get; set; }
	}
}
