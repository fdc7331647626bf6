namespace PriraTor.Models
{
	/// <summary>
	/// This sets whether dropout colours are included or excluded.
	/// </summary>
	public enum ColourDropoutTypes
	{
		ColourDropoutInclusive,
		ColourDropoutExclusive
	}
}
