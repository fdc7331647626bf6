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
		// Names that the main application uses for these values.
		Local = GeneratedValue,
		LocalCounter = GeneratedValue,
		Incrementing = GeneratedValue,
		BatchNameIncrementing = GeneratedValue,
		JOB = GeneratedValue,
		Server = NetworkSource,
		ServerCounter = NetworkSource,
		IDCounter = NetworkSource,
	}
}
