using System.Runtime.Serialization;

#pragma warning disable // Disable all warnings

namespace Eltelix.SkyApi.GeneralLedger
{
	/// <summary>
	/// Defines values that indicate the data type of a `table`'s custom fields.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
	public enum CustomFieldType
	{

		[EnumMember(Value = "Text")]
		Text = 0,

		[EnumMember(Value = "Number")]
		Number = 1,

		[EnumMember(Value = "DateTime")]
		DateTime = 2,

		[EnumMember(Value = "Currency")]
		Currency = 3,

		[EnumMember(Value = "Boolean")]
		Boolean = 4,

		[EnumMember(Value = "Table")]
		Table = 5,

		[EnumMember(Value = "FuzzyDate")]
		FuzzyDate = 6,

	}
}

#pragma warning restore  // Enable all warnings
