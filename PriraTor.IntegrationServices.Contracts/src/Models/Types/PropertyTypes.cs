using System.Runtime.Serialization;

namespace PriraTor.IntegrationServices.Contracts.V1.Models.Types;

/// <summary>
/// Property type names.
/// </summary>
[DataContract]
public enum PropertyTypes
{
	/// <summary>
	/// Boolean property type.
	/// </summary>
	[EnumMember(Value = "BOOLEAN")]
	Boolean,
	
	/// <summary>
	/// Date property type.
	/// </summary>
	[EnumMember(Value = "DATE")]
	Date,
	
	/// <summary>
	/// Date time property type.
	/// </summary>
	[EnumMember(Value = "DATETIME")]
	DateTime,
	
	/// <summary>
	/// Number property type.
	/// </summary>
	[EnumMember(Value = "NUMBER")]
	Number,
	
	/// <summary>
	/// Text property type.
	/// </summary>
	[EnumMember(Value = "TEXT")]
	Text,

	/// <summary>
	/// Taxonomy node property type.
	/// </summary>
	[EnumMember(Value = "TAXONOMY-NODE")]
	TaxonomyNode,

	/// <summary>
	/// Taxonomy end node property type.
	/// </summary>
	[EnumMember(Value = "TAXONOMY-END-NODE")]
	TaxonomyEndNode,

	/// <summary>
	/// Document content property type.
	/// </summary>
	[EnumMember(Value = "DOCUMENT-CONTENT")]
	DocumentContent,

	/// <summary>
	/// Document pages property type.
	/// </summary>
	[EnumMember(Value = "DOCUMENT-PAGES")]
	DocumentPages
}
