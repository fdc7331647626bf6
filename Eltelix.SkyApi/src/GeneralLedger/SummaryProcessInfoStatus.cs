using System.Runtime.Serialization;

#pragma warning disable // Disable all warnings

namespace Eltelix.SkyApi.GeneralLedger
{
	/// <summary>
	/// Defines values that indicate the status of a summary process. 
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
	public enum SummaryProcessInfoStatus
	{

		[EnumMember(Value = "Queued")]
		Queued = 0,

		[EnumMember(Value = "Complete")]
		Complete = 1,

		[EnumMember(Value = "Processing")]
		Processing = 2,

		[EnumMember(Value = "Error")]
		Error = 3,

		[EnumMember(Value = "Warning")]
		Warning = 4,

	}
}

#pragma warning restore  // Enable all warnings
