namespace PriraTor.Models
{
	public enum IncludeBodyModes
	{
		/// <summary>
		/// IgnoreBody is 0 and is the default for an unset field.
		/// </summary>
		IgnoreBody,
		AppendBody,
		PrependBody
	}
}
