using System;

namespace BelbeRio.Objective.Types
{
	public class DocumentLink
	{
		/// <summary>
		/// Object-Name (e.g. "foo.tif")
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// Object-ID
		/// </summary>
		public string ObjectId { get; set; }

		/// <summary>
		/// Object link type, the supported object link types are defined within this enumeration
		/// </summary>
		public LinkTypes Type { get; set; }

		// Link type ID
		public string TypeId => GetLinkTypeId(Type);

		/// <summary>
		/// Returns the ID of a link type.
		/// </summary>
		private static string GetLinkTypeId(LinkTypes link_type)
		{
			switch (link_type)
			{
				case LinkTypes.Reference:
					return "dsltA1";
				case LinkTypes.DependsOn:
					return "dsltA2";
				case LinkTypes.CompoundWith:
					return "dsltA3";
				case LinkTypes.IsRequiredBy:
					return "dsltA4";
				case LinkTypes.Former:
					return "dsltA5";
				case LinkTypes.Later:
					return "dsltA6";
				case LinkTypes.CrossReference:
					return "dsltA7";
				case LinkTypes.Rendition:
					return "dsltA8";
				case LinkTypes.Duplicate:
					return "dsltA9";
				default:
					// Any enum value outside the cases, including an undefined numeric cast, fails
					// here rather than returning an empty id.
					throw new Exception("Object link type '" + link_type + "' is not supported");
			}
		}
	}
}
