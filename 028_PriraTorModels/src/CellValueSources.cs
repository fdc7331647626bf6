namespace PriraTor.Models
{
	/// <summary>
	/// These are the sources for a cell's value.
	/// </summary>
	public enum CellValueSources
	{ 
		NoAlternateSource,
		TextValue,
		QueryResult,
		LookupValue,
		SearchResult,
		Connector,
		Plugin
	}
}
