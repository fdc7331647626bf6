namespace PriraTor.Models
{
	/// <summary>
	/// These are the sources of batch identifiers.
	/// </summary>
	public enum BatchIdentifierSources
	{ 
		None,
		GeneratedValue,
		NetworkSource,
		Generate = GeneratedValue,
		Barcode = 3,

	}
}
